using System;
using System.Windows;
using RenviVel;

namespace Example
{
    /// <summary>
    /// Does the host's part: shows two dialogs and prints what each returned
    /// </summary>
    public static class Program
    {
        [STAThread]
        public static void Main()
        {
            new App { ShutdownMode = ShutdownMode.OnExplicitShutdown };
            EagleDialog eagleDialog = new EagleDialog();
            Console.WriteLine("UnitsShowDialog: " + eagleDialog.UnitsShowDialog(IntPtr.Zero));
            Console.WriteLine("AboutShowDialog: " + eagleDialog.AboutShowDialog());
        }
    }
}
