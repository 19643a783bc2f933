/*
 * Entry point: runs the main form's message loop on a single-threaded apartment thread.
 */
using System;
using System.Windows.Forms;

namespace AppConstants
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            // Blocks until the main form closes; then the process ends.
            Application.Run(new MainForm());
        }
    }
}
