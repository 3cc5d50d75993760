/*
 * Generates a random 208-entry bit array and a five-letter group, then draws the bits as black
 * marks on the card picture box and the group on a second picture box. A button click runs
 * Bt_init_Click. It clears the old drawing and disables the button. It then fills s_bit section by
 * section, with retry loops that test a parity flag and a count of set bits. Finally it paints and
 * re-enables the button. The generator and the painter share only s_bit and s_kenngruppe, so
 * painting must follow generating. Marks are drawn through CreateGraphics, so they last only until
 * the control next repaints.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace SKS_Key
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// One generator serves the form's whole lifetime. (byte)Next() keeps only the low eight
        /// bits of its non-negative result, so 300 becomes 44.
        /// </summary>
        private readonly Random rand_myZufall = new Random();
        /// <summary>
        /// Null until the first generation allocates 208 entries. Paint_Key indexes it directly, so
        /// it must not run before that.
        /// </summary>
        private bool[] s_bit;
        /// <summary>
        /// Built by appending letters, so it must be emptied before each generation.
        /// </summary>
        private string s_kenngruppe = "";
        public Form1()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Refresh on the card repaints it from its background image, which erases marks drawn
        /// earlier. With updateClear false, the letter box is invalidated and redrawn at once. With
        /// true, Update only paints regions that are already invalid.
        /// </summary>
        private void Clear(bool updateClear)
        {
            t310key.Refresh();
            for (byte bCount = 0; bCount < 14; bCount++)
            {
                s_kenngruppe = "";
            }

            if (updateClear)
            {
                pB_Kenngruppe.Update();
            }
            else
            {
                pB_Kenngruppe.Refresh();
            }
        }

        /// <summary>
        /// Bt_init_Click turns the button off for the whole generate-and-draw sequence and back on
        /// at the end.
        /// </summary>
        private void ButtonZufall(bool enabled)
        {
            bt_init.Enabled = enabled;
        }

        /// <summary>
        /// Draws fixed marks and numbers, then one 8×17 mark for each true entry in four index
        /// ranges of s_bit. Each row runs from right to left in steps of 25 pixels.
        /// </summary>
        private void Paint_Key(object sender, EventArgs e)
        {
            SolidBrush kaestchenFarbe = new SolidBrush(Color.Black);
            Graphics gKeyfeld = t310key.CreateGraphics();

            // Kennzeichnung der Schlüsselsorte / Kennziffer
            Font kennzifferSchrift = new Font("Sylfaen", 16);
            SolidBrush kennzifferFarbe = new SolidBrush(Color.Black);
            // On the second iteration k would be 149, which fails k < 118, so only the row at y
            // 115 is drawn. Here i runs 660, 635 … 85, giving 24 marks.
            for (int j = 660, k = 115; k < 118; k += 34, j = 672)
            {
                for (int i = j; i > 62; i -= 25)
                {
                    gKeyfeld.FillRectangle(kaestchenFarbe, new Rectangle(i, k, 8, 17));
                }
            }

            gKeyfeld.FillRectangle(kaestchenFarbe, new Rectangle(697, 114, 8, 17)); // 4
            gKeyfeld.FillRectangle(kaestchenFarbe, new Rectangle(697, 80, 8, 17)); // 3
            gKeyfeld.FillRectangle(kaestchenFarbe, new Rectangle(709, 80, 8, 17)); // 2
            gKeyfeld.FillRectangle(kaestchenFarbe, new Rectangle(709, 148, 8, 17)); // 2
            gKeyfeld.FillRectangle(kaestchenFarbe, new Rectangle(60, 80, 8, 17));
            gKeyfeld.FillRectangle(kaestchenFarbe, new Rectangle(60, 148, 8, 17));

            // Geheimworte
            byte b = 8;
            // Draws rows at y 149, 183, 217 and 251; 285 fails the test. The first row starts at x
            // 674 and the rest at 672, and each holds 24 cells. Together they read 96 entries,
            // indexes 8 through 103.
            for (int j = 674, k = 149; k < 252; k += 34, j = 672)
            {
                for (int i = j; i > 74; i -= 25)
                {
                    if (s_bit[b])
                    {
                        gKeyfeld.FillRectangle(kaestchenFarbe, new Rectangle(i, k, 8, 17));
                    }

                    b++;
                }
            }

            // Eight cells at y 285, from x 272 down to 97, show entries 0 through 7.
            b = 0;
            // Transpositionsschlüssel
            for (int j = 272, k = 285; j > 96; j -= 25)
            {
                if (s_bit[b])
                {
                    gKeyfeld.FillRectangle(kaestchenFarbe, new Rectangle(j, k, 8, 17));
                }

                b++;
            }

            b = 112;
            // Four rows at y 320, 354, 388 and 422, each with 24 cells, read entries 112 through
            // 207, the last index of the array.
            for (int j = 674, k = 320; k < 453; k += 34, j = 672)
            {
                for (int i = j; i > 80; i -= 25)
                {
                    if (s_bit[b])
                    {
                        gKeyfeld.FillRectangle(kaestchenFarbe, new Rectangle(i, k, 8, 17));
                    }

                    b++;
                }
            }

            // Eight cells at y 285, from x 472 down to 297, read entries 104 through 111.
            b = 104;
            // Umschaltschlüssel
            for (int j = 472, k = 285; j > 296; j -= 25)
            {
                if (s_bit[b])
                {
                    gKeyfeld.FillRectangle(kaestchenFarbe, new Rectangle(j, k, 8, 17));
                }

                b++;
            }

            // Lochkarten
            gKeyfeld.FillRectangle(kaestchenFarbe, new Rectangle(785, 319, 8, 17));
            gKeyfeld.FillRectangle(kaestchenFarbe, new Rectangle(797, 149, 8, 17));
            gKeyfeld.FillRectangle(kaestchenFarbe, new Rectangle(809, 387, 8, 17));
            gKeyfeld.FillRectangle(kaestchenFarbe, new Rectangle(833, 115, 8, 17));
            gKeyfeld.FillRectangle(kaestchenFarbe, new Rectangle(846, 115, 8, 17));
            gKeyfeld.FillRectangle(kaestchenFarbe, new Rectangle(857, 183, 8, 17));
            gKeyfeld.FillRectangle(kaestchenFarbe, new Rectangle(869, 149, 8, 17));
            gKeyfeld.FillRectangle(kaestchenFarbe, new Rectangle(881, 115, 8, 17));
            gKeyfeld.FillRectangle(kaestchenFarbe, new Rectangle(894, 115, 8, 17));
            gKeyfeld.FillRectangle(kaestchenFarbe, new Rectangle(920, 115, 8, 17));
            gKeyfeld.FillRectangle(kaestchenFarbe, new Rectangle(933, 115, 8, 17));
            gKeyfeld.FillRectangle(kaestchenFarbe, new Rectangle(942, 149, 8, 17));
            gKeyfeld.FillRectangle(kaestchenFarbe, new Rectangle(971, 115, 8, 17));
            gKeyfeld.FillRectangle(kaestchenFarbe, new Rectangle(981, 149, 8, 17));

            // Nummer
            gKeyfeld.DrawString("618", kennzifferSchrift, kennzifferFarbe, 785, 20);
            gKeyfeld.DrawString("002100", kennzifferSchrift, kennzifferFarbe, 833, 20);
            gKeyfeld.DrawString("001", kennzifferSchrift, kennzifferFarbe, 920, 20);
            gKeyfeld.DrawString("01", kennzifferSchrift, kennzifferFarbe, 971, 20);

            // GDI+ brushes, fonts and Graphics objects hold unmanaged handles, and each call
            // creates new ones, so they are disposed here.
            kennzifferFarbe.Dispose();
            kennzifferSchrift.Dispose();
            gKeyfeld.Dispose();
            kaestchenFarbe.Dispose();

            // Kenngruppe
            Graphics g = pB_Kenngruppe.CreateGraphics();
            Font fontK = new Font("Sylfaen", 16);
            SolidBrush pinselK = new SolidBrush(Color.Gray);

            g.DrawString("618/002100", fontK, pinselK, 380, 10);
            // An empty s_kenngruppe draws nothing, which leaves only the fixed number visible.
            g.DrawString(s_kenngruppe, fontK, pinselK, 80, 20);
            pinselK.Dispose();
            fontK.Dispose();
            g.Dispose();
        }

        /// <summary>
        /// Fills s_bit in four sections: entries 0–7, 8–103, 104–111, then 112–207. Each section is
        /// redrawn until its test passes, and then five letters are built. A section is kept only
        /// when odd ends true and its count of set bits stays within the limit. The | operator
        /// evaluates both sides but gives the same result as ||.
        /// </summary>
        private void GenerateKey(object sender, EventArgs e)
        {
            // Flips once per set bit, so it tracks whether an odd number of bits has been set
            // since its last reset. The second and fourth sections reset it; the first and third
            // do not.
            bool odd = false;

            // A new array is allocated on each click, so no bits carry over from the previous key.
            s_bit = new bool[208];

            // Schlüsselsorte
            byte loop;
            byte bitPos;
            byte aktPos;
            byte result;
            byte singleBit;
            byte onCount;
            do
            {
                onCount = 0;
                bitPos = 0;
                result = (byte)rand_myZufall.Next();
                singleBit = 1;
                for (aktPos = 0; aktPos < 8; aktPos++)
                {
                    s_bit[aktPos] = false;
                }

                // singleBit walks 1, 2, 4 … 128, and shifting 128 wraps the byte to 0, which ends
                // the loop after eight bits. For result 00010011, bits 0, 1 and 4 are set. odd
                // flips three times to true and onCount is 3, so a first attempt with that value
                // is kept.
                do
                {
                    if ((singleBit & result) > 0)
                    {
                        s_bit[bitPos] = true;
                        odd = !odd;
                        onCount++;
                    }

                    bitPos++;
                    singleBit <<= 1;
                }
                while (singleBit > 0);
            }
            while (!odd | (onCount > 6));

            // Transpositionsschlüssel
            byte byteCounter;
            // Four passes of three random bytes, eight bits each, cover 96 positions starting at
            // 8. odd restarts every pass, so the final test sees only the parity of the last 24
            // bits. onCount is reset only per attempt, so it totals all 96 and must not exceed 55.
            do
            {
                loop = 0;
                bitPos = 8;
                onCount = 0;
                for (aktPos = 8; aktPos < 104; aktPos++)
                {
                    s_bit[aktPos] = false;
                }

                do
                {
                    byteCounter = 0;
                    odd = false;
                    do
                    {
                        result = (byte)rand_myZufall.Next();
                        singleBit = 1;
                        // singleBit never equals 1 after the first shift, so the > 1 test still
                        // gives eight iterations, ending when 128 shifts to 0.
                        do
                        {
                            if ((singleBit & result) > 0)
                            {
                                s_bit[bitPos] = true;
                                odd = !odd;
                                onCount++;
                            }

                            bitPos++;
                            singleBit <<= 1;
                        }
                        while (singleBit > 1);

                        byteCounter++;
                    }
                    while (byteCounter < 3);

                    loop++;
                }
                while (loop < 4);
            }
            while (!odd | (onCount > 55));

            //Umschaltschlüssel
            byte randomByte;
            // Applies the first section's scheme to entries 104 through 111, allowing at most 6
            // set bits.
            do
            {
                onCount = 0;
                bitPos = 104;

                randomByte = (byte)rand_myZufall.Next();
                singleBit = 1;
                for (aktPos = 104; aktPos < 112; aktPos++)
                {
                    s_bit[aktPos] = false;
                }

                do
                {
                    if ((singleBit & randomByte) > 0)
                    {
                        s_bit[bitPos] = true;
                        odd = !odd;
                        onCount++;
                    }

                    bitPos++;
                    singleBit <<= 1;
                }
                while (singleBit > 0);
            }
            while (!odd | (onCount > 6));

            // Geheimworte
            byte byteToUse;
            // Clears entries 112 through 207 once per attempt, then four passes fill 96 positions.
            // As in the second section, odd reflects only the last pass, while onCount covers all
            // 96 and is limited to 55.
            do
            {
                loop = 0;
                bitPos = 112;
                onCount = 0;
                for (aktPos = 112; aktPos < 208; aktPos++)
                {
                    s_bit[aktPos] = false;
                }

                do
                {
                    byteCounter = 0;
                    odd = false;
                    do
                    {
                        byteToUse = (byte)rand_myZufall.Next();
                        singleBit = 1;
                        do
                        {
                            if ((singleBit & byteToUse) > 0)
                            {
                                s_bit[bitPos] = true;
                                odd = !odd;
                                onCount++;
                            }

                            bitPos++;
                            singleBit <<= 1;
                        }
                        while (singleBit > 1);

                        byteCounter++;
                    }
                    while (byteCounter < 3);

                    loop++;
                }
                while (loop < 4);
            }
            while (!odd | (onCount > 55));

            // Kenngruppe
            byte i = 0;
            while (i < 5)
            {
                byte j;
                do
                {
                    // Masking with 31 gives 0 to 31, and any value above 24 is drawn again. This
                    // keeps the 25 outcomes a through y equally weighted. For example, j = 3 gives
                    // 97 + 3, which is d.
                    j = (byte)(31 & rand_myZufall.Next());
                }
                while (j > 24);

                s_kenngruppe += (char)(97 + j);
                i++;
            }
        }

        /// <summary>
        /// The order matters. Clear empties the group string before generation appends to it, and
        /// it erases old marks before new ones are drawn. Paint_Key needs the s_bit array that the
        /// generator fills.
        /// </summary>
        private void Bt_init_Click(object sender, EventArgs e)
        {
            Clear(false);
            ButtonZufall(false);
            GenerateKey(sender, e);
            Paint_Key(sender, e);
            ButtonZufall(true);
        }
    }
}
