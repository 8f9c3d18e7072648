/*
 * Prints service schedules grouped by vehicle. A group header, sorted by vehicle number, model
 * year and vehicle id, shows the vehicle description, its current odometer and the column
 * captions. The detail rows list each scheduled service. The constructor builds the designer
 * layout and registers controls with the base report's width and alignment lists. It then loads
 * the custom header and footer and binds labels and cells to data columns. PageBreak lets a caller
 * start each vehicle on a new page.
 */
using System.Drawing;
using DevExpress.Utils;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using TelreRo.Common;

namespace TelreRo.VehicleMaintenance.Reports
{
    /// <summary>
    /// Service Schedules: the scheduled services of SERVICESCHEDULES under each vehicle, by due date.
    /// </summary>
    public class ScheduledServiceReport : TelreRoReport
    {
        private DetailBand Detail;
        private PageHeaderBand PageHeader;
        private PageFooterBand PageFooter;
        private GroupHeaderBand GroupHeader1;
        private GroupFooterBand GroupFooter1;
        private XRLabel xrLabelCustomHeader;
        private XRLabel xrLabel1;
        private XRPictureBox xrPictureBoxLogo;
        private XRLine xrLine1;
        private XRLabel VehicleDescription;
        private XRLabel OdometerReading;
        /// <summary>
        /// Column captions sit in GroupHeader1, not the page header, so they print under each
        /// vehicle line, and the group header repeats on every page its group spans.
        /// </summary>
        private XRTable xrTable1;
        private XRTableRow xrTableRow2;
        private XRTableCell xrTableCell1, xrTableCell2, xrTableCell3, xrTableCell4, xrTableCell5, xrTableCell6;
        private XRTable ScheduleTable;
        private XRTableRow xrTableRow1;
        private XRTableCell NextDueDate;
        private XRTableCell NextDueOdometer;
        private XRTableCell Description;
        private XRTableCell CompletionDate;
        private XRTableCell CompletionOdometer;
        private XRTableCell Notes;
        private XRLine xrLine2;
        private XRLabel xrLabelCustomFooter;
        private XRPageInfo xrPageInfo1;
        private XRPageInfo xrPageInfoBottomMargin;
        private XRControlStyle OddStyle;

        public ScheduledServiceReport()
        {
            InitializeComponent();
            FullWidthControls.Add(xrLine1);
            FullWidthControls.Add(xrLine2);
            FullWidthControls.Add(xrTable1);
            FullWidthControls.Add(ScheduleTable);
            RightAlignedControls.Add(xrPageInfo1);
            RightAlignedControls.Add(xrPictureBoxLogo);
            // OdometerReading spans x 700 to 1000, so it is listed with the right-aligned
            // controls.
            RightAlignedControls.Add(OdometerReading);
            PictureBox = xrPictureBoxLogo;

            LoadCustomLabels("Service Schedules");
            xrLabelCustomFooter.Text = CustomFooter;
            xrLabelCustomHeader.Text = CustomHeader;

            VehicleDescription.DataBindings.Add("Text", DataSource, "VEHICLENUMBERDESCRIPTION");
            // The format carries its own caption, e.g. 12345.67 prints as Current Odometer:
            // 12,345.7 in an en-US culture; due odometers below use n0 and completion readings use
            // n1.
            OdometerReading.DataBindings.Add("Text", DataSource, "ODOMETERREADING", "Current Odometer: {0:n1}");
            NextDueDate.DataBindings.Add("Text", DataSource, "NEXTDUEDATE", "{0:d}");
            NextDueOdometer.DataBindings.Add("Text", DataSource, "NEXTDUEODOMETER", "{0:n0}");
            Description.DataBindings.Add("Text", DataSource, "DESCRIPTION");
            CompletionDate.DataBindings.Add("Text", DataSource, "COMPLETIONDATE", "{0:d}");
            CompletionOdometer.DataBindings.Add("Text", DataSource, "COMPLETIONODOMETERREADING", "{0:n1}");
            Notes.DataBindings.Add("Text", DataSource, "NOTES");
        }

