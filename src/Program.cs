/*
 * Starts the Windows Forms message loop with visual styles enabled and runs FormMain as the main
 * window until it closes.
 */
using System;
using System.Windows.Forms;

namespace EnergyControl
{
    internal static class Program
    {
        /// <summary>
        /// Program - Main
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new FormMain());
        }
    }
}
