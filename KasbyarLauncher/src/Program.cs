/*
 * Runs a KasbyarContext on the STA message loop until the context ends.
 */
using System;
using System.Windows.Forms;
namespace KasbyarLauncher
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.Run(new KasbyarContext());
        }
    }
}
