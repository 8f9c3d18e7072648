/*
 * Prints a landscape list of personnel, one detail row per record, sorted by DISPLAYNAME
 * ascending. Each page header carries a logo, the custom header, a title and column captions. The
 * constructor builds the designer layout and registers controls with the base report's width and
 * alignment lists. It then copies the loaded custom header and footer into their labels and binds
 * each of the ten detail cells to a data column. Nothing is totalled, so the report has no report
 * footer.
 */
using System.Drawing;
using DevExpress.Utils;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using TelreRo.Common;

namespace TelreRo.VehicleMaintenance.Reports
{
    /// <summary>
    /// Personnel List: one line per person of PERSONNELVIEW, by name.
    /// </summary>
    public class PersonnelListReport : TelreRoReport
    {
        private DetailBand Detail;
        private PageHeaderBand PageHeader;
        private PageFooterBand PageFooter;
        private XRLabel xrLabelCustomHeader;
        private XRLabel xrLabel1;
        private XRPictureBox xrPictureBoxLogo;
        private XRLine xrLine1;
        /// <summary>
        /// Column captions; each caption cell has the same weight as the detail cell below it, e.g.
        /// Name and DisplayName are both 0.17.
        /// </summary>
        private XRTable xrTable1;
        private XRTableRow xrTableRow2;
        private XRTableCell xrTableCell1, xrTableCell2, xrTableCell3, xrTableCell4, xrTableCell5, xrTableCell6, xrTableCell7, xrTableCell8, xrTableCell9, xrTableCell10;
        private XRTable PersonnelTable;
        private XRTableRow xrTableRow1;
        private XRTableCell DisplayName;
        private XRTableCell PersonnelNumber;
        private XRTableCell HireDate;
        private XRTableCell OfficePhone;
        private XRTableCell MobilePhone;
        private XRTableCell LicenseNumber;
        private XRTableCell LicenseExpiration;
        private XRTableCell Address;
        private XRTableCell City;
        private XRTableCell State;
        private XRLine xrLine2;
        private XRLabel xrLabelCustomFooter;
        private XRPageInfo xrPageInfo1;
        private XRPageInfo xrPageInfoBottomMargin;
        /// <summary>
        /// Background for alternate detail rows, the same color as the caption table.
        /// </summary>
        private XRControlStyle OddStyle;

        public PersonnelListReport()
        {
            InitializeComponent();
            // All four listed controls are 1000 wide, which is the landscape page width 1100 less
            // two 50 margins.
            FullWidthControls.Add(xrLine1);
            FullWidthControls.Add(xrLine2);
            FullWidthControls.Add(xrTable1);
            FullWidthControls.Add(PersonnelTable);
            RightAlignedControls.Add(xrPageInfo1);
            RightAlignedControls.Add(xrPictureBoxLogo);
            PictureBox = xrPictureBoxLogo;

            // Runs before CustomFooter and CustomHeader are copied into the labels, which replaces
            // the designer's placeholder texts.
            LoadCustomLabels("Personnel List");
            xrLabelCustomFooter.Text = CustomFooter;
            xrLabelCustomHeader.Text = CustomHeader;

            DisplayName.DataBindings.Add("Text", DataSource, "DISPLAYNAME");
            PersonnelNumber.DataBindings.Add("Text", DataSource, "PERSONNELNUMBER");
            // Both date columns use the short-date pattern d, so times of day are dropped and the
            // date order follows the current culture.
            HireDate.DataBindings.Add("Text", DataSource, "HIREDATE", "{0:d}");
            OfficePhone.DataBindings.Add("Text", DataSource, "OFFICEPHONE");
            MobilePhone.DataBindings.Add("Text", DataSource, "MOBILEPHONE");
            LicenseNumber.DataBindings.Add("Text", DataSource, "DRIVERSLICENSENUMBER");
            LicenseExpiration.DataBindings.Add("Text", DataSource, "DRIVERSLICENSEEXPIRATION", "{0:d}");
            Address.DataBindings.Add("Text", DataSource, "STREETADDRESS1");
            City.DataBindings.Add("Text", DataSource, "CITY");
            State.DataBindings.Add("Text", DataSource, "STATEPROVINCE");
        }

