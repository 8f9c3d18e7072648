/*
 * Builds the vehicle table as a landscape DevExpress report like the plain list, but groups the
 * rows by the DEPARTMENT column in ascending order. Each group opens with a department label and
 * the column-caption table, and both repeat on every page the group spans. An empty group footer
 * exists only to carry the optional page break that PageBreak switches. Construction runs in the
 * same order as the plain list: create the controls, register layout controls with the base, load
 * the labels, then bind.
 */
using System.Drawing;
using DevExpress.Utils;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using TelreRo.Common;

namespace TelreRo.VehicleMaintenance.Reports
{
    /// <summary>
    /// Vehicles by Department: the vehicles of VEHICLEANDDRIVER grouped by department.
    /// </summary>
    public class VehicleListReportProByDepartment : TelreRoReport
    {
        private DetailBand Detail;
        private PageHeaderBand PageHeader;
        private PageFooterBand PageFooter;
        /// <summary>
        /// Group header keyed on DEPARTMENT; it holds the caption table, so column titles print
        /// once per department rather than once per page header.
        /// </summary>
        private GroupHeaderBand GroupHeader1;
        /// <summary>
        /// Zero-height footer that prints nothing and only holds the PageBreak setting.
        /// </summary>
        private GroupFooterBand GroupFooter1;
        private XRLabel xrLabelCustomHeader;
        private XRLabel xrLabel1;
        private XRPictureBox xrPictureBoxLogo;
        private XRLine xrLine1;
        private XRLabel xrLabelDepartment;
        private XRTable xrTable1;
        private XRTableRow xrTableRow2;
        private XRTableCell xrTableCell1, xrTableCell2, xrTableCell3, xrTableCell4, xrTableCell5, xrTableCell6, xrTableCell7, xrTableCell8, xrTableCell9;
        private XRTable VehicleListTable;
        private XRTableRow xrTableRow1;
        private XRTableCell VehicleNumber;
        private XRTableCell Year;
        private XRTableCell Make;
        private XRTableCell Model;
        private XRTableCell Vin;
        private XRTableCell LicenseNumber;
        private XRTableCell Odometer;
        private XRTableCell Driver;
        private XRTableCell Notes;
        private XRLine xrLine2;
        private XRLabel xrLabelCustomFooter;
        private XRPageInfo xrPageInfo1;
        private XRPageInfo xrPageInfoBottomMargin;
        private XRControlStyle OddStyle;

        public VehicleListReportProByDepartment()
        {
            InitializeComponent();
            FullWidthControls.Add(xrLine1);
            FullWidthControls.Add(xrLine2);
            FullWidthControls.Add(xrTable1);
            // The data row and the caption row inside the group header share the same weights, so
            // they stay aligned at the full 1000-unit width.
            FullWidthControls.Add(VehicleListTable);
            RightAlignedControls.Add(xrPageInfo1);
            RightAlignedControls.Add(xrPictureBoxLogo);
            PictureBox = xrPictureBoxLogo;

            LoadCustomLabels("Vehicles by Department");
            xrLabelCustomFooter.Text = CustomFooter;
            xrLabelCustomHeader.Text = CustomHeader;

            // The format wraps the group's value, so a department named Fleet prints as
            // Department: Fleet.
            xrLabelDepartment.DataBindings.Add("Text", DataSource, "DEPARTMENT", "Department: {0}");
            VehicleNumber.DataBindings.Add("Text", DataSource, "VEHICLENUMBER");
            Year.DataBindings.Add("Text", DataSource, "MODELYEAR");
            Make.DataBindings.Add("Text", DataSource, "MAKE");
            Model.DataBindings.Add("Text", DataSource, "MODEL");
            Vin.DataBindings.Add("Text", DataSource, "VIN");
            LicenseNumber.DataBindings.Add("Text", DataSource, "LICENSENUMBER");
            Odometer.DataBindings.Add("Text", DataSource, "ODOMETERREADING", "{0:n1}");
            Driver.DataBindings.Add("Text", DataSource, "DISPLAYNAME");
            Notes.DataBindings.Add("Text", DataSource, "NOTES");
        }

        /// <summary>
        /// True sets a page break after each department's footer, so the next department starts on
        /// a new page; false clears it. The getter reports true only when the footer's setting is
        /// exactly AfterBand.
        /// </summary>
        public bool PageBreak
        {
            get { return GroupFooter1.PageBreak == DevExpress.XtraReports.UI.PageBreak.AfterBand; }
            set { GroupFooter1.PageBreak = value ? DevExpress.XtraReports.UI.PageBreak.AfterBand : DevExpress.XtraReports.UI.PageBreak.None; }
        }

