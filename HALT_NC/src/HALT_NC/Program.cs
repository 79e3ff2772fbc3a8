/*
 * Entry point: runs this program's MainForm message loop on an STA thread until it closes.
 */
using System;
using System.Windows.Forms;

namespace HALT_NC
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
