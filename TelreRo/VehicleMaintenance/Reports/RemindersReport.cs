/*
 * Builds a landscape service-reminder report whose rows are grouped by vehicle. The constructor
 * first creates the layout through InitializeComponent, then adds some controls to the base
 * class's FullWidthControls and RightAlignedControls lists, sets the logo box and the header and
 * footer text, and binds labels and cells to DataSource fields. GroupHeader1 groups and sorts rows
 * by VehicleNumber, ModelYear and VEHICLE_ID, and repeats on every page. The Detail band prints
 * one table row per reminder, and PageBreak decides whether each vehicle group ends its page.
 */
#region Using directives

using System;
using System.Drawing;
using System.Globalization;
using DevExpress.XtraReports.UI;

#endregion

namespace TelreRo.VehicleMaintenance.Reports
{
	public class RemindersReport : TelreRo.Common.TelreRoReport
	{
		private DevExpress.XtraReports.UI.DetailBand Detail;
		private DevExpress.XtraReports.UI.PageHeaderBand PageHeader;
		private DevExpress.XtraReports.UI.PageFooterBand PageFooter;
		/// <summary>
		/// Holds the vehicle label, the current odometer reading and the column captions, so these
		/// print above each vehicle's reminders.
		/// </summary>
		private DevExpress.XtraReports.UI.GroupHeaderBand GroupHeader1;
		private DevExpress.XtraReports.UI.GroupFooterBand GroupFooter1;
		private DevExpress.XtraReports.UI.XRPageInfo   xrPageInfoBottomMargin;
		private DevExpress.XtraReports.UI.XRLabel xrLabel1;
		private DevExpress.XtraReports.UI.XRLine xrLine1;
		private DevExpress.XtraReports.UI.XRLabel VehicleDescription;
		private DevExpress.XtraReports.UI.XRTable xrTable1;
		private DevExpress.XtraReports.UI.XRTableRow xrTableRow1;
		/// <summary>
		/// The tables name OddStyle as their even style and EvenStyle as their odd style, so odd
		/// rows get EvenStyle's tinted background.
		/// </summary>
		private DevExpress.XtraReports.UI.XRControlStyle OddStyle;
		private DevExpress.XtraReports.UI.XRControlStyle EvenStyle;
		private DevExpress.XtraReports.UI.XRPageInfo xrPageInfo1;
		private DevExpress.XtraReports.UI.XRLine xrLine2;
		private DevExpress.XtraReports.UI.ReportFooterBand ReportFooter;
		private DevExpress.XtraReports.UI.BottomMarginBand BottomMargin;
		private DevExpress.XtraReports.UI.XRLabel Spacer;
		private DevExpress.XtraReports.UI.XRTableCell NextDueDate;
		private DevExpress.XtraReports.UI.XRTableCell NextDueOdometer;
		private DevExpress.XtraReports.UI.XRLabel OdometerReading;
		private DevExpress.XtraReports.UI.XRLabel LabelOdometer;
		private DevExpress.XtraReports.UI.XRTableCell Description;
		private DevExpress.XtraReports.UI.XRLabel xrLabelCustomHeader;
		private DevExpress.XtraReports.UI.XRLabel xrLabelCustomFooter;
		private DevExpress.XtraReports.UI.XRTable xrTable2;
		private DevExpress.XtraReports.UI.XRTableRow xrTableRow2;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell1;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell3;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCellNotes;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell4;
		private DevExpress.XtraReports.UI.XRPictureBox xrPictureBoxLogo;
	
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		public RemindersReport()
		{
			// Must run first, because every control field stays null until it is created here, and
			// the list additions and bindings below would throw.
			InitializeComponent();

			// Initialize FullWidthControls
			this.FullWidthControls.Add(this.xrLine1);
			this.FullWidthControls.Add(this.xrLine2);
			this.FullWidthControls.Add(this.xrTable1);
			this.FullWidthControls.Add(this.xrTable2);
			this.FullWidthControls.Add(this.xrLabelCustomHeader);
			// Initialize RightAlignedControls
			this.RightAlignedControls.Add(this.xrPageInfo1);
			this.RightAlignedControls.Add(this.OdometerReading);
			this.RightAlignedControls.Add(this.xrPictureBoxLogo);
			// Set Picture Box Name. 
			this.PictureBox = this.xrPictureBoxLogo;
			this.LoadCustomLabels("Service Reminders");
			// Replaces the designer placeholder texts with the base class's CustomFooter and
			// CustomHeader values.
			xrLabelCustomFooter.Text = this.CustomFooter;
			xrLabelCustomHeader.Text = this.CustomHeader;
			// Label Bindings
			this.VehicleDescription.DataBindings.Add("Text"      , this.DataSource, "VehicleNumberDescription"                             );
			// "{0:n1}" shows one decimal with group separators, so 12345.67 prints as "12,345.7"
			// under an en-US culture.
			this.OdometerReading.DataBindings.Add("Text"          , this.DataSource, "OdometerReading"           , "{0:n1}"                 );
			this.NextDueDate.DataBindings.Add("Text"              , this.DataSource, "NextReminderDate"                                     );
			this.NextDueOdometer.DataBindings.Add("Text"          , this.DataSource, "NextReminderOdometer"      , "{0:n1}"                 );
			this.Description.DataBindings.Add("Text"              , this.DataSource, "Description"                                          );
			this.xrTableCellNotes.DataBindings.Add("Text"         , this.DataSource, "Notes"                                                );
			// Index 0 is the only binding added to NextDueDate above. Its format follows the
			// current culture, so an en-US pattern of "M/d/yyyy" gives "{0:M/d/yyyy}".
			this.NextDueDate.DataBindings[0].FormatString = "{0:" + DateTimeFormatInfo.CurrentInfo.ShortDatePattern + "}";
		}

