/*
 * Prints one row per vehicle with its fuel totals, followed by a grand-total row. Rows are grouped
 * by vehicle number and then by vehicle ID. The detail and group header bands have zero height, so
 * each vehicle appears only as its group footer row. When that row prints, Distance_BeforePrint
 * reads the vehicle ID that binding put in the Distance cell and has ShowTotals sum that vehicle's
 * rows into the Distance, Volume, Cost and Efficiency cells. The report footer calls ShowTotals in
 * the same way but with no ID filter.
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
    /// Fuel Log Summary by Vehicle: one line per vehicle of FUELLOGDATAVIEW with its latest odometer, distance, fuel, cost and fuel efficiency.
    /// </summary>
    public class FuelLogSummaryByVehicle : TelreRoReport
    {
        /// <summary>
        /// Detail is given zero height in InitializeComponent, so individual fuel log rows never
        /// print and data shows only in the group and report footers.
        /// </summary>
        private DetailBand Detail;
        private PageHeaderBand PageHeader;
        private PageFooterBand PageFooter;
        /// <summary>
        /// Holds only the grouping fields, vehicle number and then vehicle ID, both ascending, so
        /// two vehicles with the same number still form separate groups.
        /// </summary>
        private GroupHeaderBand GroupHeader1;
        private GroupFooterBand GroupFooter1;
        private ReportFooterBand ReportFooter;
        private XRLabel xrLabelCustomHeader;
        private XRLabel xrLabel1;
        private XRLabel xrLabelDateRange;
        private XRPictureBox xrPictureBoxLogo;
        private XRLine xrLine1;
        private XRTable xrTable1;
        private XRTableRow xrTableRow2;
        private XRTableCell xrTableCell1, xrTableCell2, xrTableCell3, xrTableCell4, xrTableCell5, xrTableCell6, xrTableCell7;
        private XRTable xrTable2;
        private XRTableRow xrTableRow3;
        /// <summary>
        /// The group footer cells follow the order and weights of xrTable1's header cells, so a
        /// width change in one table needs the same change in the other.
        /// </summary>
        private XRTableCell VehicleNumber;
        private XRTableCell VehicleDescription;
        private XRTableCell EndOdometer;
        private XRTableCell Distance;
        private XRTableCell Volume;
        private XRTableCell Cost;
        private XRTableCell Efficiency;
        private XRTable xrTable3;
        private XRTableRow xrTableRow4;
        /// <summary>
        /// Shows "Total:" with weight 0.48, the sum of the first three column weights (0.08 + 0.3 +
        /// 0.1), which keeps the four total cells under Distance, Volume, Cost and Efficiency.
        /// </summary>
        private XRTableCell xrTableCell8;
        private XRTableCell TotalDistance;
        private XRTableCell TotalVolume;
        private XRTableCell TotalCost;
        private XRTableCell TotalEfficiency;
        private XRLine xrLine2;
        private XRLabel xrLabelCustomFooter;
        private XRPageInfo xrPageInfo1;
        private XRPageInfo xrPageInfoBottomMargin;

        public FuelLogSummaryByVehicle()
        {
            InitializeComponent();
            // These registrations and the event hookups below must follow InitializeComponent,
            // because every control field stays null until it creates them.
            FullWidthControls.Add(xrLine1);
            FullWidthControls.Add(xrLine2);
            FullWidthControls.Add(xrTable1);
            FullWidthControls.Add(xrTable2);
            FullWidthControls.Add(xrTable3);
            RightAlignedControls.Add(xrPageInfo1);
            RightAlignedControls.Add(xrPictureBoxLogo);
            PictureBox = xrPictureBoxLogo;

            LoadCustomLabels("Fuel Log Summary by Vehicle");
            // The designer's placeholder texts are replaced only after LoadCustomLabels has run
            // with this report's title.
            xrLabelCustomFooter.Text = CustomFooter;
            xrLabelCustomHeader.Text = CustomHeader;

            VehicleNumber.DataBindings.Add("Text", DataSource, "VEHICLENUMBER");
            VehicleDescription.DataBindings.Add("Text", DataSource, "VEHICLEDESCRIPTION");
            EndOdometer.DataBindings.Add("Text", DataSource, "ENDODOMETER", "{0:n1}");
            // the distance cell holds the group's vehicle ID until BeforePrint turns it into the vehicle's totals
            Distance.DataBindings.Add("Text", DataSource, "VEHICLEID");
            Distance.BeforePrint += Distance_BeforePrint;
            TotalDistance.BeforePrint += TotalDistance_BeforePrint;
        }

        /// <summary>
        /// Passes straight through to the page header's date-range label; nothing here builds or
        /// checks the text.
        /// </summary>
        public string ReportHeaderDateRange
        {
            get { return xrLabelDateRange.Text; }
            set { xrLabelDateRange.Text = value; }
        }

        /// <summary>
        /// Shows the distance, volume, cost and fuel efficiency of the report's rows of one vehicle (all rows when VehicleID is null).
        /// </summary>
        private void ShowTotals(string VehicleID, XRTableCell distance, XRTableCell volume, XRTableCell cost, XRTableCell efficiency)
        {
            // A null VehicleID keeps every row; otherwise each row's VEHICLEID is compared as text
            // with the cell text, so the two string forms must match exactly.
            Func<DataRowView, bool> ofGroup = row => VehicleID == null || row["VEHICLEID"].ToString() == VehicleID;
            // Example: a vehicle with ODOMETERCHANGE 120.4 and 80 and VOLUME 10.5 and 6.25 totals
            // 200.4 and 16.75, which print as "200.4" and "16.75".
            decimal totalDistance = Sum("ODOMETERCHANGE", ofGroup), totalVolume = Sum("VOLUME", ofGroup), totalCost = Sum("TOTAL", ofGroup);
            distance.Text = totalDistance.ToString("n1");
            volume.Text = totalVolume.ToString("n2");
            // The currency format is applied through string.Format, so it must contain a {0}
            // placeholder for the amount to appear.
            cost.Text = string.Format(UnitOfMeasure.CurrencyFormatString, totalCost);
            // Efficiency is computed from the summed distance and volume rather than from per-row
            // values, and is left blank when either total is zero or negative.
            efficiency.Text = totalDistance > 0 && totalVolume > 0 ? FuelEfficiencyCalculator.GetEfficiencyValue(totalDistance, totalVolume).ToString("n1") : string.Empty;
        }

        private void Distance_BeforePrint(object sender, CancelEventArgs e)
        {
            // The ID string is passed by value before ShowTotals overwrites the cell, so replacing
            // Distance's text does not change the filter.
            ShowTotals(Distance.Text, Distance, Volume, Cost, Efficiency);
        }

        private void TotalDistance_BeforePrint(object sender, CancelEventArgs e)
        {
            // In the grand-total row, efficiency is recomputed from the overall distance and
            // volume, not combined from the per-vehicle figures.
            ShowTotals(null, TotalDistance, TotalVolume, TotalCost, TotalEfficiency);
        }

        #region Component Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            Detail = new DetailBand();
            PageHeader = new PageHeaderBand();
            xrPictureBoxLogo = new XRPictureBox();
            xrLabelCustomHeader = new XRLabel();
            xrLabel1 = new XRLabel();
            xrLabelDateRange = new XRLabel();
            xrLine1 = new XRLine();
            GroupHeader1 = new GroupHeaderBand();
            xrTable1 = new XRTable();
            xrTableRow2 = new XRTableRow();
            xrTableCell1 = new XRTableCell();
            xrTableCell2 = new XRTableCell();
            xrTableCell3 = new XRTableCell();
            xrTableCell4 = new XRTableCell();
            xrTableCell5 = new XRTableCell();
            xrTableCell6 = new XRTableCell();
            xrTableCell7 = new XRTableCell();
            GroupFooter1 = new GroupFooterBand();
            xrTable2 = new XRTable();
            xrTableRow3 = new XRTableRow();
            VehicleNumber = new XRTableCell();
            VehicleDescription = new XRTableCell();
            EndOdometer = new XRTableCell();
            Distance = new XRTableCell();
            Volume = new XRTableCell();
            Cost = new XRTableCell();
            Efficiency = new XRTableCell();
            ReportFooter = new ReportFooterBand();
            xrTable3 = new XRTable();
            xrTableRow4 = new XRTableRow();
            xrTableCell8 = new XRTableCell();
            TotalDistance = new XRTableCell();
            TotalVolume = new XRTableCell();
            TotalCost = new XRTableCell();
            TotalEfficiency = new XRTableCell();
            PageFooter = new PageFooterBand();
            xrLine2 = new XRLine();
            xrLabelCustomFooter = new XRLabel();
            xrPageInfo1 = new XRPageInfo();
            xrPageInfoBottomMargin = new XRPageInfo();
            //
            // Detail
            //
            Detail.HeightF = 0F;
            //
            // PageHeader
            //
            PageHeader.Controls.AddRange(new XRControl[] { xrPictureBoxLogo, xrLabelCustomHeader, xrLabel1, xrLabelDateRange, xrLine1, xrTable1 });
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
            xrLabel1.Text = "Fuel Log Summary by Vehicle";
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
            GroupHeader1.GroupFields.AddRange(new GroupField[] { new GroupField("VEHICLENUMBER", XRColumnSortOrder.Ascending), new GroupField("VEHICLEID", XRColumnSortOrder.Ascending) });
            GroupHeader1.HeightF = 0F;
            //
            // xrTable1
            //
            xrTable1.BackColor = Color.FromArgb(250, 249, 244);
            xrTable1.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Bold);
            xrTable1.LocationFloat = new PointFloat(0F, 60F);
            xrTable1.Rows.AddRange(new XRTableRow[] { xrTableRow2 });
            xrTable1.SizeF = new SizeF(1000F, 25F);
            xrTableRow2.Cells.AddRange(new XRTableCell[] { xrTableCell1, xrTableCell2, xrTableCell3, xrTableCell4, xrTableCell5, xrTableCell6, xrTableCell7 });
            xrTableRow2.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            xrTableRow2.TextAlignment = TextAlignment.MiddleLeft;
            xrTableCell1.Text = "Vehicle #";
            xrTableCell1.Weight = 0.08D;
            xrTableCell2.Text = "Vehicle";
            xrTableCell2.Weight = 0.3D;
            xrTableCell3.Text = "Odometer";
            xrTableCell3.TextAlignment = TextAlignment.MiddleRight;
            xrTableCell3.Weight = 0.1D;
            xrTableCell4.Text = "Distance";
            xrTableCell4.TextAlignment = TextAlignment.MiddleRight;
            xrTableCell4.Weight = 0.1D;
            xrTableCell5.Text = "Volume";
            xrTableCell5.TextAlignment = TextAlignment.MiddleRight;
            xrTableCell5.Weight = 0.1D;
            xrTableCell6.Text = "Cost";
            xrTableCell6.TextAlignment = TextAlignment.MiddleRight;
            xrTableCell6.Weight = 0.1D;
            xrTableCell7.Text = "Efficiency";
            xrTableCell7.TextAlignment = TextAlignment.MiddleRight;
            xrTableCell7.Weight = 0.1D;
            //
            // GroupFooter1
            //
            GroupFooter1.Controls.AddRange(new XRControl[] { xrTable2 });
            GroupFooter1.HeightF = 25F;
            xrTable2.LocationFloat = new PointFloat(0F, 0F);
            xrTable2.Rows.AddRange(new XRTableRow[] { xrTableRow3 });
            xrTable2.SizeF = new SizeF(1000F, 25F);
            xrTableRow3.Cells.AddRange(new XRTableCell[] { VehicleNumber, VehicleDescription, EndOdometer, Distance, Volume, Cost, Efficiency });
            xrTableRow3.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            VehicleNumber.Weight = 0.08D;
            VehicleDescription.Weight = 0.3D;
            EndOdometer.TextAlignment = TextAlignment.TopRight;
            EndOdometer.Weight = 0.1D;
            Distance.TextAlignment = TextAlignment.TopRight;
            Distance.Weight = 0.1D;
            Volume.TextAlignment = TextAlignment.TopRight;
            Volume.Weight = 0.1D;
            Cost.TextAlignment = TextAlignment.TopRight;
            Cost.Weight = 0.1D;
            Efficiency.TextAlignment = TextAlignment.TopRight;
            Efficiency.Weight = 0.1D;
            //
            // ReportFooter
            //
            ReportFooter.Controls.AddRange(new XRControl[] { xrTable3 });
            ReportFooter.HeightF = 34F;
            xrTable3.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold);
            xrTable3.LocationFloat = new PointFloat(0F, 5F);
            xrTable3.Rows.AddRange(new XRTableRow[] { xrTableRow4 });
            xrTable3.SizeF = new SizeF(1000F, 25F);
            xrTableRow4.Cells.AddRange(new XRTableCell[] { xrTableCell8, TotalDistance, TotalVolume, TotalCost, TotalEfficiency });
            xrTableRow4.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            xrTableCell8.Text = "Total:";
            xrTableCell8.TextAlignment = TextAlignment.TopRight;
            xrTableCell8.Weight = 0.48D;
            TotalDistance.TextAlignment = TextAlignment.TopRight;
            TotalDistance.Weight = 0.1D;
            TotalVolume.TextAlignment = TextAlignment.TopRight;
            TotalVolume.Weight = 0.1D;
            TotalCost.TextAlignment = TextAlignment.TopRight;
            TotalCost.Weight = 0.1D;
            TotalEfficiency.TextAlignment = TextAlignment.TopRight;
            TotalEfficiency.Weight = 0.1D;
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
            // FuelLogSummaryByVehicle
            //
            Bands.AddRange(new Band[] { Detail, PageHeader, PageFooter, GroupHeader1, GroupFooter1, ReportFooter });
            Font = new Font("Microsoft Sans Serif", 9.75F);
            Landscape = true;
            Margins = new System.Drawing.Printing.Margins(50, 50, 50, 50);
            PageHeight = 850;
            PageWidth = 1100;
            ShowPreviewMarginLines = false;
            Version = "10.2";
        }
        #endregion
    }
}
