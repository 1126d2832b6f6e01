using System;
using System.Windows.Forms;

namespace BeldaNo
{
    static class Program
    {
        // The login first (cancelling it ends the program), then the main window.
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            using (frmConfigureToolSettings login = new frmConfigureToolSettings())
                login.Start(null);
            Application.Run(new frmZoneSystemConfigurationTool());
        }
    }
}
