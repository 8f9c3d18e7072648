/*
 * Builds a landscape vehicle list grouped by the VEHICLETYPE field in ascending order, where each
 * group header shows the type value above a column-title table and the detail band prints one
 * nine-column row per vehicle. The constructor lays out the bands through InitializeComponent,
 * registers controls with the base class's width and alignment lists, fills header and footer text
 * from LoadCustomLabels, then binds the detail cells to DataSource fields. PageBreak switches a
 * page break after each group on or off.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraReports.UI;
using TelreRo.Common;

namespace TelreRo.VehicleMaintenance.Reports
{
    /// <summary>
    /// Summary description for VehicleListReportProByType.
    /// </summary>
    public class VehicleListReportProByType : TelreRoReport
    {
        #region Class Member Declarations
        private DevExpress.XtraReports.UI.DetailBand Detail;
        private DevExpress.XtraReports.UI.PageHeaderBand PageHeader;
        private DevExpress.XtraReports.UI.PageFooterBand PageFooter;
        private DevExpress.XtraReports.UI.XRLine xrLine1;
        private DevExpress.XtraReports.UI.XRLabel xrLabel1;
        private DevExpress.XtraReports.UI.XRPageInfo xrPageInfoBottomMargin;
        /// <summary>
        /// Its nine cell weights match those of xrTable1 in the group header so titles line up over
        /// values; a weight changed in one table needs the same change in the other.
        /// </summary>
        private DevExpress.XtraReports.UI.XRTable VehicleListTable;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow1;
        private DevExpress.XtraReports.UI.XRTableCell Year;
        private DevExpress.XtraReports.UI.XRTableCell Make;
        private DevExpress.XtraReports.UI.XRTableCell Model;
        private DevExpress.XtraReports.UI.XRTableCell Vin;
        private DevExpress.XtraReports.UI.XRTableCell LicenseNumber;
        private DevExpress.XtraReports.UI.XRTableCell Odometer;
        private DevExpress.XtraReports.UI.XRTableCell Notes;
        /// <summary>
        /// Rows the report treats as odd get this tinted style and even rows get OddStyle, because
        /// the row settings in InitializeComponent map the names crosswise.
        /// </summary>
        private DevExpress.XtraReports.UI.XRControlStyle EvenStyle;
        private DevExpress.XtraReports.UI.XRControlStyle OddStyle;
        private DevExpress.XtraReports.UI.XRPageInfo xrPageInfo1;
        private DevExpress.XtraReports.UI.XRLine xrLine2;
        private DevExpress.XtraReports.UI.XRTableCell VehicleNumber;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCellDriver;
        private GroupHeaderBand GroupHeader1;
        private XRLabel xrLabelTypeValue;
        private XRLabel xrLabelType;
        private XRLabel xrLabelCustomHeader;
        private XRLabel xrLabelCustomFooter;
        private GroupFooterBand GroupFooter1;
        /// <summary>
        /// Weights sum to 1.0 across the 1000-unit width, so for example the VIN column takes 0.15
        /// × 1000 = 150 units.
        /// </summary>
        private DevExpress.XtraReports.UI.XRTable xrTable1;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow2;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell1;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell2;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell3;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell4;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell5;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell6;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell7;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell8;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell9;
        private DevExpress.XtraReports.UI.XRPictureBox xrPictureBoxLogo;

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.Container components = null;
        #endregion
        #region Constructors and Destractors
        public VehicleListReportProByType()
        {
            InitializeComponent();
            // The 1000-unit widths used in the layout equal the 1100-unit page width minus the two
            // 50-unit margins.
            this.FullWidthControls.Add(xrLine1);
            this.FullWidthControls.Add(xrLine2);
            this.FullWidthControls.Add(xrTable1);
            this.FullWidthControls.Add(VehicleListTable);
            this.FullWidthControls.Add(xrLabelTypeValue);
            this.RightAlignedControls.Add(xrPageInfo1);
            this.RightAlignedControls.Add(xrPictureBoxLogo);
            PictureBox = this.xrPictureBoxLogo;

            //  Get Custom Labels
            base.LoadCustomLabels("Vehicles by Type");
            //  Assign Data to Header Footer Labels
            this.xrLabelCustomFooter.Text = base.CustomFooter;
            // These read the base properties after LoadCustomLabels has run with the report title.
            this.xrLabelCustomHeader.Text = base.CustomHeader;
            //  Bind the labels to the data
            this.xrLabelTypeValue.DataBindings.Add("Text", DataSource, "VEHICLETYPE");
            Year.DataBindings.Add("Text", DataSource, "MODELYEAR");
            Make.DataBindings.Add("Text", DataSource, "MAKE");
            Model.DataBindings.Add("Text", DataSource, "MODEL");
            VehicleNumber.DataBindings.Add("Text", DataSource, "VEHICLENUMBER");
            Vin.DataBindings.Add("Text", DataSource, "VIN");
            LicenseNumber.DataBindings.Add("Text", DataSource, "LICENSENUMBER");
            // The "{0:n1}" format gives group separators and one decimal, so 123456.78 prints as
            // "123,456.8" under an en-US culture.
            Odometer.DataBindings.Add("Text", DataSource, "ODOMETERREADING", "{0:n1}");
            xrTableCellDriver.DataBindings.Add("Text", DataSource, "DISPLAYNAME");
            Notes.DataBindings.Add("Text", DataSource, "NOTES");
        }
        #endregion
        #region Public Property
        /// <summary>
        /// GroupFooter1 has zero height and prints nothing, so it exists only to carry this break
        /// after each vehicle type group.
        /// </summary>
        public bool PageBreak
        {
            get
            {
                // Any break setting other than AfterBand, including one set elsewhere, reads back
                // as false.
                return this.GroupFooter1.PageBreak == DevExpress.XtraReports.UI.PageBreak.AfterBand;
            }
            set
            {
                if (value)
                {
                    GroupFooter1.PageBreak = DevExpress.XtraReports.UI.PageBreak.AfterBand;
                }
                else
                {
                    GroupFooter1.PageBreak = DevExpress.XtraReports.UI.PageBreak.None;
                }
            }
        }
        #endregion
        #region Destructors
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // The container is disposed only on an explicit dispose, while the base call always
            // runs.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }
        #endregion
        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            Detail = new DevExpress.XtraReports.UI.DetailBand();
            VehicleListTable = new DevExpress.XtraReports.UI.XRTable();
            xrTableRow1 = new DevExpress.XtraReports.UI.XRTableRow();
            VehicleNumber = new DevExpress.XtraReports.UI.XRTableCell();
            Year = new DevExpress.XtraReports.UI.XRTableCell();
            Make = new DevExpress.XtraReports.UI.XRTableCell();
            Model = new DevExpress.XtraReports.UI.XRTableCell();
            Vin = new DevExpress.XtraReports.UI.XRTableCell();
            LicenseNumber = new DevExpress.XtraReports.UI.XRTableCell();
            Odometer = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCellDriver = new DevExpress.XtraReports.UI.XRTableCell();
            Notes = new DevExpress.XtraReports.UI.XRTableCell();
            PageHeader = new DevExpress.XtraReports.UI.PageHeaderBand();
            xrLabelCustomHeader = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel1 = new DevExpress.XtraReports.UI.XRLabel();
            xrLine1 = new DevExpress.XtraReports.UI.XRLine();
            PageFooter = new DevExpress.XtraReports.UI.PageFooterBand();
            xrLabelCustomFooter = new DevExpress.XtraReports.UI.XRLabel();
            xrLine2 = new DevExpress.XtraReports.UI.XRLine();
            xrPageInfo1 = new DevExpress.XtraReports.UI.XRPageInfo();
            xrPageInfoBottomMargin = new DevExpress.XtraReports.UI.XRPageInfo();
            EvenStyle = new DevExpress.XtraReports.UI.XRControlStyle();
            OddStyle = new DevExpress.XtraReports.UI.XRControlStyle();
            GroupHeader1 = new DevExpress.XtraReports.UI.GroupHeaderBand();
            xrTable1 = new DevExpress.XtraReports.UI.XRTable();
            xrTableRow2 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell1 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell2 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell3 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell4 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell5 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell6 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell7 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell8 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell9 = new DevExpress.XtraReports.UI.XRTableCell();
            xrLabelTypeValue = new DevExpress.XtraReports.UI.XRLabel();
            xrLabelType = new DevExpress.XtraReports.UI.XRLabel();
            GroupFooter1 = new DevExpress.XtraReports.UI.GroupFooterBand();
            xrPictureBoxLogo = new DevExpress.XtraReports.UI.XRPictureBox();
            ((System.ComponentModel.ISupportInitialize)(VehicleListTable)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(xrTable1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            Detail.Controls.AddRange([VehicleListTable]);
            Detail.HeightF = 25F;
            Detail.Name = "Detail";
            Detail.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            Detail.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // VehicleListTable
            // 
            VehicleListTable.Font = new Font("Microsoft Sans Serif", 9.75F);
            VehicleListTable.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            VehicleListTable.Name = "VehicleListTable";
            VehicleListTable.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 96F);
            VehicleListTable.Rows.AddRange([xrTableRow1]);
            VehicleListTable.SizeF = new Size(1000, 25);
            VehicleListTable.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrTableRow1
            // 
            xrTableRow1.Cells.AddRange([VehicleNumber, Year, Make, Model, Vin, LicenseNumber, Odometer, xrTableCellDriver, Notes]);
            xrTableRow1.EvenStyleName = "OddStyle";
            xrTableRow1.Font = new Font("Microsoft Sans Serif", 9.75F);
            xrTableRow1.Name = "xrTableRow1";
            xrTableRow1.OddStyleName = "EvenStyle";
            xrTableRow1.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 96F);
            xrTableRow1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            xrTableRow1.Weight = 1D;
            // 
            // VehicleNumber
            // 
            VehicleNumber.Font = new Font("Microsoft Sans Serif", 9.75F);
            VehicleNumber.Name = "VehicleNumber";
            VehicleNumber.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            VehicleNumber.Text = "Vehicle Number";
            VehicleNumber.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            VehicleNumber.Weight = 0.067D;
            // 
            // Year
            // 
            Year.Font = new Font("Microsoft Sans Serif", 9.75F);
            Year.Name = "Year";
            Year.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            Year.Text = "Year";
            Year.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            Year.Weight = 0.058D;
            // 
            // Make
            // 
            Make.Font = new Font("Microsoft Sans Serif", 9.75F);
            Make.Name = "Make";
            Make.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            Make.Text = "Make";
            Make.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            Make.Weight = 0.117D;
            // 
            // Model
            // 
            Model.Font = new Font("Microsoft Sans Serif", 9.75F);
            Model.Name = "Model";
            Model.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            Model.Text = "Model";
            Model.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            Model.Weight = 0.116D;
            // 
            // Vin
            // 
            Vin.Font = new Font("Microsoft Sans Serif", 9.75F);
            Vin.Name = "Vin";
            Vin.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            Vin.Text = "123467891234567891";
            Vin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            Vin.Weight = 0.15D;
            // 
            // LicenseNumber
            // 
            LicenseNumber.Font = new Font("Microsoft Sans Serif", 9.75F);
            LicenseNumber.Name = "LicenseNumber";
            LicenseNumber.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            LicenseNumber.Text = "LicenseNumber";
            LicenseNumber.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            LicenseNumber.Weight = 0.092D;
            // 
            // Odometer
            // 
            Odometer.Font = new Font("Microsoft Sans Serif", 9.75F);
            Odometer.Name = "Odometer";
            Odometer.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            Odometer.Text = "Odometer";
            Odometer.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            Odometer.Weight = 0.075D;
            // 
            // xrTableCellDriver
            // 
            xrTableCellDriver.Font = new Font("Microsoft Sans Serif", 9.75F);
            xrTableCellDriver.Name = "xrTableCellDriver";
            xrTableCellDriver.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrTableCellDriver.Text = "Driver";
            xrTableCellDriver.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            xrTableCellDriver.Weight = 0.133D;
            // 
            // Notes
            // 
            Notes.Font = new Font("Microsoft Sans Serif", 9.75F);
            Notes.Multiline = true;
            Notes.Name = "Notes";
            Notes.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            Notes.Text = "Notes";
            Notes.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            Notes.Weight = 0.192D;
            // 
            // PageHeader
            // 
            PageHeader.Controls.AddRange([xrPictureBoxLogo, xrLabelCustomHeader, xrLabel1, xrLine1]);
            PageHeader.HeightF = 60F;
            PageHeader.Name = "PageHeader";
            PageHeader.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            PageHeader.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrLabelCustomHeader
            // 
            xrLabelCustomHeader.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Italic);
            xrLabelCustomHeader.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            xrLabelCustomHeader.Name = "xrLabelCustomHeader";
            xrLabelCustomHeader.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabelCustomHeader.SizeF = new Size(750, 25);
            xrLabelCustomHeader.Text = "Company Name";
            xrLabelCustomHeader.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrLabel1
            // 
            xrLabel1.Font = new Font("Microsoft Sans Serif", 14F, FontStyle.Bold | FontStyle.Italic);
            xrLabel1.ForeColor = Color.DarkBlue;
            xrLabel1.LocationFloat = new DevExpress.Utils.PointFloat(0F, 25F);
            xrLabel1.Name = "xrLabel1";
            xrLabel1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel1.SizeF = new Size(425, 25);
            xrLabel1.Text = "Vehicles by Type";
            xrLabel1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrLine1
            // 
            xrLine1.ForeColor = Color.DarkBlue;
            xrLine1.LineWidth = 2;
            xrLine1.LocationFloat = new DevExpress.Utils.PointFloat(0F, 50F);
            xrLine1.Name = "xrLine1";
            xrLine1.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            xrLine1.SizeF = new Size(1000, 10);
            // 
            // PageFooter
            // 
            PageFooter.Controls.AddRange([xrLabelCustomFooter, xrLine2, xrPageInfo1, xrPageInfoBottomMargin]);
            PageFooter.HeightF = 46F;
            PageFooter.Name = "PageFooter";
            PageFooter.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            PageFooter.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrLabelCustomFooter
            // 
            xrLabelCustomFooter.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Italic);
            xrLabelCustomFooter.LocationFloat = new DevExpress.Utils.PointFloat(100F, 17F);
            xrLabelCustomFooter.Name = "xrLabelCustomFooter";
            xrLabelCustomFooter.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabelCustomFooter.SizeF = new Size(650, 25);
            xrLabelCustomFooter.Text = "Company Name - Disclaimer";
            xrLabelCustomFooter.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrLine2
            // 
            xrLine2.ForeColor = Color.DarkBlue;
            xrLine2.LineWidth = 2;
            xrLine2.LocationFloat = new DevExpress.Utils.PointFloat(0F, 1F);
            xrLine2.Name = "xrLine2";
            xrLine2.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            xrLine2.SizeF = new Size(1000, 5);
            // 
            // xrPageInfo1
            // 
            xrPageInfo1.Font = new Font("Microsoft Sans Serif", 9.75F);
            xrPageInfo1.Format = "{0:dddd, dd MMMM yyyy hh:mm tt}";
            xrPageInfo1.LocationFloat = new DevExpress.Utils.PointFloat(750F, 17F);
            xrPageInfo1.Name = "xrPageInfo1";
            xrPageInfo1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrPageInfo1.PageInfo = DevExpress.XtraPrinting.PageInfo.DateTime;
            xrPageInfo1.SizeF = new Size(250, 25);
            xrPageInfo1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrPageInfoBottomMargin
            // 
            xrPageInfoBottomMargin.Font = new Font("Microsoft Sans Serif", 9.75F);
            xrPageInfoBottomMargin.Format = "Page : {0 } / {1}";
            xrPageInfoBottomMargin.LocationFloat = new DevExpress.Utils.PointFloat(0F, 17F);
            xrPageInfoBottomMargin.Name = "xrPageInfoBottomMargin";
            xrPageInfoBottomMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrPageInfoBottomMargin.SizeF = new Size(100, 25);
            xrPageInfoBottomMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // EvenStyle
            // 
            EvenStyle.BackColor = Color.FromArgb(250, 249, 244);
            EvenStyle.BorderColor = Color.Black;
            EvenStyle.BorderDashStyle = DevExpress.XtraPrinting.BorderDashStyle.Solid;
            EvenStyle.Borders = DevExpress.XtraPrinting.BorderSide.None;
            EvenStyle.BorderWidth = 1F;
            EvenStyle.Font = new Font("Times New Roman", 9.75F);
            EvenStyle.ForeColor = Color.Black;
            EvenStyle.Name = "EvenStyle";
            // 
            // OddStyle
            // 
            OddStyle.BackColor = Color.Transparent;
            OddStyle.BorderColor = Color.Black;
            OddStyle.BorderDashStyle = DevExpress.XtraPrinting.BorderDashStyle.Solid;
            OddStyle.Borders = DevExpress.XtraPrinting.BorderSide.None;
            OddStyle.BorderWidth = 1F;
            OddStyle.Font = new Font("Times New Roman", 9.75F);
            OddStyle.ForeColor = Color.Black;
            OddStyle.Name = "OddStyle";
            // 
            // GroupHeader1
            // 
            GroupHeader1.Controls.AddRange([xrTable1, xrLabelTypeValue, xrLabelType]);
            GroupHeader1.GroupFields.AddRange(new DevExpress.XtraReports.UI.GroupField[] { new DevExpress.XtraReports.UI.GroupField("VEHICLETYPE", DevExpress.XtraReports.UI.XRColumnSortOrder.Ascending) });
            GroupHeader1.HeightF = 58F;
            GroupHeader1.Name = "GroupHeader1";
            GroupHeader1.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            GroupHeader1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrTable1
            // 
            xrTable1.BackColor = Color.FromArgb(250, 249, 244);
            xrTable1.Font = new Font("Microsoft Sans Serif", 9.75F);
            xrTable1.LocationFloat = new DevExpress.Utils.PointFloat(0F, 33F);
            xrTable1.Name = "xrTable1";
            xrTable1.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 96F);
            xrTable1.Rows.AddRange([xrTableRow2]);
            xrTable1.SizeF = new Size(1000, 25);
            xrTable1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrTableRow2
            // 
            xrTableRow2.Cells.AddRange([xrTableCell1, xrTableCell2, xrTableCell3, xrTableCell4, xrTableCell5, xrTableCell6, xrTableCell7, xrTableCell8, xrTableCell9]);
            xrTableRow2.EvenStyleName = "OddStyle";
            xrTableRow2.Font = new Font("Microsoft Sans Serif", 9.75F);
            xrTableRow2.Name = "xrTableRow2";
            xrTableRow2.OddStyleName = "EvenStyle";
            xrTableRow2.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 96F);
            xrTableRow2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            xrTableRow2.Weight = 1D;
            // 
            // xrTableCell1
            // 
            xrTableCell1.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Bold);
            xrTableCell1.Name = "xrTableCell1";
            xrTableCell1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrTableCell1.Text = "Vehicle #";
            xrTableCell1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            xrTableCell1.Weight = 0.067D;
            // 
            // xrTableCell2
            // 
            xrTableCell2.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Bold);
            xrTableCell2.Name = "xrTableCell2";
            xrTableCell2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrTableCell2.Text = "Year";
            xrTableCell2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            xrTableCell2.Weight = 0.058D;
            // 
            // xrTableCell3
            // 
            xrTableCell3.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Bold);
            xrTableCell3.Name = "xrTableCell3";
            xrTableCell3.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrTableCell3.Text = "Make";
            xrTableCell3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            xrTableCell3.Weight = 0.117D;
            // 
            // xrTableCell4
            // 
            xrTableCell4.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Bold);
            xrTableCell4.Name = "xrTableCell4";
            xrTableCell4.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrTableCell4.Text = "Model";
            xrTableCell4.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            xrTableCell4.Weight = 0.116D;
            // 
            // xrTableCell5
            // 
            xrTableCell5.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Bold);
            xrTableCell5.Name = "xrTableCell5";
            xrTableCell5.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrTableCell5.Text = "VIN";
            xrTableCell5.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            xrTableCell5.Weight = 0.15D;
            // 
            // xrTableCell6
            // 
            xrTableCell6.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Bold);
            xrTableCell6.Name = "xrTableCell6";
            xrTableCell6.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrTableCell6.Text = "Plate/Tag #";
            xrTableCell6.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            xrTableCell6.Weight = 0.092D;
            // 
            // xrTableCell7
            // 
            xrTableCell7.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Bold);
            xrTableCell7.Name = "xrTableCell7";
            xrTableCell7.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrTableCell7.Text = "Odometer";
            xrTableCell7.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            xrTableCell7.Weight = 0.075D;
            // 
            // xrTableCell8
            // 
            xrTableCell8.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Bold);
            xrTableCell8.Name = "xrTableCell8";
            xrTableCell8.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrTableCell8.Text = "Driver";
            xrTableCell8.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            xrTableCell8.Weight = 0.133D;
            // 
            // xrTableCell9
            // 
            xrTableCell9.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Bold);
            xrTableCell9.Multiline = true;
            xrTableCell9.Name = "xrTableCell9";
            xrTableCell9.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrTableCell9.Text = "Notes";
            xrTableCell9.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            xrTableCell9.Weight = 0.192D;
            // 
            // xrLabelTypeValue
            // 
            xrLabelTypeValue.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold);
            xrLabelTypeValue.LocationFloat = new DevExpress.Utils.PointFloat(42F, 5F);
            xrLabelTypeValue.Name = "xrLabelTypeValue";
            xrLabelTypeValue.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabelTypeValue.SizeF = new Size(950, 25);
            xrLabelTypeValue.Text = "N/A";
            xrLabelTypeValue.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabelType
            // 
            xrLabelType.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold);
            xrLabelType.LocationFloat = new DevExpress.Utils.PointFloat(0F, 5F);
            xrLabelType.Name = "xrLabelType";
            xrLabelType.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabelType.SizeF = new Size(42, 25);
            xrLabelType.Text = "Type:";
            xrLabelType.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // GroupFooter1
            // 
            GroupFooter1.HeightF = 0F;
            GroupFooter1.Name = "GroupFooter1";
            GroupFooter1.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            GroupFooter1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrPictureBoxLogo
            // 
            xrPictureBoxLogo.LocationFloat = new DevExpress.Utils.PointFloat(800F, 0F);
            xrPictureBoxLogo.Name = "xrPictureBoxLogo";
            xrPictureBoxLogo.SizeF = new Size(200, 50);
            xrPictureBoxLogo.Sizing = DevExpress.XtraPrinting.ImageSizeMode.ZoomImage;
            // 
            // VehicleListReportProByType
            // 
            Bands.AddRange([Detail, PageHeader, PageFooter, GroupHeader1, GroupFooter1]);
            Landscape = true;
            Margins = new DevExpress.Drawing.DXMargins(50, 50, 50, 50);
            PageHeight = 850;
            PageWidth = 1100;
            ShowPreviewMarginLines = false;
            StyleSheet.AddRange([EvenStyle, OddStyle]);
            Version = "10.2";
            Watermark.Font = new Font("Microsoft Sans Serif", 36F);
            ((System.ComponentModel.ISupportInitialize)(VehicleListTable)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(xrTable1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }
        #endregion
    }
}
