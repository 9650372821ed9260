using System;
using System.Windows.Forms;

namespace DralaNor
{
    internal static class Program
    {
        [STAThread]
        private static void Main()
        {
            Application.Run(new MainDialog());
        }
    }
}
