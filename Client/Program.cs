/*
 * Starts the tray client by enabling visual styles, then runs ClientDlg as the main form until it
 * closes.
 */
using System;
using System.Windows.Forms;
using Client;

namespace SystemTray
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new ClientDlg());
        }
    }
}