		public bool PageBreak { 
			// Reads true only for AfterBand, so any other break mode on the footer reads as false.
			get { return(this.GroupFooter1.PageBreak == DevExpress.XtraReports.UI.PageBreak.AfterBand); } 
			set 
			{
				// True starts a new page after each vehicle's group footer, and false removes any
				// footer page break.
				if (value == true)
				{
					this.GroupFooter1.PageBreak = DevExpress.XtraReports.UI.PageBreak.AfterBand;
				}
				else
				{
					this.GroupFooter1.PageBreak = DevExpress.XtraReports.UI.PageBreak.None;
				}
			}
		}

		#region IDisposable implementation

		protected override void Dispose( bool disposing )
		{
			// The designer container is disposed only on an explicit dispose, but the base class
			// is always told to release its own resources.
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
		#endregion

		#region Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            Detail = new DetailBand();
            xrTable1 = new XRTable();
            xrTableRow1 = new XRTableRow();
            NextDueDate = new XRTableCell();
            NextDueOdometer = new XRTableCell();
            Description = new XRTableCell();
            xrTableCellNotes = new XRTableCell();
            PageHeader = new PageHeaderBand();
            xrLabelCustomHeader = new XRLabel();
            xrLine1 = new XRLine();
            xrLabel1 = new XRLabel();
            PageFooter = new PageFooterBand();
            xrLabelCustomFooter = new XRLabel();
            xrLine2 = new XRLine();
            xrPageInfoBottomMargin = new XRPageInfo();
            xrPageInfo1 = new XRPageInfo();
            GroupHeader1 = new GroupHeaderBand();
            xrTable2 = new XRTable();
            xrTableRow2 = new XRTableRow();
            xrTableCell1 = new XRTableCell();
            xrTableCell3 = new XRTableCell();
            xrTableCell4 = new XRTableCell();
            LabelOdometer = new XRLabel();
            OdometerReading = new XRLabel();
            VehicleDescription = new XRLabel();
            GroupFooter1 = new GroupFooterBand();
            Spacer = new XRLabel();
            OddStyle = new XRControlStyle();
            EvenStyle = new XRControlStyle();
            ReportFooter = new ReportFooterBand();
            BottomMargin = new BottomMarginBand();
            xrPictureBoxLogo = new XRPictureBox();
            ((System.ComponentModel.ISupportInitialize)(xrTable1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(xrTable2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            Detail.Controls.AddRange(new XRControl[] { xrTable1 });
            Detail.HeightF = 25F;
            Detail.Name = "Detail";
            Detail.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            Detail.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrTable1
            // 
            xrTable1.BorderColor = Color.LightSteelBlue;
            xrTable1.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom;
            xrTable1.EvenStyleName = "OddStyle";
            xrTable1.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            xrTable1.Name = "xrTable1";
            xrTable1.OddStyleName = "EvenStyle";
            xrTable1.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 96F);
            xrTable1.Rows.AddRange(new XRTableRow[] { xrTableRow1 });
            xrTable1.SizeF = new SizeF(950F, 25F);
            xrTable1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrTableRow1
            // 
            xrTableRow1.Cells.AddRange(new XRTableCell[] { NextDueDate, NextDueOdometer, Description, xrTableCellNotes });
            xrTableRow1.Name = "xrTableRow1";
            xrTableRow1.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 96F);
            xrTableRow1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            xrTableRow1.Weight = 1D;
            // 
            // NextDueDate
            // 
            NextDueDate.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            NextDueDate.Name = "NextDueDate";
            NextDueDate.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            NextDueDate.Text = "NextDueDate";
            NextDueDate.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            NextDueDate.Weight = 0.1231578947368421D;
            // 
            // NextDueOdometer
            // 
            NextDueOdometer.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            NextDueOdometer.Name = "NextDueOdometer";
            NextDueOdometer.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            NextDueOdometer.Text = "NextDueOdometer";
            NextDueOdometer.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            NextDueOdometer.Weight = 0.15789473684210525D;
            // 
            // Description
            // 
            Description.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            Description.Name = "Description";
            Description.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            Description.Text = "N/A";
            Description.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            Description.Weight = 0.21528506630345395D;
            // 
            // xrTableCellNotes
            // 
            xrTableCellNotes.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            xrTableCellNotes.Multiline = true;
            xrTableCellNotes.Name = "xrTableCellNotes";
            xrTableCellNotes.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrTableCellNotes.Text = "Notes";
            xrTableCellNotes.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            xrTableCellNotes.Weight = 0.5036623021175987D;
            // 
            // PageHeader
            // 
            PageHeader.Controls.AddRange(new XRControl[] { xrPictureBoxLogo, xrLabelCustomHeader, xrLine1, xrLabel1 });
            PageHeader.HeightF = 55F;
            PageHeader.Name = "PageHeader";
            PageHeader.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            PageHeader.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrLabelCustomHeader
            // 
            xrLabelCustomHeader.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Italic, GraphicsUnit.Point, ((byte)(0)));
            xrLabelCustomHeader.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            xrLabelCustomHeader.Name = "xrLabelCustomHeader";
            xrLabelCustomHeader.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabelCustomHeader.SizeF = new SizeF(750F, 25F);
            xrLabelCustomHeader.Text = "Company Name";
            xrLabelCustomHeader.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrLine1
            // 
            xrLine1.ForeColor = Color.DarkBlue;
            xrLine1.LineWidth = 2;
            xrLine1.LocationFloat = new DevExpress.Utils.PointFloat(0F, 50F);
            xrLine1.Name = "xrLine1";
            xrLine1.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            xrLine1.SizeF = new SizeF(950F, 5F);
            // 
            // xrLabel1
            // 
            xrLabel1.Font = new Font("Microsoft Sans Serif", 14F, FontStyle.Bold | FontStyle.Italic);
            xrLabel1.ForeColor = Color.DarkBlue;
            xrLabel1.LocationFloat = new DevExpress.Utils.PointFloat(0F, 25F);
            xrLabel1.Name = "xrLabel1";
            xrLabel1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel1.SizeF = new SizeF(425F, 25F);
            xrLabel1.Text = "Service Reminders";
            xrLabel1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // PageFooter
            // 
            PageFooter.Controls.AddRange(new XRControl[] { xrLabelCustomFooter, xrLine2, xrPageInfoBottomMargin, xrPageInfo1 });
            PageFooter.HeightF = 33F;
            PageFooter.Name = "PageFooter";
            PageFooter.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            PageFooter.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrLabelCustomFooter
            // 
            xrLabelCustomFooter.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Italic, GraphicsUnit.Point, ((byte)(0)));
            xrLabelCustomFooter.LocationFloat = new DevExpress.Utils.PointFloat(100F, 8F);
            xrLabelCustomFooter.Name = "xrLabelCustomFooter";
            xrLabelCustomFooter.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabelCustomFooter.SizeF = new SizeF(567F, 25F);
            xrLabelCustomFooter.Text = "Company Name - Disclaimer";
            xrLabelCustomFooter.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrLine2
            // 
            xrLine2.ForeColor = Color.DarkBlue;
            xrLine2.LineWidth = 2;
            xrLine2.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            xrLine2.Name = "xrLine2";
            xrLine2.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            xrLine2.SizeF = new SizeF(950F, 5F);
            // 
            // xrPageInfoBottomMargin
            // 
            xrPageInfoBottomMargin.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            xrPageInfoBottomMargin.Format = "Page : {0 } / {1}";
            xrPageInfoBottomMargin.LocationFloat = new DevExpress.Utils.PointFloat(0F, 8F);
            xrPageInfoBottomMargin.Name = "xrPageInfoBottomMargin";
            xrPageInfoBottomMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrPageInfoBottomMargin.SizeF = new SizeF(100F, 25F);
            xrPageInfoBottomMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrPageInfo1
            // 
            xrPageInfo1.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            xrPageInfo1.Format = "{0:dddd, dd MMMM yyyy hh:mm tt}";
            xrPageInfo1.LocationFloat = new DevExpress.Utils.PointFloat(667F, 8F);
            xrPageInfo1.Name = "xrPageInfo1";
            xrPageInfo1.PageInfo = DevExpress.XtraPrinting.PageInfo.DateTime;
            xrPageInfo1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrPageInfo1.SizeF = new SizeF(283F, 25F);
            xrPageInfo1.StylePriority.UsePadding = false;
            xrPageInfo1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // GroupHeader1
            // 
            GroupHeader1.Controls.AddRange(new XRControl[] { xrTable2, LabelOdometer, OdometerReading, VehicleDescription });
            GroupHeader1.GroupFields.AddRange(new GroupField[] { new GroupField("VehicleNumber", XRColumnSortOrder.Ascending), new GroupField("ModelYear", XRColumnSortOrder.Ascending), new GroupField("VEHICLE_ID", XRColumnSortOrder.Ascending) });
            GroupHeader1.HeightF = 58F;
            GroupHeader1.KeepTogether = true;
            GroupHeader1.Name = "GroupHeader1";
            GroupHeader1.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            GroupHeader1.RepeatEveryPage = true;
            GroupHeader1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrTable2
            // 
            xrTable2.BackColor = Color.FromArgb(250, 249, 244);
            xrTable2.BorderColor = Color.LightSteelBlue;
            xrTable2.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom;
            xrTable2.EvenStyleName = "OddStyle";
            xrTable2.LocationFloat = new DevExpress.Utils.PointFloat(0F, 33F);
            xrTable2.Name = "xrTable2";
            xrTable2.OddStyleName = "EvenStyle";
            xrTable2.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 96F);
            xrTable2.Rows.AddRange(new XRTableRow[] { xrTableRow2 });
            xrTable2.SizeF = new SizeF(950F, 25F);
            xrTable2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrTableRow2
            // 
            xrTableRow2.Cells.AddRange(new XRTableCell[] { xrTableCell1, xrTableCell3, xrTableCell4 });
            xrTableRow2.Name = "xrTableRow2";
            xrTableRow2.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 96F);
            xrTableRow2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            xrTableRow2.Weight = 1D;
            // 
            // xrTableCell1
            // 
            xrTableCell1.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            xrTableCell1.Name = "xrTableCell1";
            xrTableCell1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrTableCell1.Text = "Next Reminder";
            xrTableCell1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            xrTableCell1.Weight = 0.2810526315789474D;
            // 
            // xrTableCell3
            // 
            xrTableCell3.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            xrTableCell3.Name = "xrTableCell3";
            xrTableCell3.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrTableCell3.Text = "Description";
            xrTableCell3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            xrTableCell3.Weight = 0.21528506630345395D;
            // 
            // xrTableCell4
            // 
            xrTableCell4.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            xrTableCell4.Name = "xrTableCell4";
            xrTableCell4.StylePriority.UseFont = false;
            xrTableCell4.StylePriority.UseTextAlignment = false;
            xrTableCell4.Text = "Notes";
            xrTableCell4.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            xrTableCell4.Weight = 0.5036623021175988D;
            // 
            // LabelOdometer
            // 
            LabelOdometer.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            LabelOdometer.LocationFloat = new DevExpress.Utils.PointFloat(725F, 4F);
            LabelOdometer.Name = "LabelOdometer";
            LabelOdometer.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            LabelOdometer.SizeF = new SizeF(142F, 25F);
            LabelOdometer.Text = "Current Odometer:";
            LabelOdometer.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // OdometerReading
            // 
            OdometerReading.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            OdometerReading.LocationFloat = new DevExpress.Utils.PointFloat(867F, 4F);
            OdometerReading.Name = "OdometerReading";
            OdometerReading.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            OdometerReading.SizeF = new SizeF(83F, 25F);
            OdometerReading.StylePriority.UsePadding = false;
            OdometerReading.Text = "Odometer";
            OdometerReading.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // VehicleDescription
            // 
            VehicleDescription.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            VehicleDescription.LocationFloat = new DevExpress.Utils.PointFloat(0F, 5F);
            VehicleDescription.Name = "VehicleDescription";
            VehicleDescription.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            VehicleDescription.SizeF = new SizeF(708F, 25F);
            VehicleDescription.Text = "VehicleDescription";
            VehicleDescription.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // GroupFooter1
            // 
            GroupFooter1.Controls.AddRange(new XRControl[] { Spacer });
            GroupFooter1.HeightF = 34F;
            GroupFooter1.Name = "GroupFooter1";
            GroupFooter1.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            GroupFooter1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // Spacer
            // 
            Spacer.LocationFloat = new DevExpress.Utils.PointFloat(25F, 0F);
            Spacer.Name = "Spacer";
            Spacer.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            Spacer.SizeF = new SizeF(100F, 34F);
            Spacer.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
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
            // ReportFooter
            // 
            ReportFooter.HeightF = 0F;
            ReportFooter.Name = "ReportFooter";
            ReportFooter.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            ReportFooter.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // BottomMargin
            // 
            BottomMargin.HeightF = 50F;
            BottomMargin.Name = "BottomMargin";
            BottomMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            BottomMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrPictureBoxLogo
            // 
            xrPictureBoxLogo.LocationFloat = new DevExpress.Utils.PointFloat(750F, 0F);
            xrPictureBoxLogo.Name = "xrPictureBoxLogo";
            xrPictureBoxLogo.SizeF = new SizeF(200F, 50F);
            xrPictureBoxLogo.Sizing = DevExpress.XtraPrinting.ImageSizeMode.ZoomImage;
            // 
            // RemindersReport
            // 
            Bands.AddRange(new Band[] { Detail, PageHeader, PageFooter, GroupHeader1, GroupFooter1, ReportFooter, BottomMargin });
            Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            Landscape = true;
            Margins = new System.Drawing.Printing.Margins(50, 50, 50, 50);
            PageHeight = 850;
            PageWidth = 1100;
            ShowPreviewMarginLines = false;
            StyleSheet.AddRange(new XRControlStyle[] { OddStyle, EvenStyle });
            Version = "10.2";
            Watermark.Font = new Font("Microsoft Sans Serif", 36F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            ((System.ComponentModel.ISupportInitialize)(xrTable1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(xrTable2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }

		#endregion
	}
}