        #region Component Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            Detail = new DetailBand();
            PersonnelTable = new XRTable();
            xrTableRow1 = new XRTableRow();
            DisplayName = new XRTableCell();
            PersonnelNumber = new XRTableCell();
            HireDate = new XRTableCell();
            OfficePhone = new XRTableCell();
            MobilePhone = new XRTableCell();
            LicenseNumber = new XRTableCell();
            LicenseExpiration = new XRTableCell();
            Address = new XRTableCell();
            City = new XRTableCell();
            State = new XRTableCell();
            PageHeader = new PageHeaderBand();
            xrPictureBoxLogo = new XRPictureBox();
            xrLabelCustomHeader = new XRLabel();
            xrLabel1 = new XRLabel();
            xrLine1 = new XRLine();
            xrTable1 = new XRTable();
            xrTableRow2 = new XRTableRow();
            xrTableCell1 = new XRTableCell();
            xrTableCell2 = new XRTableCell();
            xrTableCell3 = new XRTableCell();
            xrTableCell4 = new XRTableCell();
            xrTableCell5 = new XRTableCell();
            xrTableCell6 = new XRTableCell();
            xrTableCell7 = new XRTableCell();
            xrTableCell8 = new XRTableCell();
            xrTableCell9 = new XRTableCell();
            xrTableCell10 = new XRTableCell();
            PageFooter = new PageFooterBand();
            xrLine2 = new XRLine();
            xrLabelCustomFooter = new XRLabel();
            xrPageInfo1 = new XRPageInfo();
            xrPageInfoBottomMargin = new XRPageInfo();
            OddStyle = new XRControlStyle();
            //
            // Detail
            //
            Detail.Controls.AddRange(new XRControl[] { PersonnelTable });
            Detail.HeightF = 25F;
            Detail.SortFields.AddRange(new GroupField[] { new GroupField("DISPLAYNAME", XRColumnSortOrder.Ascending) });
            //
            // PersonnelTable
            //
            PersonnelTable.LocationFloat = new PointFloat(0F, 0F);
            PersonnelTable.Rows.AddRange(new XRTableRow[] { xrTableRow1 });
            PersonnelTable.SizeF = new SizeF(1000F, 25F);
            xrTableRow1.Cells.AddRange(new XRTableCell[] { DisplayName, PersonnelNumber, HireDate, OfficePhone, MobilePhone, LicenseNumber, LicenseExpiration, Address, City, State });
            xrTableRow1.OddStyleName = "OddStyle";
            xrTableRow1.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            DisplayName.Weight = 0.17D;
            PersonnelNumber.Weight = 0.08D;
            HireDate.Weight = 0.08D;
            OfficePhone.Weight = 0.1D;
            MobilePhone.Weight = 0.1D;
            LicenseNumber.Weight = 0.11D;
            LicenseExpiration.Weight = 0.09D;
            Address.Weight = 0.14D;
            City.Weight = 0.1D;
            State.Weight = 0.06D;
            //
            // PageHeader
            //
            PageHeader.Controls.AddRange(new XRControl[] { xrPictureBoxLogo, xrLabelCustomHeader, xrLabel1, xrLine1, xrTable1 });
            PageHeader.HeightF = 85F;
            xrPictureBoxLogo.LocationFloat = new PointFloat(800F, 0F);
            xrPictureBoxLogo.SizeF = new SizeF(200F, 50F);
            xrPictureBoxLogo.Sizing = ImageSizeMode.ZoomImage;
            xrLabelCustomHeader.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Italic);
            xrLabelCustomHeader.LocationFloat = new PointFloat(0F, 0F);
            xrLabelCustomHeader.SizeF = new SizeF(750F, 25F);
            xrLabelCustomHeader.Text = "Company Name";
            xrLabel1.Font = new Font("Microsoft Sans Serif", 14F, FontStyle.Bold | FontStyle.Italic);
            xrLabel1.ForeColor = Color.DarkBlue;
            xrLabel1.LocationFloat = new PointFloat(0F, 25F);
            xrLabel1.SizeF = new SizeF(425F, 25F);
            xrLabel1.Text = "Personnel List";
            xrLine1.ForeColor = Color.DarkBlue;
            xrLine1.LineWidth = 2;
            xrLine1.LocationFloat = new PointFloat(0F, 50F);
            xrLine1.SizeF = new SizeF(1000F, 10F);
            //
            // xrTable1
            //
            xrTable1.BackColor = Color.FromArgb(250, 249, 244);
            xrTable1.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Bold);
            xrTable1.LocationFloat = new PointFloat(0F, 60F);
            xrTable1.Rows.AddRange(new XRTableRow[] { xrTableRow2 });
            xrTable1.SizeF = new SizeF(1000F, 25F);
            xrTableRow2.Cells.AddRange(new XRTableCell[] { xrTableCell1, xrTableCell2, xrTableCell3, xrTableCell4, xrTableCell5, xrTableCell6, xrTableCell7, xrTableCell8, xrTableCell9, xrTableCell10 });
            xrTableRow2.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            xrTableRow2.TextAlignment = TextAlignment.MiddleLeft;
            xrTableCell1.Text = "Name";
            xrTableCell1.Weight = 0.17D;
            xrTableCell2.Text = "Personnel #";
            xrTableCell2.Weight = 0.08D;
            xrTableCell3.Text = "Hire Date";
            xrTableCell3.Weight = 0.08D;
            xrTableCell4.Text = "Office Phone";
            xrTableCell4.Weight = 0.1D;
            xrTableCell5.Text = "Mobile Phone";
            xrTableCell5.Weight = 0.1D;
            xrTableCell6.Text = "License #";
            xrTableCell6.Weight = 0.11D;
            xrTableCell7.Text = "License Expires";
            xrTableCell7.Weight = 0.09D;
            xrTableCell8.Text = "Address";
            xrTableCell8.Weight = 0.14D;
            xrTableCell9.Text = "City";
            xrTableCell9.Weight = 0.1D;
            xrTableCell10.Text = "State";
            xrTableCell10.Weight = 0.06D;
            //
            // PageFooter
            //
            PageFooter.Controls.AddRange(new XRControl[] { xrLine2, xrLabelCustomFooter, xrPageInfo1, xrPageInfoBottomMargin });
            PageFooter.HeightF = 46F;
            xrLine2.ForeColor = Color.DarkBlue;
            xrLine2.LineWidth = 2;
            xrLine2.LocationFloat = new PointFloat(0F, 1F);
            xrLine2.SizeF = new SizeF(1000F, 5F);
            xrLabelCustomFooter.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Italic);
            xrLabelCustomFooter.LocationFloat = new PointFloat(100F, 17F);
            xrLabelCustomFooter.SizeF = new SizeF(650F, 25F);
            xrLabelCustomFooter.Text = "Company Name - Disclaimer";
            xrLabelCustomFooter.TextAlignment = TextAlignment.MiddleCenter;
            xrPageInfo1.Format = "{0:dddd, dd MMMM yyyy hh:mm tt}";
            xrPageInfo1.LocationFloat = new PointFloat(750F, 17F);
            xrPageInfo1.PageInfo = DevExpress.XtraPrinting.PageInfo.DateTime;
            xrPageInfo1.SizeF = new SizeF(250F, 25F);
            xrPageInfo1.TextAlignment = TextAlignment.MiddleRight;
            xrPageInfoBottomMargin.Format = "Page : {0 } / {1}";
            xrPageInfoBottomMargin.LocationFloat = new PointFloat(0F, 17F);
            xrPageInfoBottomMargin.SizeF = new SizeF(100F, 25F);
            //
            // OddStyle
            //
            OddStyle.BackColor = Color.FromArgb(250, 249, 244);
            OddStyle.Name = "OddStyle";
            //
            // PersonnelListReport
            //
            Bands.AddRange(new Band[] { Detail, PageHeader, PageFooter });
            Font = new Font("Microsoft Sans Serif", 9.75F);
            Landscape = true;
            Margins = new System.Drawing.Printing.Margins(50, 50, 50, 50);
            PageHeight = 850;
            PageWidth = 1100;
            ShowPreviewMarginLines = false;
            StyleSheet.AddRange(new XRControlStyle[] { OddStyle });
            Version = "10.2";
        }
        #endregion
    }
}
