/*
 * Fills the inherited DataSource with a complete table for the record type named in
 * SelectedRecordType. Each case loads every row through a dedicated entity or view wrapper,
 * renames the table to a label without spaces and assigns it; Service Schedules comes from a
 * stored procedure instead. Unknown labels and the blocked Personnel case return without touching
 * DataSource, so it keeps whatever it held before.
 */
using TelreRo.Common;
using TelreRo.Common.Forms;
using TelreRo.Common.DAL;
using System.Windows.Forms;

namespace TelreRo.VehicleManager.BLL
{
    public class ExportDataSource : ExportDataSourceBase
    {
        public ExportDataSource(string ConnectionString)
            : base(ConnectionString)
        {
        }

        public override void GetData()
        {
            // Labels are matched exactly, including case and spaces, against the strings below.
            switch (SelectedRecordType)
            {
                case "Vehicles":
                    VEHICLEDRIVERVIEW vv = new VEHICLEDRIVERVIEW();
                    vv.LoadAll();
                    // The table is renamed before assignment, so DataSource carries the name given
                    // here, such as Vehicles.
                    vv.DefaultView.Table.TableName = "Vehicles";
                    this.DataSource = vv.DefaultView.Table;
                    // Removing PICTURE through DataSource alters the loaded table itself; Remove
                    // throws ArgumentException if the view lacks that column.
                    this.DataSource.Columns.Remove("PICTURE");      //Pictures do not export well into columns in Excel.
                    break;
                case "Fuel Log":
                    FUELLOGDATAVIEW fv = new FUELLOGDATAVIEW();
                    fv.LoadAll();
                    fv.DefaultView.Table.TableName = "FuelLog";
                    this.DataSource = fv.DefaultView.Table;
                    break;
                case "Contacts":
                    CONTACT c = new CONTACT();
                    c.LoadAll();
                    c.DefaultView.Table.TableName = "Contacts";
                    this.DataSource = c.DefaultView.Table;
                    break;
                case "Expenses":
                    EXPENSEVIEW ex = new EXPENSEVIEW();
                    ex.LoadAll();
                    ex.DefaultView.Table.TableName = "Expenses";
                    this.DataSource = ex.DefaultView.Table;
                    break;
                case "Completed Service":
                    SERVICEWITHTOTALEXPENSE se = new SERVICEWITHTOTALEXPENSE();
                    se.LoadAll();
                    se.DefaultView.Table.TableName = "CompletedService";
                    this.DataSource = se.DefaultView.Table;
                    break;
                case "Personnel":
                    // For this license edition the user gets an information box, and this call
                    // leaves DataSource unset.
                    if (LicenseManager.ProductId == ProductId.VehicleManagerHomeEdition)
                    {
                        MessageBoxInformation.Show("The Personnel information is not available in the Home Edition."
                            , Application.ProductName);
                        return;
                    }

                    PERSONNELVIEW p = new PERSONNELVIEW();
                    p.LoadAll();
                    p.DefaultView.Table.TableName = "Personnel";
                    this.DataSource = p.DefaultView.Table;
                    break;
                case "Parts":
                    PARTSVIEW pv = new PARTSVIEW();
                    pv.LoadAll();
                    pv.DefaultView.Table.TableName = "Parts";
                    this.DataSource = pv.DefaultView.Table;
                    break;
                case "Vendors":
                    VENDOR v = new VENDOR();
                    v.LoadAll();
                    v.DefaultView.Table.TableName = "Vendors";
                    this.DataSource = v.DefaultView.Table;
                    break;
                case "Master Service List":
                    SERVICEITEM si = new SERVICEITEM();
                    si.LoadAll();
                    si.DefaultView.Table.TableName = "Master_Service_List";
                    this.DataSource = si.DefaultView.Table;
                    break;
                case "Service Schedules":
                    SERVICESCHEDULE sc = new SERVICESCHEDULE();
                    // Unlike the other cases, rows come from the SERVICESCHEDULES stored procedure
                    // rather than LoadAll.
                    sc.FillFromStoredProcedure("SERVICESCHEDULES");
                    sc.DefaultView.Table.TableName = "Service_Schedules";
                    this.DataSource = sc.DefaultView.Table;
                    break;
                // Unrecognised labels end here silently, and DataSource keeps its earlier value.
                default:
                    return;
            }
        }
    }
}
