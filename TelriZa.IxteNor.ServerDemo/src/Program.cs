/*
 * Turns on visual styles, picks GDI text rendering, then runs MainForm on this STA thread until
 * that window closes.
 */
using System;
using System.Windows.Forms;

namespace TelriZa.IxteNor.ServerDemo
{
    static class Program
    {
        /// <summary>
        /// Starts the Code Builder window.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new MainForm());
        }
    }
}
