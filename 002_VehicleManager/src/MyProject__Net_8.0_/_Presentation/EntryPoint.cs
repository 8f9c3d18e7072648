using System;
using System.Windows.Forms;
using TelreRo.Common.DAL;
using VehicleManager.Forms;

namespace VehicleManager
{
    public static class EntryPoint
    {
        [STAThread]
        public static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);

            TelreRoDatabase.CreateLocalDatabaseIfMissing();

            Application.Run(new MainView());
        }
    }
}
