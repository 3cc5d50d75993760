/*
 * Starts the key form on an STA thread after enabling visual styles and GDI text rendering.
 */
using System;
using System.Windows.Forms;

namespace SKS_Key
{
    internal static class Program
    {
        [STAThread] private static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new Form1());
        }
    }
}
