/*
 * Builds a landscape vendor address list report on the TelreRoReport base. InitializeComponent
 * lays out a page header (logo, custom header text, title, rule, bold column captions), a
 * seven-cell detail row and a page footer (custom footer text, date, page number). The constructor
 * then registers controls with the base report, hands it the logo box, loads custom labels for
 * "Vendor Addresses" and binds each detail cell to a data source column.
 */
using System;
using System.Drawing;
using System.Drawing.Printing;

using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using DevExpress.Utils;
using TelreRo.Common;

namespace TelreRo.VehicleMaintenance.Reports
{
	/// <summary>
	/// Summary description for VendorList.
	/// </summary>
	public class VendorList : TelreRo.Common.TelreRoReport
	{
    private DevExpress.XtraReports.UI.DetailBand Detail;
		private DevExpress.XtraReports.UI.PageHeaderBand PageHeader;
		private DevExpress.XtraReports.UI.PageFooterBand PageFooter;
		private DevExpress.XtraReports.UI.XRLine xrLine1;
		private DevExpress.XtraReports.UI.XRLabel xrLabel1;
		private DevExpress.XtraReports.UI.XRPageInfo xrPageInfoBottomMargin;
		/// <summary>
		/// The detail row table is 950 wide, which is the 1100 page width less two 50 margins. Its
		/// cell weights sum to 1 and match the caption cells in xrTable1, so the columns line up;
		/// for example, Vendor gets about 0.2105 × 950 ≈ 200 units.
		/// </summary>
		private DevExpress.XtraReports.UI.XRTable VehicleListTable;
		private DevExpress.XtraReports.UI.XRTableRow xrTableRow1;
		/// <summary>
		/// This shaded style alternates with the transparent OddStyle on the caption and detail
		/// rows.
		/// </summary>
		private DevExpress.XtraReports.UI.XRControlStyle EvenStyle;
		private DevExpress.XtraReports.UI.XRControlStyle OddStyle;
		private DevExpress.XtraReports.UI.XRPageInfo xrPageInfo1;
		private DevExpress.XtraReports.UI.XRLine xrLine2;
		private DevExpress.XtraReports.UI.XRTableCell Vendor;
		private DevExpress.XtraReports.UI.XRTableCell Address1;
		private DevExpress.XtraReports.UI.XRTableCell Address2;
		private DevExpress.XtraReports.UI.XRTableCell City;
		private DevExpress.XtraReports.UI.XRTableCell State;
		private DevExpress.XtraReports.UI.XRTableCell PostalCode;
		private DevExpress.XtraReports.UI.XRTableCell Phone;
	  private DevExpress.XtraReports.UI.XRLabel xrLabelCustomHeader;
	  private DevExpress.XtraReports.UI.XRLabel xrLabelCustomFooter;
    private DevExpress.XtraReports.UI.BottomMarginBand BottomMargin;
    private DevExpress.XtraReports.UI.XRTable xrTable1;
    private DevExpress.XtraReports.UI.XRTableRow xrTableRow2;
    private DevExpress.XtraReports.UI.XRTableCell xrTableCell1;
    private DevExpress.XtraReports.UI.XRTableCell xrTableCell2;
    private DevExpress.XtraReports.UI.XRTableCell xrTableCell3;
    private DevExpress.XtraReports.UI.XRTableCell xrTableCell4;
    private DevExpress.XtraReports.UI.XRTableCell xrTableCell5;
    private DevExpress.XtraReports.UI.XRTableCell xrTableCell6;
    private DevExpress.XtraReports.UI.XRTableCell xrTableCell7;
    /// <summary>
    /// The logo sits at x 750 with width 200, ending at the 950 right edge just past the 750-wide
    /// custom header label.
    /// </summary>
    private DevExpress.XtraReports.UI.XRPictureBox xrPictureBoxLogo;
	  /// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		public VendorList()
		{
			//
			// Required for Windows.Forms Class Composition Designer support
			//
			InitializeComponent();

      // The lines and both tables go into the base report's full-width list, and the date and logo
      // into its right-aligned list.
      FullWidthControls.Add(xrLine1);
      FullWidthControls.Add(xrLine2);
      FullWidthControls.Add(xrTable1);
      FullWidthControls.Add(VehicleListTable);
      RightAlignedControls.Add(xrPageInfo1);
      RightAlignedControls.Add(xrPictureBoxLogo);

      PictureBox = xrPictureBoxLogo;
      // This runs before CustomFooter and CustomHeader are read, and their values replace the
      // designer placeholder texts.
      LoadCustomLabels("Vendor Addresses");

	    xrLabelCustomFooter.Text = CustomFooter;
	    xrLabelCustomHeader.Text = CustomHeader;

			// Each cell's Text is bound to a column name, which must match a field in DataSource.
			Vendor.DataBindings.Add("Text", DataSource, "COMPANYNAME");
			Address1.DataBindings.Add("Text", DataSource, "STREETADDRESS1");
			Address2.DataBindings.Add("Text", DataSource, "STREETADDRESS2");
			City.DataBindings.Add("Text", DataSource, "CITY");
			State.DataBindings.Add("Text", DataSource, "STATE");
			PostalCode.DataBindings.Add("Text", DataSource, "POSTALCODE");
			Phone.DataBindings.Add("Text", DataSource, "PHONENUMBER");
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Owned components are disposed only on explicit disposal; base disposal runs in both
			// cases.
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Component Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// </summary>
		private void InitializeComponent() {
            Detail = new DevExpress.XtraReports.UI.DetailBand();
            VehicleListTable = new DevExpress.XtraReports.UI.XRTable();
            xrTableRow1 = new DevExpress.XtraReports.UI.XRTableRow();
            Vendor = new DevExpress.XtraReports.UI.XRTableCell();
            Address1 = new DevExpress.XtraReports.UI.XRTableCell();
            Address2 = new DevExpress.XtraReports.UI.XRTableCell();
            City = new DevExpress.XtraReports.UI.XRTableCell();
            State = new DevExpress.XtraReports.UI.XRTableCell();
            PostalCode = new DevExpress.XtraReports.UI.XRTableCell();
            Phone = new DevExpress.XtraReports.UI.XRTableCell();
            PageHeader = new DevExpress.XtraReports.UI.PageHeaderBand();
            xrTable1 = new DevExpress.XtraReports.UI.XRTable();
            xrTableRow2 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell1 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell2 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell3 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell4 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell5 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell6 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell7 = new DevExpress.XtraReports.UI.XRTableCell();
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
            BottomMargin = new DevExpress.XtraReports.UI.BottomMarginBand();
            xrPictureBoxLogo = new DevExpress.XtraReports.UI.XRPictureBox();
            ((System.ComponentModel.ISupportInitialize)(VehicleListTable)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(xrTable1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            //
            // Detail
            //
            Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            VehicleListTable});
            Detail.Name = "Detail";
            Detail.HeightF = 25F;
            Detail.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            Detail.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            //
            // VehicleListTable
            //
            VehicleListTable.Name = "VehicleListTable";
            VehicleListTable.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            VehicleListTable.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            VehicleListTable.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            VehicleListTable.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 96F);
            VehicleListTable.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            xrTableRow1});
            VehicleListTable.SizeF = new System.Drawing.SizeF(950F, 25F);
            //
            // xrTableRow1
            //
            xrTableRow1.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            Vendor,
            Address1,
            Address2,
            City,
            State,
            PostalCode,
            Phone});
            xrTableRow1.Weight = 1;
            xrTableRow1.EvenStyleName = "OddStyle";
            xrTableRow1.Name = "xrTableRow1";
            xrTableRow1.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            xrTableRow1.OddStyleName = "EvenStyle";
            xrTableRow1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            xrTableRow1.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 96F);
            //
            // Vendor
            //
            Vendor.Weight = 0.21052631578947367;
            Vendor.Name = "Vendor";
            Vendor.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            Vendor.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            Vendor.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            Vendor.Text = @"Vendor";
            //
            // Address1
            //
            Address1.Weight = 0.17578947368421052;
            Address1.Name = "Address1";
            Address1.Font = new Font("Microsoft Sans Serif", 9.75F);
            Address1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            Address1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            Address1.Text = @"Address1";
            //
            // Address2
            //
            Address2.Weight = 0.16631578947368422;
            Address2.Name = "Address2";
            Address2.Font = new Font("Microsoft Sans Serif", 9.75F);
            Address2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            Address2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            Address2.Text = @"Address2";
            //
            // City
            //
            City.Weight = 0.14;
            City.Name = "City";
            City.Font = new Font("Microsoft Sans Serif", 9.75F);
            City.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            City.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            City.Text = @"City";
            //
            // State
            //
            State.Weight = 0.10526315789473684;
            State.Name = "State";
            State.Font = new Font("Microsoft Sans Serif", 9.75F);
            State.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            State.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            State.Text = @"State";
            //
            // PostalCode
            //
            PostalCode.Weight = 0.0968421052631579;
            PostalCode.Name = "PostalCode";
            PostalCode.Font = new Font("Microsoft Sans Serif", 9.75F);
            PostalCode.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            PostalCode.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            PostalCode.Text = @"PostalCode";
            //
            // Phone
            //
            Phone.Weight = 0.10526315789473684;
            Phone.Name = "Phone";
            Phone.Font = new Font("Microsoft Sans Serif", 9.75F);
            Phone.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            Phone.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            Phone.Text = @"Phone";
            //
            // PageHeader
            //
            PageHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            xrPictureBoxLogo,
            xrTable1,
            xrLabelCustomHeader,
            xrLabel1,
            xrLine1});
            PageHeader.Name = "PageHeader";
            PageHeader.HeightF = 92F;
            PageHeader.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            PageHeader.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            //
            // xrTable1
            //
            xrTable1.BackColor = Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(249)))), ((int)(((byte)(244)))));
            xrTable1.Name = "xrTable1";
            xrTable1.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            xrTable1.LocationFloat = new DevExpress.Utils.PointFloat(0F, 67F);
            xrTable1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            xrTable1.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 96F);
            xrTable1.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            xrTableRow2});
            xrTable1.SizeF = new System.Drawing.SizeF(950F, 25F);
            //
            // xrTableRow2
            //
            xrTableRow2.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            xrTableCell1,
            xrTableCell2,
            xrTableCell3,
            xrTableCell4,
            xrTableCell5,
            xrTableCell6,
            xrTableCell7});
            xrTableRow2.Weight = 1;
            xrTableRow2.EvenStyleName = "OddStyle";
            xrTableRow2.Name = "xrTableRow2";
            xrTableRow2.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            xrTableRow2.OddStyleName = "EvenStyle";
            xrTableRow2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            xrTableRow2.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 96F);
            //
            // xrTableCell1
            //
            xrTableCell1.Weight = 0.21052631578947367;
            xrTableCell1.Name = "xrTableCell1";
            xrTableCell1.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            xrTableCell1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrTableCell1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            xrTableCell1.Text = @"Vendor";
            //
            // xrTableCell2
            //
            xrTableCell2.Weight = 0.17578947368421052;
            xrTableCell2.Name = "xrTableCell2";
            xrTableCell2.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            xrTableCell2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrTableCell2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            xrTableCell2.Text = @"Address 1";
            //
            // xrTableCell3
            //
            xrTableCell3.Weight = 0.16631578947368422;
            xrTableCell3.Name = "xrTableCell3";
            xrTableCell3.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            xrTableCell3.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrTableCell3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            xrTableCell3.Text = @"Address 2";
            //
            // xrTableCell4
            //
            xrTableCell4.Weight = 0.14;
            xrTableCell4.Name = "xrTableCell4";
            xrTableCell4.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            xrTableCell4.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrTableCell4.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            xrTableCell4.Text = @"City";
            //
            // xrTableCell5
            //
            xrTableCell5.Weight = 0.10526315789473684;
            xrTableCell5.Name = "xrTableCell5";
            xrTableCell5.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            xrTableCell5.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrTableCell5.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            xrTableCell5.Text = @"State";
            //
            // xrTableCell6
            //
            xrTableCell6.Weight = 0.0968421052631579;
            xrTableCell6.Name = "xrTableCell6";
            xrTableCell6.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            xrTableCell6.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrTableCell6.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            xrTableCell6.Text = @"Postal Code";
            //
            // xrTableCell7
            //
            xrTableCell7.Weight = 0.10526315789473684;
            xrTableCell7.Name = "xrTableCell7";
            xrTableCell7.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            xrTableCell7.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrTableCell7.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            xrTableCell7.Text = @"Phone";
            //
            // xrLabelCustomHeader
            //
            xrLabelCustomHeader.Name = "xrLabelCustomHeader";
            xrLabelCustomHeader.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Italic, GraphicsUnit.Point, ((byte)(0)));
            xrLabelCustomHeader.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            xrLabelCustomHeader.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            xrLabelCustomHeader.SizeF = new System.Drawing.SizeF(750F, 25F);
            xrLabelCustomHeader.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabelCustomHeader.Text = "Company Name";
            //
            // xrLabel1
            //
            xrLabel1.Name = "xrLabel1";
            xrLabel1.Font = new Font("Microsoft Sans Serif", 14F, FontStyle.Italic | FontStyle.Bold) ;
            xrLabel1.ForeColor = Color.DarkBlue;
            xrLabel1.LocationFloat = new DevExpress.Utils.PointFloat(0F, 25F);
            xrLabel1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            xrLabel1.SizeF = new System.Drawing.SizeF(425F, 25F);
            xrLabel1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel1.Text = @"Vendor Addresses";
            //
            // xrLine1
            //
            xrLine1.ForeColor = Color.DarkBlue;
            xrLine1.LineWidth = 2F;
            xrLine1.Name = "xrLine1";
            xrLine1.LocationFloat = new DevExpress.Utils.PointFloat(0F, 50F);
            xrLine1.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            xrLine1.SizeF = new System.Drawing.SizeF(950F, 5F);
            //
            // PageFooter
            //
            PageFooter.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            xrLabelCustomFooter,
            xrLine2,
            xrPageInfo1,
            xrPageInfoBottomMargin});
            PageFooter.HeightF = 33F;
            PageFooter.Name = "PageFooter";
            PageFooter.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            PageFooter.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            //
            // xrLabelCustomFooter
            //
            xrLabelCustomFooter.Name = "xrLabelCustomFooter";
            xrLabelCustomFooter.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Italic, GraphicsUnit.Point, ((byte)(0)));
            xrLabelCustomFooter.LocationFloat = new DevExpress.Utils.PointFloat(100F, 8F);
            xrLabelCustomFooter.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            xrLabelCustomFooter.SizeF = new System.Drawing.SizeF(600F, 25F);
            xrLabelCustomFooter.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabelCustomFooter.Text = @"Company Name - Disclaimer";
            //
            // xrLine2            
            //
            xrLine2.ForeColor = Color.DarkBlue;
            xrLine2.LineWidth = 2F;
            xrLine2.Name = "xrLine2";
            xrLine2.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            xrLine2.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            xrLine2.SizeF = new System.Drawing.SizeF(950F, 5F);
            //
            // xrPageInfo1
            //
            xrPageInfo1.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            xrPageInfo1.Name = "xrPageInfo1";
            xrPageInfo1.Format = @"{0:dddd, dd MMMM yyyy hh:mm tt}";
            xrPageInfo1.LocationFloat = new DevExpress.Utils.PointFloat(700F, 8F);
            xrPageInfo1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            xrPageInfo1.PageInfo = DevExpress.XtraPrinting.PageInfo.DateTime;
            xrPageInfo1.SizeF = new System.Drawing.SizeF(250F, 25F);
            xrPageInfo1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            //
            // xrPageInfoBottomMargin
            //
            xrPageInfoBottomMargin.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            xrPageInfoBottomMargin.Name = "xrPageInfoBottomMargin";
            xrPageInfoBottomMargin.Format = @"Page : {0 } / {1}";
            xrPageInfoBottomMargin.LocationFloat = new DevExpress.Utils.PointFloat(0F, 8F);
            xrPageInfoBottomMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            xrPageInfoBottomMargin.SizeF = new System.Drawing.SizeF(100F, 25F);
            xrPageInfoBottomMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            //
            // EvenStyle
            //
            EvenStyle.BackColor = Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(249)))), ((int)(((byte)(244)))));
            EvenStyle.BorderColor = Color.Black;
            EvenStyle.BorderDashStyle = DevExpress.XtraPrinting.BorderDashStyle.Solid;
            EvenStyle.Borders = ((DevExpress.XtraPrinting.BorderSide)(DevExpress.XtraPrinting.BorderSide.None));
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
            OddStyle.Borders = ((DevExpress.XtraPrinting.BorderSide)(DevExpress.XtraPrinting.BorderSide.None));
            OddStyle.BorderWidth = 1F;
            OddStyle.Font = new Font("Times New Roman", 9.75F);
            OddStyle.ForeColor = Color.Black;
            OddStyle.Name = "OddStyle";
            //
            // BottomMargin
            //
            BottomMargin.Name = "BottomMargin";
            BottomMargin.HeightF = 50F
                ;
            BottomMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            BottomMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            //
            // xrPictureBoxLogo
            //
            xrPictureBoxLogo.Name = "xrPictureBoxLogo";
            xrPictureBoxLogo.LocationFloat = new DevExpress.Utils.PointFloat(750F, 0F);
            xrPictureBoxLogo.SizeF = new System.Drawing.SizeF(200F, 50F);
            xrPictureBoxLogo.Sizing = DevExpress.XtraPrinting.ImageSizeMode.ZoomImage;
            //
            // VendorList
            //
            Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            Detail,
            PageHeader,
            PageFooter,
            BottomMargin});
            Landscape = true;
            Margins = new DevExpress.Drawing.DXMargins(50, 50, 50, 50);
            PageHeight = 850;
            PageWidth = 1100;
            ShowPreviewMarginLines = false;
            StyleSheet.AddRange(new DevExpress.XtraReports.UI.XRControlStyle[] {
            EvenStyle,
            OddStyle});
            Version = "10.2";
            Watermark.Font = new Font("Microsoft Sans Serif", 36F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            ((System.ComponentModel.ISupportInitialize)(VehicleListTable)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(xrTable1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }
		#endregion
	}
}
