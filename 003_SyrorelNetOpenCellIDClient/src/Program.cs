using System;
using System.Windows.Forms;

namespace Syrorel.Net.OpenCellID.Client
{
    static class Program
    {
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [MTAThread]
        static void Main()
        {
            // Runs the message loop until the form closes; the form's timer drives every refresh.
            Application.Run(new Form1());
        }
    }
}