        /// <summary>
        /// True sets a page break after GroupFooter1, so each vehicle group ends its page; false
        /// clears it. InitializeComponent sets no break on that footer.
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
            ScheduleTable = new XRTable();
            xrTableRow1 = new XRTableRow();
            NextDueDate = new XRTableCell();
            NextDueOdometer = new XRTableCell();
            Description = new XRTableCell();
            CompletionDate = new XRTableCell();
            CompletionOdometer = new XRTableCell();
            Notes = new XRTableCell();
            PageHeader = new PageHeaderBand();
            xrPictureBoxLogo = new XRPictureBox();
            xrLabelCustomHeader = new XRLabel();
            xrLabel1 = new XRLabel();
            xrLine1 = new XRLine();
            GroupHeader1 = new GroupHeaderBand();
            VehicleDescription = new XRLabel();
            OdometerReading = new XRLabel();
            xrTable1 = new XRTable();
            xrTableRow2 = new XRTableRow();
            xrTableCell1 = new XRTableCell();
            xrTableCell2 = new XRTableCell();
            xrTableCell3 = new XRTableCell();
            xrTableCell4 = new XRTableCell();
            xrTableCell5 = new XRTableCell();
            xrTableCell6 = new XRTableCell();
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
            Detail.Controls.AddRange(new XRControl[] { ScheduleTable });
            Detail.HeightF = 25F;
            //
            // ScheduleTable
            //
            ScheduleTable.LocationFloat = new PointFloat(0F, 0F);
            ScheduleTable.Rows.AddRange(new XRTableRow[] { xrTableRow1 });
            ScheduleTable.SizeF = new SizeF(1000F, 25F);
            xrTableRow1.Cells.AddRange(new XRTableCell[] { NextDueDate, NextDueOdometer, Description, CompletionDate, CompletionOdometer, Notes });
            xrTableRow1.OddStyleName = "OddStyle";
            xrTableRow1.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            NextDueDate.Weight = 0.1D;
            NextDueOdometer.TextAlignment = TextAlignment.TopRight;
            NextDueOdometer.Weight = 0.11D;
            Description.Weight = 0.22D;
            CompletionDate.Weight = 0.1D;
            CompletionOdometer.TextAlignment = TextAlignment.TopRight;
            CompletionOdometer.Weight = 0.11D;
            Notes.Multiline = true;
            Notes.Weight = 0.36D;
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
            xrLabel1.Text = "Service Schedules";
            xrLine1.ForeColor = Color.DarkBlue;
            xrLine1.LineWidth = 2;
            xrLine1.LocationFloat = new PointFloat(0F, 50F);
            xrLine1.SizeF = new SizeF(1000F, 10F);
            //
            // GroupHeader1
            //
            GroupHeader1.Controls.AddRange(new XRControl[] { VehicleDescription, OdometerReading, xrTable1 });
            GroupHeader1.GroupFields.AddRange(new GroupField[] { new GroupField("VEHICLENUMBER", XRColumnSortOrder.Ascending), new GroupField("MODELYEAR", XRColumnSortOrder.Ascending), new GroupField("VEHICLE_ID", XRColumnSortOrder.Ascending) });
            GroupHeader1.HeightF = 58F;
            GroupHeader1.KeepTogether = true;
            GroupHeader1.RepeatEveryPage = true;
            VehicleDescription.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold);
            VehicleDescription.LocationFloat = new PointFloat(0F, 5F);
            VehicleDescription.SizeF = new SizeF(650F, 25F);
            OdometerReading.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold);
            OdometerReading.LocationFloat = new PointFloat(700F, 5F);
            OdometerReading.SizeF = new SizeF(300F, 25F);
            OdometerReading.TextAlignment = TextAlignment.TopRight;
            //
            // xrTable1
            //
            xrTable1.BackColor = Color.FromArgb(250, 249, 244);
            xrTable1.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Bold);
            xrTable1.LocationFloat = new PointFloat(0F, 33F);
            xrTable1.Rows.AddRange(new XRTableRow[] { xrTableRow2 });
            xrTable1.SizeF = new SizeF(1000F, 25F);
            xrTableRow2.Cells.AddRange(new XRTableCell[] { xrTableCell1, xrTableCell2, xrTableCell3, xrTableCell4, xrTableCell5, xrTableCell6 });
            xrTableRow2.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            xrTableRow2.TextAlignment = TextAlignment.MiddleLeft;
            xrTableCell1.Text = "Next Due";
            xrTableCell1.Weight = 0.1D;
            xrTableCell2.Text = "Due Odometer";
            xrTableCell2.TextAlignment = TextAlignment.MiddleRight;
            xrTableCell2.Weight = 0.11D;
            xrTableCell3.Text = "Service";
            xrTableCell3.Weight = 0.22D;
            xrTableCell4.Text = "Last Done";
            xrTableCell4.Weight = 0.1D;
            xrTableCell5.Text = "Last Odometer";
            xrTableCell5.TextAlignment = TextAlignment.MiddleRight;
            xrTableCell5.Weight = 0.11D;
            xrTableCell6.Text = "Notes";
            xrTableCell6.Weight = 0.36D;
            //
            // GroupFooter1
            //
            GroupFooter1.HeightF = 20F;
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
            // ScheduledServiceReport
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
