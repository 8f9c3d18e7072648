/*
 * Builds a landscape DevExpress report over fuel-log rows grouped by STATEPROVINCE and then
 * FUELGRADE, both ascending. The detail band is empty, so one group-footer line prints per
 * state/province and grade pair, followed by a grand total. The volume cells' BeforePrint handlers
 * call ShowTotals, which sums VOLUME and TOTAL over the matching rows through the base class's Sum
 * and fills volume, cost and average price together. The total line has four cells, its label
 * spanning the width of the two name columns (0.3 + 0.25 = 0.55).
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
    /// Fuel Log Summary by State/Province: one line per state or province and fuel grade of FUELLOGDATAVIEW with the fuel bought, its cost and average price.
    /// </summary>
    public class FuelLogSummaryByStateAndType : TelreRoReport
    {
        private DetailBand Detail;
        private PageHeaderBand PageHeader;
        private PageFooterBand PageFooter;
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
        private XRTableCell xrTableCell1, xrTableCell2, xrTableCell3, xrTableCell4, xrTableCell5;
        private XRTable xrTable2;
        private XRTableRow xrTableRow3;
        /// <summary>
        /// Bound to STATEPROVINCE; its text, together with FuelGrade's, selects the rows ShowTotals
        /// sums for that footer line.
        /// </summary>
        private XRTableCell StateProvince;
        private XRTableCell FuelGrade;
        private XRTableCell Volume;
        private XRTableCell Cost;
        private XRTableCell PricePerUnit;
        private XRTable xrTable3;
        private XRTableRow xrTableRow4;
        private XRTableCell xrTableCell6;
        private XRTableCell TotalVolume;
        private XRTableCell TotalCost;
        private XRTableCell TotalPricePerUnit;
        private XRLine xrLine2;
        private XRLabel xrLabelCustomFooter;
        private XRPageInfo xrPageInfo1;
        private XRPageInfo xrPageInfoBottomMargin;

        public FuelLogSummaryByStateAndType()
        {
            InitializeComponent();
            FullWidthControls.Add(xrLine1);
            FullWidthControls.Add(xrLine2);
            FullWidthControls.Add(xrTable1);
            FullWidthControls.Add(xrTable2);
            FullWidthControls.Add(xrTable3);
            RightAlignedControls.Add(xrPageInfo1);
            RightAlignedControls.Add(xrPictureBoxLogo);
            PictureBox = xrPictureBoxLogo;

            LoadCustomLabels("Fuel Log Summary by State/Province");
            xrLabelCustomFooter.Text = CustomFooter;
            xrLabelCustomHeader.Text = CustomHeader;

            // Both name cells are bound to the two group fields, so every footer line shows the
            // pair it sums.
            StateProvince.DataBindings.Add("Text", DataSource, "STATEPROVINCE");
            FuelGrade.DataBindings.Add("Text", DataSource, "FUELGRADE");
            Volume.BeforePrint += Volume_BeforePrint;
            TotalVolume.BeforePrint += TotalVolume_BeforePrint;
        }

        public string ReportHeaderDateRange
        {
            get { return xrLabelDateRange.Text; }
            set { xrLabelDateRange.Text = value; }
        }

        /// <summary>
        /// Shows the volume, cost and average price of the report's rows of one state or province and fuel grade (all rows when StateProvince is null).
        /// </summary>
        private void ShowTotals(string StateProvince, string FuelGrade, XRTableCell volume, XRTableCell cost, XRTableCell pricePerUnit)
        {
            // && binds tighter than ||, so this reads null || (state matches && grade matches): a
            // null StateProvince takes every row, otherwise both columns must match; the
            // parameters hide the cell fields of the same names.
            Func<DataRowView, bool> ofGroup = row => StateProvince == null || row["STATEPROVINCE"].ToString() == StateProvince && row["FUELGRADE"].ToString() == FuelGrade;
            decimal totalVolume = Sum("VOLUME", ofGroup), totalCost = Sum("TOTAL", ofGroup);
            volume.Text = totalVolume.ToString("n2");
            cost.Text = string.Format(UnitOfMeasure.CurrencyFormatString, totalCost);
            // The average is cost over volume, e.g. 150.00 over 40.00 gives 3.75 shown with the
            // currency format; a zero total volume shows blank instead of throwing a decimal
            // DivideByZeroException.
            pricePerUnit.Text = totalVolume > 0 ? string.Format(UnitOfMeasure.CurrencyFormatString, totalCost / totalVolume) : string.Empty;
        }

        private void Volume_BeforePrint(object sender, CancelEventArgs e)
        {
            ShowTotals(StateProvince.Text, FuelGrade.Text, Volume, Cost, PricePerUnit);
        }

        private void TotalVolume_BeforePrint(object sender, CancelEventArgs e)
        {
            // Only StateProvince is tested for null, so the grade argument has no effect on the
            // grand total.
            ShowTotals(null, null, TotalVolume, TotalCost, TotalPricePerUnit);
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
            GroupFooter1 = new GroupFooterBand();
            xrTable2 = new XRTable();
            xrTableRow3 = new XRTableRow();
            StateProvince = new XRTableCell();
            FuelGrade = new XRTableCell();
            Volume = new XRTableCell();
            Cost = new XRTableCell();
            PricePerUnit = new XRTableCell();
            ReportFooter = new ReportFooterBand();
            xrTable3 = new XRTable();
            xrTableRow4 = new XRTableRow();
            xrTableCell6 = new XRTableCell();
            TotalVolume = new XRTableCell();
            TotalCost = new XRTableCell();
            TotalPricePerUnit = new XRTableCell();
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
            xrLabel1.Text = "Fuel Log Summary by State/Province";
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
            GroupHeader1.GroupFields.AddRange(new GroupField[] { new GroupField("STATEPROVINCE", XRColumnSortOrder.Ascending), new GroupField("FUELGRADE", XRColumnSortOrder.Ascending) });
            GroupHeader1.HeightF = 0F;
            //
            // xrTable1
            //
            xrTable1.BackColor = Color.FromArgb(250, 249, 244);
            xrTable1.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Bold);
            xrTable1.LocationFloat = new PointFloat(0F, 60F);
            xrTable1.Rows.AddRange(new XRTableRow[] { xrTableRow2 });
            xrTable1.SizeF = new SizeF(1000F, 25F);
            xrTableRow2.Cells.AddRange(new XRTableCell[] { xrTableCell1, xrTableCell2, xrTableCell3, xrTableCell4, xrTableCell5 });
            xrTableRow2.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            xrTableRow2.TextAlignment = TextAlignment.MiddleLeft;
            xrTableCell1.Text = "State/Province";
            xrTableCell1.Weight = 0.3D;
            xrTableCell2.Text = "Fuel Type";
            xrTableCell2.Weight = 0.25D;
            xrTableCell3.Text = "Volume";
            xrTableCell3.TextAlignment = TextAlignment.MiddleRight;
            xrTableCell3.Weight = 0.15D;
            xrTableCell4.Text = "Cost";
            xrTableCell4.TextAlignment = TextAlignment.MiddleRight;
            xrTableCell4.Weight = 0.15D;
            xrTableCell5.Text = "Average Price";
            xrTableCell5.TextAlignment = TextAlignment.MiddleRight;
            xrTableCell5.Weight = 0.15D;
            //
            // GroupFooter1
            //
            GroupFooter1.Controls.AddRange(new XRControl[] { xrTable2 });
            GroupFooter1.HeightF = 25F;
            xrTable2.LocationFloat = new PointFloat(0F, 0F);
            xrTable2.Rows.AddRange(new XRTableRow[] { xrTableRow3 });
            xrTable2.SizeF = new SizeF(1000F, 25F);
            xrTableRow3.Cells.AddRange(new XRTableCell[] { StateProvince, FuelGrade, Volume, Cost, PricePerUnit });
            xrTableRow3.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            StateProvince.Weight = 0.3D;
            FuelGrade.Weight = 0.25D;
            Volume.TextAlignment = TextAlignment.TopRight;
            Volume.Weight = 0.15D;
            Cost.TextAlignment = TextAlignment.TopRight;
            Cost.Weight = 0.15D;
            PricePerUnit.TextAlignment = TextAlignment.TopRight;
            PricePerUnit.Weight = 0.15D;
            //
            // ReportFooter
            //
            ReportFooter.Controls.AddRange(new XRControl[] { xrTable3 });
            ReportFooter.HeightF = 34F;
            xrTable3.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold);
            xrTable3.LocationFloat = new PointFloat(0F, 5F);
            xrTable3.Rows.AddRange(new XRTableRow[] { xrTableRow4 });
            xrTable3.SizeF = new SizeF(1000F, 25F);
            xrTableRow4.Cells.AddRange(new XRTableCell[] { xrTableCell6, TotalVolume, TotalCost, TotalPricePerUnit });
            xrTableRow4.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            xrTableCell6.Text = "Total:";
            xrTableCell6.TextAlignment = TextAlignment.TopRight;
            xrTableCell6.Weight = 0.55D;
            TotalVolume.TextAlignment = TextAlignment.TopRight;
            TotalVolume.Weight = 0.15D;
            TotalCost.TextAlignment = TextAlignment.TopRight;
            TotalCost.Weight = 0.15D;
            TotalPricePerUnit.TextAlignment = TextAlignment.TopRight;
            TotalPricePerUnit.Weight = 0.15D;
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
            // FuelLogSummaryByStateAndType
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
