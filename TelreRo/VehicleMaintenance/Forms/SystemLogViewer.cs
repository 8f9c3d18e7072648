/*
 * When the form is built, fills a details list view with one line per system log row, highest
 * SystemLogID first, giving date, type, entry, user and machine.
 */
using System.Windows.Forms;
using Krypton.Toolkit;
using TelreRo.VehicleManager.BLL;

namespace TelreRo.VehicleMaintenance.Forms
{
    /// <summary>
    /// Lists the system log (the SystemLog rows), newest first.
    /// </summary>
    public partial class SystemLogViewer : KryptonForm
    {
        public SystemLogViewer()
        {
            this.InitializeComponent();
            this.loadLog();
        }

        private void loadLog()
        {
            SystemLog log = new SystemLog();
            log.LoadAll();
            log.Sort = SystemLog.ColumnNames.SystemLogID + " DESC";
            // The loop adds the current row before its first MoveNext, so an empty set has to
            // return here.
            if (log.RowCount == 0)
                return;

            do
            {
                this.listViewLog.Items.Add(new ListViewItem(new string[] { log.s_CreatedDateTime, log.s_LogType, log.s_LogValue, log.s_AppUser, log.s_MachineName }));
            } while (log.MoveNext());
        }
    }
}
