/*
 * Starts the program by running frmMain as its main window on a single-threaded apartment thread.
 */
using System;
using System.Windows.Forms;

namespace Xam17M_S
{
    internal static class Program
    {
        [STAThread]
        private static void Main()
        {
            Application.Run(new frmMain());
        }
    }
}
