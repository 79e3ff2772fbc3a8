/*
 * Entry point: runs MainForm's message loop on an STA thread, ending when the form closes.
 */
using System;
using System.Windows.Forms;

namespace HALT_NH.GUI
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
