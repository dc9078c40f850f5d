/*
 * Runs frm_GIAO_DIEN_BAN_CO as the main window of the Windows Forms message loop.
 */
namespace CSharp_DatabaseTools
{
    using System;
    using System.Windows.Forms;

    internal static class Program
    {
        [STAThread]
        private static void Main()
        {
            Application.Run(new frm_GIAO_DIEN_BAN_CO());
        }
    }
}
