using System;

namespace DRATEREX.Application
{
    static class Program
    {
        /// <summary>
        /// The emulator's start: MainForm reads its model, address, port and theme from the command line.
        /// </summary>
        [STAThread]
        static void Main()
        {
            System.Windows.Forms.Application.Run(new MainForm());
        }
    }
}
