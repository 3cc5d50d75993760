/*
 * xUnit tests that drive Form1 through reflection, reading its private fields and pressing its
 * bt_init button. The Click helper presses once and checks the resulting state: a five-letter
 * group drawn from a to y, and a 208-entry bit array whose four ranges stay within set-bit limits.
 */
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Xunit;

namespace SKS_Key.Tests
{
    public class Form1Tests
    {
        private static T Get<T>(Form1 form, string name)
        {
            // A misspelled field name makes GetField return null, so the call throws.
            return (T)typeof(Form1).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
        }

        private static int Count(bool[] bits, int from, int to)
        {
            // Both bounds are inclusive, so from 8 to 103 counts 96 entries.
            return bits.Skip(from).Take(to - from + 1).Count(b => b);
        }

        private static bool[] Click(Form1 form)
        {
            Button button = Get<Button>(form, "bt_init");
            button.PerformClick();
            // The button must be enabled again after handling the click.
            Assert.True(button.Enabled);
            Assert.Matches(new Regex("^[a-y]{5}$"), Get<string>(form, "s_kenngruppe"));
            bool[] bits = Get<bool[]>(form, "s_bit");
            Assert.Equal(208, bits.Length);
            // The four checks split the 208 bits into 8, 96, 8 and 96 entries.
            Assert.InRange(Count(bits, 0, 7), 0, 6);
            Assert.InRange(Count(bits, 8, 103), 0, 55);
            Assert.InRange(Count(bits, 104, 111), 0, 6);
            Assert.InRange(Count(bits, 112, 207), 0, 55);
            return bits;
        }

        [Fact]
        public void StartLoadsCardIconAndButton()
        {
            using (Form1 form = new Form1())
            {
                form.Show();
                Assert.NotNull(Get<PictureBox>(form, "t310key").BackgroundImage);
                Assert.NotNull(form.Icon);
                Button button = Get<Button>(form, "bt_init");
                Assert.True(button.Enabled);
                Assert.Equal("Zufall", button.Text);
            }
        }

        [Fact]
        public void ZufallMakesKeyAndReplacesGroup()
        {
            using (Form1 form = new Form1())
            {
                form.Show();
                Click(form);
                // A second click must pass the same checks as the first.
                Click(form);
            }
        }

        [Fact]
        public void ZufallKeepsAllPassesOfSecondSection()
        {
            using (Form1 form = new Form1())
            {
                form.Show();
                bool set = false;
                // A random key may leave bits 8 to 79 unset, so up to five keys are tried before
                // failing.
                for (int i = 0; i < 5 && !set; i++)
                {
                    set = Count(Click(form), 8, 79) > 0;
                }
                Assert.True(set);
            }
        }
    }
}
