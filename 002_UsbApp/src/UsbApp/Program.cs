using System;
using System.Windows.Forms;

namespace UsbApp
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.Run(new LansaLia());
        }
    }
}
