/*
 * Runs the main logger window as the application's message loop.
 */
using System;
using System.Windows.Forms;

namespace DbwLogger
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.Run(new FormMain());
        }
    }
}