        #region Component Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            Detail = new DetailBand();
            VehicleListTable = new XRTable();
            xrTableRow1 = new XRTableRow();
            VehicleNumber = new XRTableCell();
            Year = new XRTableCell();
            Make = new XRTableCell();
            Model = new XRTableCell();
            Vin = new XRTableCell();
            LicenseNumber = new XRTableCell();
            Odometer = new XRTableCell();
            Driver = new XRTableCell();
            Notes = new XRTableCell();
            PageHeader = new PageHeaderBand();
            xrPictureBoxLogo = new XRPictureBox();
            xrLabelCustomHeader = new XRLabel();
            xrLabel1 = new XRLabel();
            xrLine1 = new XRLine();
            GroupHeader1 = new GroupHeaderBand();
            xrLabelDepartment = new XRLabel();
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
            GroupFooter1 = new GroupFooterBand();
            PageFooter = new PageFooterBand();
            xrLine2 = new XRLine();
            xrLabelCustomFooter = new XRLabel();
            xrPageInfo1 = new XRPageInfo();
            xrPageInfoBottomMargin = new XRPageInfo();
            OddStyle = new XRControlStyle();
            //
            // Detail
            //
            Detail.Controls.AddRange(new XRControl[] { VehicleListTable });
            Detail.HeightF = 25F;
            //
            // VehicleListTable
            //
            VehicleListTable.LocationFloat = new PointFloat(0F, 0F);
            VehicleListTable.Rows.AddRange(new XRTableRow[] { xrTableRow1 });
            VehicleListTable.SizeF = new SizeF(1000F, 25F);
            xrTableRow1.Cells.AddRange(new XRTableCell[] { VehicleNumber, Year, Make, Model, Vin, LicenseNumber, Odometer, Driver, Notes });
            xrTableRow1.OddStyleName = "OddStyle";
            xrTableRow1.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            VehicleNumber.Weight = 0.067D;
            Year.Weight = 0.058D;
            Make.Weight = 0.117D;
            Model.Weight = 0.116D;
            Vin.Weight = 0.15D;
            LicenseNumber.Weight = 0.092D;
            Odometer.TextAlignment = TextAlignment.TopRight;
            Odometer.Weight = 0.075D;
            Driver.Weight = 0.133D;
            Notes.Multiline = true;
            Notes.Weight = 0.192D;
            //
            // PageHeader
            //
            PageHeader.Controls.AddRange(new XRControl[] { xrPictureBoxLogo, xrLabelCustomHeader, xrLabel1, xrLine1 });
            PageHeader.HeightF = 60F;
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
            xrLabel1.Text = "Vehicles by Department";
            xrLine1.ForeColor = Color.DarkBlue;
            xrLine1.LineWidth = 2;
            xrLine1.LocationFloat = new PointFloat(0F, 50F);
            xrLine1.SizeF = new SizeF(1000F, 10F);
            //
            // GroupHeader1
            //
            GroupHeader1.Controls.AddRange(new XRControl[] { xrLabelDepartment, xrTable1 });
            GroupHeader1.GroupFields.AddRange(new GroupField[] { new GroupField("DEPARTMENT", XRColumnSortOrder.Ascending) });
            GroupHeader1.HeightF = 58F;
            GroupHeader1.KeepTogether = true;
            GroupHeader1.RepeatEveryPage = true;
            xrLabelDepartment.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold);
            xrLabelDepartment.LocationFloat = new PointFloat(0F, 5F);
            xrLabelDepartment.SizeF = new SizeF(750F, 25F);
            //
            // xrTable1
            //
            xrTable1.BackColor = Color.FromArgb(250, 249, 244);
            xrTable1.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Bold);
            xrTable1.LocationFloat = new PointFloat(0F, 33F);
            xrTable1.Rows.AddRange(new XRTableRow[] { xrTableRow2 });
            xrTable1.SizeF = new SizeF(1000F, 25F);
            xrTableRow2.Cells.AddRange(new XRTableCell[] { xrTableCell1, xrTableCell2, xrTableCell3, xrTableCell4, xrTableCell5, xrTableCell6, xrTableCell7, xrTableCell8, xrTableCell9 });
            xrTableRow2.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            xrTableRow2.TextAlignment = TextAlignment.MiddleLeft;
            xrTableCell1.Text = "Vehicle #";
            xrTableCell1.Weight = 0.067D;
            xrTableCell2.Text = "Year";
            xrTableCell2.Weight = 0.058D;
            xrTableCell3.Text = "Make";
            xrTableCell3.Weight = 0.117D;
            xrTableCell4.Text = "Model";
            xrTableCell4.Weight = 0.116D;
            xrTableCell5.Text = "VIN";
            xrTableCell5.Weight = 0.15D;
            xrTableCell6.Text = "Plate/Tag #";
            xrTableCell6.Weight = 0.092D;
            xrTableCell7.Text = "Odometer";
            xrTableCell7.TextAlignment = TextAlignment.MiddleRight;
            xrTableCell7.Weight = 0.075D;
            xrTableCell8.Text = "Driver";
            xrTableCell8.Weight = 0.133D;
            xrTableCell9.Text = "Notes";
            xrTableCell9.Weight = 0.192D;
            //
            // GroupFooter1
            //
            GroupFooter1.HeightF = 0F;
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
            // VehicleListReportProByDepartment
            //
            Bands.AddRange(new Band[] { Detail, PageHeader, PageFooter, GroupHeader1, GroupFooter1 });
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
