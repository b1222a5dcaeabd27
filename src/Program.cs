using System;
using System.Windows.Forms;

namespace PrintTestDemo
{
    static class Program
    {
        /// <summary>
        /// The USB window by default; the argument "net" opens the Ethernet window.
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(args.Length > 0 && args[0] == "net" ? (Form)new NetForm() : new Print_USB());
        }
    }
}
