/*
 * Builds a landscape report that lists each fill-up row under a header for its vehicle, followed
 * by that vehicle's distance, volume and cost totals. Rows are grouped by VEHICLEID, and the group
 * header with its column titles repeats on every page. Detail rows alternate background through
 * OddStyle. Most detail cells bind straight to data columns with fixed formats. The footer's
 * distance cell, by contrast, is bound to the vehicle ID and rewritten in BeforePrint into the
 * vehicle's sums, and that handler also fills the volume and cost cells. PageBreak lets callers
 * start each vehicle on a new page.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using DevExpress.Utils;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using TelreRo.Common;
using TelreRo.VehicleMaintenance.BusinessLogic;

namespace TelreRo.VehicleMaintenance.Reports
{
    /// <summary>
    /// Fuel Log Details: the fill-ups of FUELLOGDATAVIEW with their fuel efficiency under each vehicle, with the vehicle's totals.
    /// </summary>
    public class FuelLogReportProFleet : TelreRoReport
    {
        private DetailBand Detail;
        private PageHeaderBand PageHeader;
        private PageFooterBand PageFooter;
        private GroupHeaderBand GroupHeader1;
        private GroupFooterBand GroupFooter1;
        private XRLabel xrLabelCustomHeader;
        private XRLabel xrLabel1;
        private XRLabel xrLabelDateRange;
        private XRPictureBox xrPictureBoxLogo;
        private XRLine xrLine1;
        private XRLabel VehicleNumber;
        private XRLabel VehicleDescription;
        private XRTable xrTable1;
        private XRTableRow xrTableRow2;
        private XRTableCell xrTableCell1, xrTableCell2, xrTableCell3, xrTableCell4, xrTableCell5, xrTableCell6, xrTableCell7, xrTableCell8, xrTableCell9, xrTableCell10;
        private XRTable FuelLogTable;
        private XRTableRow xrTableRow1;
        private XRTableCell FillUpDate;
        private XRTableCell EndOdometer;
        private XRTableCell Distance;
        private XRTableCell Volume;
        private XRTableCell Cost;
        private XRTableCell Efficiency;
        private XRTableCell DriverName;
        private XRTableCell StateProvince;
        private XRTableCell FuelGrade;
        private XRTableCell Business;
        private XRTable xrTable2;
        private XRTableRow xrTableRow3;
        private XRTableCell xrTableCell11;
        private XRTableCell VehicleDistance;
        private XRTableCell VehicleVolume;
        private XRTableCell VehicleCost;
        private XRTableCell xrTableCell12;
        private XRLine xrLine2;
        private XRLabel xrLabelCustomFooter;
        private XRPageInfo xrPageInfo1;
        private XRPageInfo xrPageInfoBottomMargin;
        /// <summary>
        /// Named style used for odd detail rows through xrTableRow1.OddStyleName, so its Name must
        /// match that string.
        /// </summary>
        private XRControlStyle OddStyle;

        public FuelLogReportProFleet()
        {
            // InitializeComponent must run first, because every control field is null until it
            // creates them.
            InitializeComponent();
            FullWidthControls.Add(xrLine1);
            FullWidthControls.Add(xrLine2);
            FullWidthControls.Add(xrTable1);
            FullWidthControls.Add(FuelLogTable);
            FullWidthControls.Add(xrTable2);
            RightAlignedControls.Add(xrPageInfo1);
            RightAlignedControls.Add(xrPictureBoxLogo);
            PictureBox = xrPictureBoxLogo;

            LoadCustomLabels("Fuel Log Details");
            xrLabelCustomFooter.Text = CustomFooter;
            xrLabelCustomHeader.Text = CustomHeader;

            // One currency format string serves both each row's cost binding and the footer total,
            // so both print alike. It is used as a composite format, so it needs a {0}
            // placeholder.
            string currency = UnitOfMeasure.CurrencyFormatString;
            VehicleNumber.DataBindings.Add("Text", DataSource, "VEHICLENUMBER");
            VehicleDescription.DataBindings.Add("Text", DataSource, "VEHICLEDESCRIPTION");
            // {0:d} prints the culture's short date without the time.
            FillUpDate.DataBindings.Add("Text", DataSource, "FILLUPDATE", "{0:d}");
            EndOdometer.DataBindings.Add("Text", DataSource, "ENDODOMETER", "{0:n1}");
            Distance.DataBindings.Add("Text", DataSource, "ODOMETERCHANGE", "{0:n1}");
            Volume.DataBindings.Add("Text", DataSource, "VOLUME", "{0:n2}");
            Cost.DataBindings.Add("Text", DataSource, "TOTAL", currency);
            // Efficiency, driver, state/province, grade and the business flag have no format
            // string and print the column values as they come.
            Efficiency.DataBindings.Add("Text", DataSource, "FUELEFFICIENCY");
            DriverName.DataBindings.Add("Text", DataSource, "DRIVERNAME");
            StateProvince.DataBindings.Add("Text", DataSource, "STATEPROVINCE");
            FuelGrade.DataBindings.Add("Text", DataSource, "FUELGRADE");
            Business.DataBindings.Add("Text", DataSource, "ISBUSINESSEXPENSE");
            // the distance cell holds the group's vehicle ID until BeforePrint turns it into the vehicle's totals
            VehicleDistance.DataBindings.Add("Text", DataSource, "VEHICLEID");
            // The volume and cost footer cells have no binding, so this handler fills them along
            // with distance.
            VehicleDistance.BeforePrint += VehicleDistance_BeforePrint;
        }

        public bool PageBreak
        {
            // True puts a page break after each vehicle's footer, so the next vehicle starts on a
            // new page. Any other break value set on the band reads back as false.
            get { return GroupFooter1.PageBreak == DevExpress.XtraReports.UI.PageBreak.AfterBand; }
            set { GroupFooter1.PageBreak = value ? DevExpress.XtraReports.UI.PageBreak.AfterBand : DevExpress.XtraReports.UI.PageBreak.None; }
        }

        public string ReportHeaderDateRange
        {
            // Passes straight through to the date-range label beside the title.
            get { return xrLabelDateRange.Text; }
            set { xrLabelDateRange.Text = value; }
        }

        /// <summary>
        /// Shows the distance, volume and cost of the vehicle's fill-ups in the group footer.
        /// </summary>
        private void VehicleDistance_BeforePrint(object sender, CancelEventArgs e)
        {
            // Must be read first: the cell still holds the VEHICLEID text from its binding, and
            // the lines below replace it.
            string vehicleID = VehicleDistance.Text;
            // Rows match by comparing their VEHICLEID as text against that cell text.
            Func<DataRowView, bool> ofVehicle = row => row["VEHICLEID"].ToString() == vehicleID;
            // n1 for distance and n2 for volume follow the detail rows' formats, e.g. a volume of
            // 45.678 shows as 45.68.
            VehicleDistance.Text = Sum("ODOMETERCHANGE", ofVehicle).ToString("n1");
            VehicleVolume.Text = Sum("VOLUME", ofVehicle).ToString("n2");
            // string.Format with the shared currency string keeps the vehicle total in the same
            // form as each row's cost.
            VehicleCost.Text = string.Format(UnitOfMeasure.CurrencyFormatString, Sum("TOTAL", ofVehicle));
        }

        #region Component Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            Detail = new DetailBand();
            FuelLogTable = new XRTable();
            xrTableRow1 = new XRTableRow();
            FillUpDate = new XRTableCell();
            EndOdometer = new XRTableCell();
            Distance = new XRTableCell();
            Volume = new XRTableCell();
            Cost = new XRTableCell();
            Efficiency = new XRTableCell();
            DriverName = new XRTableCell();
            StateProvince = new XRTableCell();
            FuelGrade = new XRTableCell();
            Business = new XRTableCell();
            PageHeader = new PageHeaderBand();
            xrPictureBoxLogo = new XRPictureBox();
            xrLabelCustomHeader = new XRLabel();
            xrLabel1 = new XRLabel();
            xrLabelDateRange = new XRLabel();
            xrLine1 = new XRLine();
            GroupHeader1 = new GroupHeaderBand();
            VehicleNumber = new XRLabel();
            VehicleDescription = new XRLabel();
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
            GroupFooter1 = new GroupFooterBand();
            xrTable2 = new XRTable();
            xrTableRow3 = new XRTableRow();
            xrTableCell11 = new XRTableCell();
            VehicleDistance = new XRTableCell();
            VehicleVolume = new XRTableCell();
            VehicleCost = new XRTableCell();
            xrTableCell12 = new XRTableCell();
            PageFooter = new PageFooterBand();
            xrLine2 = new XRLine();
            xrLabelCustomFooter = new XRLabel();
            xrPageInfo1 = new XRPageInfo();
            xrPageInfoBottomMargin = new XRPageInfo();
            OddStyle = new XRControlStyle();
            //
            // Detail
            //
            Detail.Controls.AddRange(new XRControl[] { FuelLogTable });
            Detail.HeightF = 25F;
            //
            // FuelLogTable
            //
            FuelLogTable.LocationFloat = new PointFloat(0F, 0F);
            FuelLogTable.Rows.AddRange(new XRTableRow[] { xrTableRow1 });
            FuelLogTable.SizeF = new SizeF(1000F, 25F);
            xrTableRow1.Cells.AddRange(new XRTableCell[] { FillUpDate, EndOdometer, Distance, Volume, Cost, Efficiency, DriverName, StateProvince, FuelGrade, Business });
            xrTableRow1.OddStyleName = "OddStyle";
            xrTableRow1.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            FillUpDate.Weight = 0.08D;
            EndOdometer.TextAlignment = TextAlignment.TopRight;
            EndOdometer.Weight = 0.09D;
            Distance.TextAlignment = TextAlignment.TopRight;
            Distance.Weight = 0.08D;
            Volume.TextAlignment = TextAlignment.TopRight;
            Volume.Weight = 0.08D;
            Cost.TextAlignment = TextAlignment.TopRight;
            Cost.Weight = 0.09D;
            Efficiency.TextAlignment = TextAlignment.TopRight;
            Efficiency.Weight = 0.08D;
            DriverName.Weight = 0.15D;
            StateProvince.Weight = 0.12D;
            FuelGrade.Weight = 0.1D;
            Business.Weight = 0.07D;
            //
            // PageHeader
            //
            PageHeader.Controls.AddRange(new XRControl[] { xrPictureBoxLogo, xrLabelCustomHeader, xrLabel1, xrLabelDateRange, xrLine1 });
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
            xrLabel1.Text = "Fuel Log Details";
            xrLabelDateRange.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold);
            xrLabelDateRange.LocationFloat = new PointFloat(425F, 25F);
            xrLabelDateRange.SizeF = new SizeF(375F, 25F);
            xrLabelDateRange.TextAlignment = TextAlignment.MiddleLeft;
            xrLine1.ForeColor = Color.DarkBlue;
            xrLine1.LineWidth = 2;
            xrLine1.LocationFloat = new PointFloat(0F, 50F);
            xrLine1.SizeF = new SizeF(1000F, 10F);
            //
            // GroupHeader1
            //
            GroupHeader1.Controls.AddRange(new XRControl[] { VehicleNumber, VehicleDescription, xrTable1 });
            GroupHeader1.GroupFields.AddRange(new GroupField[] { new GroupField("VEHICLEID", XRColumnSortOrder.Ascending) });
            GroupHeader1.HeightF = 58F;
            GroupHeader1.KeepTogether = true;
            GroupHeader1.RepeatEveryPage = true;
            VehicleNumber.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold);
            VehicleNumber.LocationFloat = new PointFloat(0F, 5F);
            VehicleNumber.SizeF = new SizeF(120F, 25F);
            VehicleDescription.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold);
            VehicleDescription.LocationFloat = new PointFloat(120F, 5F);
            VehicleDescription.SizeF = new SizeF(630F, 25F);
            //
            // xrTable1
            //
            xrTable1.BackColor = Color.FromArgb(250, 249, 244);
            xrTable1.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Bold);
            xrTable1.LocationFloat = new PointFloat(0F, 33F);
            xrTable1.Rows.AddRange(new XRTableRow[] { xrTableRow2 });
            xrTable1.SizeF = new SizeF(1000F, 25F);
            xrTableRow2.Cells.AddRange(new XRTableCell[] { xrTableCell1, xrTableCell2, xrTableCell3, xrTableCell4, xrTableCell5, xrTableCell6, xrTableCell7, xrTableCell8, xrTableCell9, xrTableCell10 });
            xrTableRow2.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            xrTableRow2.TextAlignment = TextAlignment.MiddleLeft;
            xrTableCell1.Text = "Date";
            xrTableCell1.Weight = 0.08D;
            xrTableCell2.Text = "Odometer";
            xrTableCell2.TextAlignment = TextAlignment.MiddleRight;
            xrTableCell2.Weight = 0.09D;
            xrTableCell3.Text = "Distance";
            xrTableCell3.TextAlignment = TextAlignment.MiddleRight;
            xrTableCell3.Weight = 0.08D;
            xrTableCell4.Text = "Volume";
            xrTableCell4.TextAlignment = TextAlignment.MiddleRight;
            xrTableCell4.Weight = 0.08D;
            xrTableCell5.Text = "Cost";
            xrTableCell5.TextAlignment = TextAlignment.MiddleRight;
            xrTableCell5.Weight = 0.09D;
            xrTableCell6.Text = "Efficiency";
            xrTableCell6.TextAlignment = TextAlignment.MiddleRight;
            xrTableCell6.Weight = 0.08D;
            xrTableCell7.Text = "Driver";
            xrTableCell7.Weight = 0.15D;
            xrTableCell8.Text = "State/Province";
            xrTableCell8.Weight = 0.12D;
            xrTableCell9.Text = "Grade";
            xrTableCell9.Weight = 0.1D;
            xrTableCell10.Text = "Business";
            xrTableCell10.Weight = 0.07D;
            //
            // GroupFooter1
            //
            GroupFooter1.Controls.AddRange(new XRControl[] { xrTable2 });
            GroupFooter1.HeightF = 34F;
            xrTable2.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold);
            xrTable2.LocationFloat = new PointFloat(0F, 2F);
            xrTable2.Rows.AddRange(new XRTableRow[] { xrTableRow3 });
            xrTable2.SizeF = new SizeF(1000F, 25F);
            xrTableRow3.Cells.AddRange(new XRTableCell[] { xrTableCell11, VehicleDistance, VehicleVolume, VehicleCost, xrTableCell12 });
            xrTableRow3.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            xrTableCell11.Text = "Vehicle Total:";
            xrTableCell11.TextAlignment = TextAlignment.TopRight;
            xrTableCell11.Weight = 0.17D;
            VehicleDistance.TextAlignment = TextAlignment.TopRight;
            VehicleDistance.Weight = 0.08D;
            VehicleVolume.TextAlignment = TextAlignment.TopRight;
            VehicleVolume.Weight = 0.08D;
            VehicleCost.TextAlignment = TextAlignment.TopRight;
            VehicleCost.Weight = 0.09D;
            xrTableCell12.Weight = 0.52D;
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
            // FuelLogReportProFleet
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
