using System;
using System.Windows.Forms;

namespace SelleMex
{
    static class Program
    {
        /// <summary>
        /// Starts the main window, or the oscilloscope when the first argument is "osc". The
        /// oscilloscope is a program of its own: its constructor calls Glut.glutInit(), which
        /// freeglut allows only once in a process.
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            if (args.Length > 0 && args[0] == "osc")
                Application.Run(new FormOsc());
            else
                Application.Run(new MainForm());
        }
    }
}
