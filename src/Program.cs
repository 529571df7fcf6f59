/*
 * Starts the program by running MainForm's message loop on a single-threaded apartment thread.
 */
using System;
using System.Windows.Forms;

namespace ACO_GCP
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.Run(new MainForm());
        }
    }
}
