/*
 * Builds a landscape report that lists expense lines one per detail row. Rows are grouped by
 * vehicle number, model year and vehicle ID, and sorted by completion date and service ID within
 * each group. The constructor lays out the bands through InitializeComponent, registers controls
 * with the base report, loads the header and footer labels, then binds each cell to a data column.
 * The vehicle and report totals are not bound sums: their BeforePrint handlers call Total, which
 * sums EXPENSE_AMOUNT over the matching rows. PageBreak lets a caller start each vehicle on a new
 * page.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using DevExpress.Utils;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using TelreRo.Common;
using TelreRo.VehicleMaintenance.BusinessLogic;

namespace TelreRo.VehicleMaintenance.Reports
{
    /// <summary>
    /// Service and Expense Detail: the expense lines of SERVICEEXPENSEVIEW grouped by vehicle, with the vehicle's and the report's total.
    /// </summary>
    public class ServiceAndExpenseDetail : TelreRoReport
    {
        private DetailBand Detail;
        private PageHeaderBand PageHeader;
        private PageFooterBand PageFooter;
        private GroupHeaderBand GroupHeader1;
        private GroupFooterBand GroupFooter1;
        private ReportFooterBand ReportFooter;
        private XRLabel xrLabelCustomHeader;
        private XRLabel xrLabel1;
        private XRPictureBox xrPictureBoxLogo;
        private XRLine xrLine1;
        private XRLabel VehicleDescription;
        private XRTable xrTable1;
        private XRTableRow xrTableRow2;
        /// <summary>
        /// Column headings for the group header. Their weights match the detail cells one for one
        /// and add up to 1.0, so the headings line up over the values.
        /// </summary>
        private XRTableCell xrTableCell1, xrTableCell2, xrTableCell3, xrTableCell4, xrTableCell5, xrTableCell6, xrTableCell7, xrTableCell8;
        private XRTable ExpenseTable;
        private XRTableRow xrTableRow1;
        private XRTableCell CompletionDate;
        private XRTableCell Odometer;
        private XRTableCell ServiceDescription;
        private XRTableCell ExpenseType;
        private XRTableCell ExpenseDescription;
        private XRTableCell Quantity;
        private XRTableCell UnitAmount;
        private XRTableCell ExpenseAmount;
        private XRTable xrTable2;
        private XRTableRow xrTableRow3;
        private XRTableCell xrTableCell9;
        /// <summary>
        /// Its weight of 0.12 equals the Amount column's, so the vehicle total prints directly
        /// under the line amounts.
        /// </summary>
        private XRTableCell VehicleTotal;
        private XRTable xrTable3;
        private XRTableRow xrTableRow4;
        private XRTableCell xrTableCell10;
        private XRTableCell ReportTotal;
        private XRLine xrLine2;
        private XRLabel xrLabelCustomFooter;
        private XRPageInfo xrPageInfo1;
        private XRPageInfo xrPageInfoBottomMargin;
        /// <summary>
        /// Tints every odd detail row through OddStyleName, using the same color as the column
        /// heading row.
        /// </summary>
        private XRControlStyle OddStyle;

        public ServiceAndExpenseDetail()
        {
            // Must run first, because every control field is null until it is called and the lines
            // below use them.
            InitializeComponent();
            FullWidthControls.Add(xrLine1);
            FullWidthControls.Add(xrLine2);
            FullWidthControls.Add(xrTable1);
            FullWidthControls.Add(ExpenseTable);
            FullWidthControls.Add(xrTable2);
            FullWidthControls.Add(xrTable3);
            RightAlignedControls.Add(xrPageInfo1);
            RightAlignedControls.Add(xrPictureBoxLogo);
            PictureBox = xrPictureBoxLogo;

            // The custom footer and header text are read only after this call has run with the
            // report's title.
            LoadCustomLabels("Service and Expense Detail");
            xrLabelCustomFooter.Text = CustomFooter;
            xrLabelCustomHeader.Text = CustomHeader;

            // Total formats with this same string, so line amounts and totals look alike.
            string currency = UnitOfMeasure.CurrencyFormatString;
            VehicleDescription.DataBindings.Add("Text", DataSource, "VEHICLE_DESCRIPTION");
            CompletionDate.DataBindings.Add("Text", DataSource, "COMPLETION_DATE", "{0:d}");
            // "{0:n1}" gives one decimal with group separators; for example, 12345.67 becomes
            // 12,345.7 under an en-US culture.
            Odometer.DataBindings.Add("Text", DataSource, "ODOMETER_READING", "{0:n1}");
            ServiceDescription.DataBindings.Add("Text", DataSource, "SERVICE_DESCRIPTION");
            ExpenseType.DataBindings.Add("Text", DataSource, "EXPENSE_TYPE");
            ExpenseDescription.DataBindings.Add("Text", DataSource, "EXPENSE_DESCRIPTION");
            Quantity.DataBindings.Add("Text", DataSource, "QUANTITY", "{0:n2}");
            UnitAmount.DataBindings.Add("Text", DataSource, "UNIT_AMOUNT", currency);
            ExpenseAmount.DataBindings.Add("Text", DataSource, "EXPENSE_AMOUNT", currency);
            // the total cell holds the group's vehicle ID until BeforePrint turns it into the vehicle's total
            VehicleTotal.DataBindings.Add("Text", DataSource, "VEHICLEID");
            VehicleTotal.BeforePrint += VehicleTotal_BeforePrint;
            ReportTotal.BeforePrint += ReportTotal_BeforePrint;
        }

        /// <summary>
        /// True sets a page break after each vehicle's footer. Any PageBreak value other than
        /// AfterBand reads back as false.
        /// </summary>
        public bool PageBreak
        {
            get { return GroupFooter1.PageBreak == DevExpress.XtraReports.UI.PageBreak.AfterBand; }
            set { GroupFooter1.PageBreak = value ? DevExpress.XtraReports.UI.PageBreak.AfterBand : DevExpress.XtraReports.UI.PageBreak.None; }
        }

        /// <summary>
        /// Sum of the expense amounts of the report's rows (of one vehicle when VehicleID is given), formatted as currency.
        /// </summary>
        private string Total(string VehicleID)
        {
            // A null VehicleID keeps every row. Otherwise only rows whose VEHICLEID text equals it
            // are kept; for example, two rows of 40.00 and 12.50 give 52.50 in the currency
            // format.
            return string.Format(UnitOfMeasure.CurrencyFormatString, Sum("EXPENSE_AMOUNT", row => VehicleID == null || row["VEHICLEID"].ToString() == VehicleID));
        }

        private void VehicleTotal_BeforePrint(object sender, CancelEventArgs e)
        {
            // The getter still returns the bound vehicle ID here, and the setter replaces it with
            // that vehicle's total.
            VehicleTotal.Text = Total(VehicleTotal.Text);
        }

        private void ReportTotal_BeforePrint(object sender, CancelEventArgs e)
        {
            ReportTotal.Text = Total(null);
        }

        #region Component Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            Detail = new DetailBand();
            ExpenseTable = new XRTable();
            xrTableRow1 = new XRTableRow();
            CompletionDate = new XRTableCell();
            Odometer = new XRTableCell();
            ServiceDescription = new XRTableCell();
            ExpenseType = new XRTableCell();
            ExpenseDescription = new XRTableCell();
            Quantity = new XRTableCell();
            UnitAmount = new XRTableCell();
            ExpenseAmount = new XRTableCell();
            PageHeader = new PageHeaderBand();
            xrPictureBoxLogo = new XRPictureBox();
            xrLabelCustomHeader = new XRLabel();
            xrLabel1 = new XRLabel();
            xrLine1 = new XRLine();
            GroupHeader1 = new GroupHeaderBand();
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
            GroupFooter1 = new GroupFooterBand();
            xrTable2 = new XRTable();
            xrTableRow3 = new XRTableRow();
            xrTableCell9 = new XRTableCell();
            VehicleTotal = new XRTableCell();
            ReportFooter = new ReportFooterBand();
            xrTable3 = new XRTable();
            xrTableRow4 = new XRTableRow();
            xrTableCell10 = new XRTableCell();
            ReportTotal = new XRTableCell();
            PageFooter = new PageFooterBand();
            xrLine2 = new XRLine();
            xrLabelCustomFooter = new XRLabel();
            xrPageInfo1 = new XRPageInfo();
            xrPageInfoBottomMargin = new XRPageInfo();
            OddStyle = new XRControlStyle();
            //
            // Detail
            //
            Detail.Controls.AddRange(new XRControl[] { ExpenseTable });
            Detail.HeightF = 25F;
            Detail.SortFields.AddRange(new GroupField[] { new GroupField("COMPLETION_DATE", XRColumnSortOrder.Ascending), new GroupField("SERVICEID", XRColumnSortOrder.Ascending) });
            //
            // ExpenseTable
            //
            ExpenseTable.LocationFloat = new PointFloat(0F, 0F);
            ExpenseTable.Rows.AddRange(new XRTableRow[] { xrTableRow1 });
            ExpenseTable.SizeF = new SizeF(1000F, 25F);
            xrTableRow1.Cells.AddRange(new XRTableCell[] { CompletionDate, Odometer, ServiceDescription, ExpenseType, ExpenseDescription, Quantity, UnitAmount, ExpenseAmount });
            xrTableRow1.OddStyleName = "OddStyle";
            xrTableRow1.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            CompletionDate.Weight = 0.09D;
            Odometer.TextAlignment = TextAlignment.TopRight;
            Odometer.Weight = 0.09D;
            ServiceDescription.Weight = 0.2D;
            ExpenseType.Weight = 0.12D;
            ExpenseDescription.Weight = 0.2D;
            Quantity.TextAlignment = TextAlignment.TopRight;
            Quantity.Weight = 0.08D;
            UnitAmount.TextAlignment = TextAlignment.TopRight;
            UnitAmount.Weight = 0.1D;
            ExpenseAmount.TextAlignment = TextAlignment.TopRight;
            ExpenseAmount.Weight = 0.12D;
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
            xrLabel1.Text = "Service and Expense Detail";
            xrLine1.ForeColor = Color.DarkBlue;
            xrLine1.LineWidth = 2;
            xrLine1.LocationFloat = new PointFloat(0F, 50F);
            xrLine1.SizeF = new SizeF(1000F, 10F);
            //
            // GroupHeader1
            //
            GroupHeader1.Controls.AddRange(new XRControl[] { VehicleDescription, xrTable1 });
            GroupHeader1.GroupFields.AddRange(new GroupField[] { new GroupField("VEHICLE_NUMBER", XRColumnSortOrder.Ascending), new GroupField("MODEL_YEAR", XRColumnSortOrder.Ascending), new GroupField("VEHICLEID", XRColumnSortOrder.Ascending) });
            GroupHeader1.HeightF = 58F;
            GroupHeader1.KeepTogether = true;
            GroupHeader1.RepeatEveryPage = true;
            VehicleDescription.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold);
            VehicleDescription.LocationFloat = new PointFloat(0F, 5F);
            VehicleDescription.SizeF = new SizeF(750F, 25F);
            //
            // xrTable1
            //
            xrTable1.BackColor = Color.FromArgb(250, 249, 244);
            xrTable1.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Bold);
            xrTable1.LocationFloat = new PointFloat(0F, 33F);
            xrTable1.Rows.AddRange(new XRTableRow[] { xrTableRow2 });
            xrTable1.SizeF = new SizeF(1000F, 25F);
            xrTableRow2.Cells.AddRange(new XRTableCell[] { xrTableCell1, xrTableCell2, xrTableCell3, xrTableCell4, xrTableCell5, xrTableCell6, xrTableCell7, xrTableCell8 });
            xrTableRow2.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            xrTableRow2.TextAlignment = TextAlignment.MiddleLeft;
            xrTableCell1.Text = "Date";
            xrTableCell1.Weight = 0.09D;
            xrTableCell2.Text = "Odometer";
            xrTableCell2.TextAlignment = TextAlignment.MiddleRight;
            xrTableCell2.Weight = 0.09D;
            xrTableCell3.Text = "Service";
            xrTableCell3.Weight = 0.2D;
            xrTableCell4.Text = "Expense Type";
            xrTableCell4.Weight = 0.12D;
            xrTableCell5.Text = "Description";
            xrTableCell5.Weight = 0.2D;
            xrTableCell6.Text = "Quantity";
            xrTableCell6.TextAlignment = TextAlignment.MiddleRight;
            xrTableCell6.Weight = 0.08D;
            xrTableCell7.Text = "Unit Cost";
            xrTableCell7.TextAlignment = TextAlignment.MiddleRight;
            xrTableCell7.Weight = 0.1D;
            xrTableCell8.Text = "Amount";
            xrTableCell8.TextAlignment = TextAlignment.MiddleRight;
            xrTableCell8.Weight = 0.12D;
            //
            // GroupFooter1
            //
            GroupFooter1.Controls.AddRange(new XRControl[] { xrTable2 });
            GroupFooter1.HeightF = 34F;
            xrTable2.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold);
            xrTable2.LocationFloat = new PointFloat(0F, 2F);
            xrTable2.Rows.AddRange(new XRTableRow[] { xrTableRow3 });
            xrTable2.SizeF = new SizeF(1000F, 25F);
            xrTableRow3.Cells.AddRange(new XRTableCell[] { xrTableCell9, VehicleTotal });
            xrTableRow3.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            xrTableCell9.Text = "Vehicle Total:";
            xrTableCell9.TextAlignment = TextAlignment.TopRight;
            xrTableCell9.Weight = 0.88D;
            VehicleTotal.TextAlignment = TextAlignment.TopRight;
            VehicleTotal.Weight = 0.12D;
            //
            // ReportFooter
            //
            ReportFooter.Controls.AddRange(new XRControl[] { xrTable3 });
            ReportFooter.HeightF = 34F;
            xrTable3.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold);
            xrTable3.LocationFloat = new PointFloat(0F, 2F);
            xrTable3.Rows.AddRange(new XRTableRow[] { xrTableRow4 });
            xrTable3.SizeF = new SizeF(1000F, 25F);
            xrTableRow4.Cells.AddRange(new XRTableCell[] { xrTableCell10, ReportTotal });
            xrTableRow4.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            xrTableCell10.Text = "Report Total:";
            xrTableCell10.TextAlignment = TextAlignment.TopRight;
            xrTableCell10.Weight = 0.88D;
            ReportTotal.TextAlignment = TextAlignment.TopRight;
            ReportTotal.Weight = 0.12D;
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
            // ServiceAndExpenseDetail
            //
            Bands.AddRange(new Band[] { Detail, PageHeader, PageFooter, GroupHeader1, GroupFooter1, ReportFooter });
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
