/*
 * Lays out a landscape, one-record-per-detail-band vehicle sheet sorted by MODELYEAR, with
 * labelled fields on the left, a bordered photo on the right and header and footer bands. The
 * constructor builds the layout first and then registers controls with the base report. It then
 * pulls in header and footer text and binds each value label to a column of the DataSource it sees
 * at that moment. A BeforePrint handler adjusts the photo before it is drawn, and PageBreak
 * switches a break at the bottom of the detail band.
 */
namespace TelreRo.VehicleMaintenance.Reports;

using TelreRo.Common;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;

/// <summary>
/// Derives from TelreRoReport, which supplies FullWidthControls, RightAlignedControls, PictureBox,
/// LoadCustomLabels, CustomHeader, CustomFooter and DataSource.
/// </summary>
public class VehicleSpecReport : TelreRoReport
{
	private DevExpress.XtraReports.UI.DetailBand Detail;
	private DevExpress.XtraReports.UI.PageHeaderBand PageHeader;
	private DevExpress.XtraReports.UI.PageFooterBand PageFooter;
	private DevExpress.XtraReports.UI.XRLine xrLine1;
	private DevExpress.XtraReports.UI.XRLabel xrLabel1;
	private DevExpress.XtraReports.UI.XRPageInfo xrPageInfoBottomMargin;
	private DevExpress.XtraReports.UI.XRControlStyle EvenStyle;
	private DevExpress.XtraReports.UI.XRControlStyle OddStyle;
	private DevExpress.XtraReports.UI.XRPageInfo xrPageInfo1;
	/// <summary>
	/// Bound to the PICTURE column rather than a text column, so it carries the record's image.
	/// </summary>
	private DevExpress.XtraReports.UI.XRPictureBox Picture;
	private DevExpress.XtraReports.UI.XRLabel xrLabel9;
	private DevExpress.XtraReports.UI.XRLabel Color;
	private DevExpress.XtraReports.UI.XRLabel xrLabel7;
	private DevExpress.XtraReports.UI.XRLabel Model;
	private DevExpress.XtraReports.UI.XRLabel xrLabel5;
	private DevExpress.XtraReports.UI.XRLabel Make;
	private DevExpress.XtraReports.UI.XRLabel ModelYear;
	private DevExpress.XtraReports.UI.XRLabel xrLabel2;
	private DevExpress.XtraReports.UI.XRLabel xrLabel21;
	private DevExpress.XtraReports.UI.XRLabel Odometer;
	private DevExpress.XtraReports.UI.XRLabel VIN;
	private DevExpress.XtraReports.UI.XRLabel xrLabel18;
	private DevExpress.XtraReports.UI.XRLabel InsuranceCompany;
	private DevExpress.XtraReports.UI.XRLabel xrLabel38;
	private DevExpress.XtraReports.UI.XRLabel AccountNumber;
	private DevExpress.XtraReports.UI.XRLabel xrLabel36;
	private DevExpress.XtraReports.UI.XRLabel Premium;
	private DevExpress.XtraReports.UI.XRLabel xrLabel34;
	private DevExpress.XtraReports.UI.XRLabel PremiumDue;
	private DevExpress.XtraReports.UI.XRLabel xrLabel32;
	private DevExpress.XtraReports.UI.XRLabel xrLabel31;
	private DevExpress.XtraReports.UI.XRLabel TireSize;
	private DevExpress.XtraReports.UI.XRLabel xrLabel29;
	private DevExpress.XtraReports.UI.XRLabel Transmission;
	private DevExpress.XtraReports.UI.XRLabel xrLabel27;
	private DevExpress.XtraReports.UI.XRLabel Engine;
	private DevExpress.XtraReports.UI.XRLabel xrLabel25;
	private DevExpress.XtraReports.UI.XRLabel Renewal;
	private DevExpress.XtraReports.UI.XRLabel PlateNumber;
	private DevExpress.XtraReports.UI.XRLabel xrLabel22;
	private DevExpress.XtraReports.UI.XRLabel xrLabel41;
	private DevExpress.XtraReports.UI.XRLabel Notes;
	private DevExpress.XtraReports.UI.XRLine xrLine3;
	private DevExpress.XtraReports.UI.XRLabel xrLabelCustomHeader;
	private DevExpress.XtraReports.UI.XRLabel xrLabelCustomFooter;
	/// <summary>
	/// Sits at y 212 in the 220-high detail band, below xrLine3, so it falls after every other
	/// control in the record.
	/// </summary>
	private DevExpress.XtraReports.UI.XRPageBreak xrPageBreak1;
	private DevExpress.XtraReports.UI.XRPictureBox xrPictureBoxLogo;

	/// <summary>
	/// Required designer variable.
	/// </summary>
	private System.ComponentModel.Container components = null;

	/// <summary>
	/// InitializeComponent must run first, because every field used below is still null until it
	/// has created the controls.
	/// </summary>
	public VehicleSpecReport()
	{
		//
		// Required for Windows Form Designer support
		//
		InitializeComponent();

		// These lines only add controls to base-class lists; they change no size or position here.
		FullWidthControls.Add(xrLine1);
		FullWidthControls.Add(xrLine3);
		FullWidthControls.Add(xrLabel1);

		RightAlignedControls.Add(xrPageInfo1);
		RightAlignedControls.Add(Picture);

		PictureBox = xrPictureBoxLogo;
		LoadCustomLabels("Vehicle Information");

		// These are read after LoadCustomLabels has run, replacing the designer placeholder text.
		xrLabelCustomFooter.Text = CustomFooter;
		xrLabelCustomHeader.Text = CustomHeader;

		// Each binding captures DataSource as it stands now, so a data source assigned later is
		// not picked up by these bindings.
		ModelYear.DataBindings.Add("Text", DataSource, "MODELYEAR");
		Make.DataBindings.Add("Text", DataSource, "MAKE");
		Model.DataBindings.Add("Text", DataSource, "MODEL");
		VIN.DataBindings.Add("Text", DataSource, "VIN");
		PlateNumber.DataBindings.Add("Text", DataSource, "LICENSENUMBER");
		// Formats with one decimal and group separators in the current culture, so 12345.67 prints
		// as 12,345.7 under en-US.
		Odometer.DataBindings.Add("Text", DataSource, "ODOMETERREADING", "{0:n1}");
		Notes.DataBindings.Add("Text", DataSource, "NOTES");
		Color.DataBindings.Add("Text", DataSource, "EXTERIORCOLOR");
		Engine.DataBindings.Add("Text", DataSource, "ENGINE");
		Transmission.DataBindings.Add("Text", DataSource, "TRANSMISSION");
		TireSize.DataBindings.Add("Text", DataSource, "TIRESIZE");
		InsuranceCompany.DataBindings.Add("Text", DataSource, "INSURANCECOMPANY");
		AccountNumber.DataBindings.Add("Text", DataSource, "INSURANCEACCOUNT");
		Premium.DataBindings.Add("Text", DataSource, "INSURANCEPREMIUM");
		PremiumDue.DataBindings.Add("Text", DataSource, "INSURANCEDUEDATE");
		Picture.DataBindings.Add("Image", DataSource, "PICTURE");
		Renewal.DataBindings.Add("Text", DataSource, "LICENSERENEWAL");

		// Formatting the date so it does not contain a time stamp
		PremiumDue.DataBindings[0].FormatString = "{0:" + DateTimeFormatInfo.CurrentInfo.ShortDatePattern + "}";
		// The pattern is fixed when the report is built, so with "M/d/yyyy" the string becomes
		// "{0:M/d/yyyy}". A later culture change does not alter it.
		Renewal.DataBindings[0].FormatString = "{0:" + DateTimeFormatInfo.CurrentInfo.ShortDatePattern + "}";

		Picture.BeforePrint += Picture_BeforePrint;
	}

	/// <summary>
	/// Runs before the photo control prints.
	/// </summary>
	private void Picture_BeforePrint(object sender, CancelEventArgs e)
	{
		XRPictureBox pic = (XRPictureBox)sender;
		if (pic == null)
			return;
		try
		{
			Image image = pic.Image;
			// A null image is left alone; only a loaded image has NormalizeOrientation applied.
			if (image == null)
			{
			}
			else
				image.NormalizeOrientation();
		}
		catch
		{ }
	}


	/// <summary>
	/// When true, the break is visible and the next record starts on a new page. When false,
	/// records flow together on the page.
	/// </summary>
	public bool PageBreak
	{
		get { return xrPageBreak1.Visible; }
		set { xrPageBreak1.Visible = value; }
	}

	#region Component Designer generated code

	/// <summary>
	/// Clean up any resources being used.
	/// </summary>
	protected override void Dispose(bool disposing)
	{
		// The components container is disposed only when disposing is true; the base report is
		// disposed in both cases.
		if (disposing)
		{
			if (components != null)
			{
				components.Dispose();
			}
		}
		base.Dispose(disposing);
	}

	/// <summary>
	/// Required method for Designer support - do not modify
	/// the contents of this method with the code editor.
	/// </summary>
	private void InitializeComponent()
	{
		Detail = new DevExpress.XtraReports.UI.DetailBand();
		xrPageBreak1 = new DevExpress.XtraReports.UI.XRPageBreak();
		xrLine3 = new DevExpress.XtraReports.UI.XRLine();
		xrLabel41 = new DevExpress.XtraReports.UI.XRLabel();
		Notes = new DevExpress.XtraReports.UI.XRLabel();
		InsuranceCompany = new DevExpress.XtraReports.UI.XRLabel();
		xrLabel38 = new DevExpress.XtraReports.UI.XRLabel();
		AccountNumber = new DevExpress.XtraReports.UI.XRLabel();
		xrLabel36 = new DevExpress.XtraReports.UI.XRLabel();
		Premium = new DevExpress.XtraReports.UI.XRLabel();
		xrLabel34 = new DevExpress.XtraReports.UI.XRLabel();
		PremiumDue = new DevExpress.XtraReports.UI.XRLabel();
		xrLabel32 = new DevExpress.XtraReports.UI.XRLabel();
		xrLabel31 = new DevExpress.XtraReports.UI.XRLabel();
		TireSize = new DevExpress.XtraReports.UI.XRLabel();
		xrLabel29 = new DevExpress.XtraReports.UI.XRLabel();
		Transmission = new DevExpress.XtraReports.UI.XRLabel();
		xrLabel27 = new DevExpress.XtraReports.UI.XRLabel();
		Engine = new DevExpress.XtraReports.UI.XRLabel();
		xrLabel25 = new DevExpress.XtraReports.UI.XRLabel();
		Renewal = new DevExpress.XtraReports.UI.XRLabel();
		PlateNumber = new DevExpress.XtraReports.UI.XRLabel();
		xrLabel22 = new DevExpress.XtraReports.UI.XRLabel();
		xrLabel21 = new DevExpress.XtraReports.UI.XRLabel();
		Odometer = new DevExpress.XtraReports.UI.XRLabel();
		VIN = new DevExpress.XtraReports.UI.XRLabel();
		xrLabel18 = new DevExpress.XtraReports.UI.XRLabel();
		xrLabel9 = new DevExpress.XtraReports.UI.XRLabel();
		Color = new DevExpress.XtraReports.UI.XRLabel();
		xrLabel7 = new DevExpress.XtraReports.UI.XRLabel();
		Model = new DevExpress.XtraReports.UI.XRLabel();
		xrLabel5 = new DevExpress.XtraReports.UI.XRLabel();
		Make = new DevExpress.XtraReports.UI.XRLabel();
		ModelYear = new DevExpress.XtraReports.UI.XRLabel();
		xrLabel2 = new DevExpress.XtraReports.UI.XRLabel();
		Picture = new DevExpress.XtraReports.UI.XRPictureBox();
		PageHeader = new DevExpress.XtraReports.UI.PageHeaderBand();
		xrPictureBoxLogo = new DevExpress.XtraReports.UI.XRPictureBox();
		xrLabelCustomHeader = new DevExpress.XtraReports.UI.XRLabel();
		xrLabel1 = new DevExpress.XtraReports.UI.XRLabel();
		xrLine1 = new DevExpress.XtraReports.UI.XRLine();
		PageFooter = new DevExpress.XtraReports.UI.PageFooterBand();
		xrLabelCustomFooter = new DevExpress.XtraReports.UI.XRLabel();
		xrPageInfo1 = new DevExpress.XtraReports.UI.XRPageInfo();
		xrPageInfoBottomMargin = new DevExpress.XtraReports.UI.XRPageInfo();
		EvenStyle = new DevExpress.XtraReports.UI.XRControlStyle();
		OddStyle = new DevExpress.XtraReports.UI.XRControlStyle();
		((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
		//
		// Detail
		//
		this.Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
		this.xrPageBreak1,
		this.xrLine3,
		this.xrLabel41,
		this.Notes,
		this.InsuranceCompany,
		this.xrLabel38,
		this.AccountNumber,
		this.xrLabel36,
		this.Premium,
		this.xrLabel34,
		this.PremiumDue,
		this.xrLabel32,
		this.xrLabel31,
		this.TireSize,
		this.xrLabel29,
		this.Transmission,
		this.xrLabel27,
		this.Engine,
		this.xrLabel25,
		this.Renewal,
		this.PlateNumber,
		this.xrLabel22,
		this.xrLabel21,
		this.Odometer,
		this.VIN,
		this.xrLabel18,
		this.xrLabel9,
		this.Color,
		this.xrLabel7,
		this.Model,
		this.xrLabel5,
		this.Make,
		this.ModelYear,
		this.xrLabel2,
		this.Picture});
		this.Detail.HeightF = 220F;
		this.Detail.KeepTogether = true;
		this.Detail.Name = "Detail";
		this.Detail.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
		this.Detail.SortFields.AddRange(new DevExpress.XtraReports.UI.GroupField[] {
		new DevExpress.XtraReports.UI.GroupField("MODELYEAR", DevExpress.XtraReports.UI.XRColumnSortOrder.Ascending)});
		this.Detail.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
		// 
		// xrPageBreak1
		// 
		this.xrPageBreak1.LocationFloat = new DevExpress.Utils.PointFloat(0F, 212F);
		this.xrPageBreak1.Name = "xrPageBreak1";
		//
		// xrLine3
		//
		this.xrLine3.LocationFloat = new DevExpress.Utils.PointFloat(8F, 204F);
		this.xrLine3.Name = "xrLine3";
		this.xrLine3.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
		this.xrLine3.SizeF = new System.Drawing.SizeF(934F, 8F);
		//
		// xrLabel41
		//
		this.xrLabel41.Font = new DevExpress.Drawing.DXFont("Microsoft Sans Serif", 8.25F);
		this.xrLabel41.LocationFloat = new DevExpress.Utils.PointFloat(242F, 100F);
		this.xrLabel41.Name = "xrLabel41";
		this.xrLabel41.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
		this.xrLabel41.SizeF = new System.Drawing.SizeF(75F, 20F);
		this.xrLabel41.Text = "Notes:";
		this.xrLabel41.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
		//
		// Notes
		//
		this.Notes.Font = new DevExpress.Drawing.DXFont("Microsoft Sans Serif", 8.25F);
		this.Notes.LocationFloat = new DevExpress.Utils.PointFloat(242F, 121F);
		this.Notes.Multiline = true;
		this.Notes.Name = "Notes";
		this.Notes.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
		this.Notes.SizeF = new System.Drawing.SizeF(458F, 75F);
		this.Notes.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
		//
		// InsuranceCompany
		//
		this.InsuranceCompany.Font = new DevExpress.Drawing.DXFont("Microsoft Sans Serif", 8.25F);
		this.InsuranceCompany.LocationFloat = new DevExpress.Utils.PointFloat(83F, 75F);
		this.InsuranceCompany.Name = "InsuranceCompany";
		this.InsuranceCompany.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
		this.InsuranceCompany.SizeF = new System.Drawing.SizeF(150F, 20F);
		this.InsuranceCompany.Text = " ";
		this.InsuranceCompany.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
		//
		// xrLabel38
		//
		this.xrLabel38.Font = new DevExpress.Drawing.DXFont("Microsoft Sans Serif", 8.25F);
		this.xrLabel38.LocationFloat = new DevExpress.Utils.PointFloat(8F, 75F);
		this.xrLabel38.Name = "xrLabel38";
		this.xrLabel38.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
		this.xrLabel38.SizeF = new System.Drawing.SizeF(75F, 20F);
		this.xrLabel38.Text = "Insur. Co.:";
		this.xrLabel38.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
		//
		// AccountNumber
		//
		this.AccountNumber.Font = new DevExpress.Drawing.DXFont("Microsoft Sans Serif", 8.25F);
		this.AccountNumber.LocationFloat = new DevExpress.Utils.PointFloat(83F, 96F);
		this.AccountNumber.Name = "AccountNumber";
		this.AccountNumber.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
		this.AccountNumber.SizeF = new System.Drawing.SizeF(150F, 20F);
		this.AccountNumber.Text = " ";
		this.AccountNumber.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
		//
		// xrLabel36
		//
		this.xrLabel36.Font = new DevExpress.Drawing.DXFont("Microsoft Sans Serif", 8.25F);
		this.xrLabel36.LocationFloat = new DevExpress.Utils.PointFloat(8F, 96F);
		this.xrLabel36.Name = "xrLabel36";
		this.xrLabel36.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
		this.xrLabel36.SizeF = new System.Drawing.SizeF(75F, 20F);
		this.xrLabel36.Text = "Account #:";
		this.xrLabel36.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
		//
		// Premium
		//
		this.Premium.Font = new DevExpress.Drawing.DXFont("Microsoft Sans Serif", 8.25F);
		this.Premium.LocationFloat = new DevExpress.Utils.PointFloat(83F, 117F);
		this.Premium.Name = "Premium";
		this.Premium.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
		this.Premium.SizeF = new System.Drawing.SizeF(150F, 20F);
		this.Premium.Text = " ";
		this.Premium.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
		//
		// xrLabel34
		//
		this.xrLabel34.Font = new DevExpress.Drawing.DXFont("Microsoft Sans Serif", 8.25F);
		this.xrLabel34.LocationFloat = new DevExpress.Utils.PointFloat(8F, 117F);
		this.xrLabel34.Name = "xrLabel34";
		this.xrLabel34.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
		this.xrLabel34.SizeF = new System.Drawing.SizeF(75F, 20F);
		this.xrLabel34.Text = "Premium:";
		this.xrLabel34.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
		//
		// PremiumDue
		//
		this.PremiumDue.Font = new DevExpress.Drawing.DXFont("Microsoft Sans Serif", 8.25F);
		this.PremiumDue.LocationFloat = new DevExpress.Utils.PointFloat(83F, 138F);
		this.PremiumDue.Name = "PremiumDue";
		this.PremiumDue.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
		this.PremiumDue.SizeF = new System.Drawing.SizeF(150F, 20F);
		this.PremiumDue.Text = " ";
		this.PremiumDue.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
		//
		// xrLabel32
		//
		this.xrLabel32.Font = new DevExpress.Drawing.DXFont("Microsoft Sans Serif", 8.25F);
		this.xrLabel32.LocationFloat = new DevExpress.Utils.PointFloat(8F, 138F);
		this.xrLabel32.Name = "xrLabel32";
		this.xrLabel32.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
		this.xrLabel32.SizeF = new System.Drawing.SizeF(75F, 20F);
		this.xrLabel32.Text = "Due:";
		this.xrLabel32.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
		//
		// xrLabel31
		//
		this.xrLabel31.Font = new DevExpress.Drawing.DXFont("Microsoft Sans Serif", 8.25F);
		this.xrLabel31.LocationFloat = new DevExpress.Utils.PointFloat(475F, 92F);
		this.xrLabel31.Name = "xrLabel31";
		this.xrLabel31.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
		this.xrLabel31.SizeF = new System.Drawing.SizeF(83F, 20F);
		this.xrLabel31.Text = "Tire Size:";
		this.xrLabel31.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
		//
		// TireSize
		//
		this.TireSize.Font = new DevExpress.Drawing.DXFont("Microsoft Sans Serif", 8.25F);
		this.TireSize.LocationFloat = new DevExpress.Utils.PointFloat(558F, 92F);
		this.TireSize.Name = "TireSize";
		this.TireSize.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
		this.TireSize.SizeF = new System.Drawing.SizeF(142F, 20F);
		this.TireSize.Text = " ";
		this.TireSize.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
		//
		// xrLabel29
		//
		this.xrLabel29.Font = new DevExpress.Drawing.DXFont("Microsoft Sans Serif", 8.25F);
		this.xrLabel29.LocationFloat = new DevExpress.Utils.PointFloat(475F, 71F);
		this.xrLabel29.Name = "xrLabel29";
		this.xrLabel29.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
		this.xrLabel29.SizeF = new System.Drawing.SizeF(83F, 20F);
		this.xrLabel29.Text = "Transmission:";
		this.xrLabel29.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
		//
		// Transmission
		//
		this.Transmission.Font = new DevExpress.Drawing.DXFont("Microsoft Sans Serif", 8.25F);
		this.Transmission.LocationFloat = new DevExpress.Utils.PointFloat(558F, 71F);
		this.Transmission.Name = "Transmission";
		this.Transmission.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
		this.Transmission.SizeF = new System.Drawing.SizeF(142F, 20F);
		this.Transmission.Text = " ";
		this.Transmission.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
		//
		// xrLabel27
		//
		this.xrLabel27.Font = new DevExpress.Drawing.DXFont("Microsoft Sans Serif", 8.25F);
		this.xrLabel27.LocationFloat = new DevExpress.Utils.PointFloat(475F, 50F);
		this.xrLabel27.Name = "xrLabel27";
		this.xrLabel27.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
		this.xrLabel27.SizeF = new System.Drawing.SizeF(83F, 20F);
		this.xrLabel27.Text = "Engine:";
		this.xrLabel27.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
		//
		// Engine
		//
		this.Engine.Font = new DevExpress.Drawing.DXFont("Microsoft Sans Serif", 8.25F);
		this.Engine.LocationFloat = new DevExpress.Utils.PointFloat(558F, 50F);
		this.Engine.Name = "Engine";
		this.Engine.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
		this.Engine.SizeF = new System.Drawing.SizeF(142F, 20F);
		this.Engine.Text = " ";
		this.Engine.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
		//
		// xrLabel25
		//
		this.xrLabel25.Font = new DevExpress.Drawing.DXFont("Microsoft Sans Serif", 8.25F);
		this.xrLabel25.LocationFloat = new DevExpress.Utils.PointFloat(475F, 29F);
		this.xrLabel25.Name = "xrLabel25";
		this.xrLabel25.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
		this.xrLabel25.SizeF = new System.Drawing.SizeF(83F, 20F);
		this.xrLabel25.Text = "Renewal:";
		this.xrLabel25.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
		//
		// Renewal
		//
		this.Renewal.Font = new DevExpress.Drawing.DXFont("Microsoft Sans Serif", 8.25F);
		this.Renewal.LocationFloat = new DevExpress.Utils.PointFloat(558F, 29F);
		this.Renewal.Name = "Renewal";
		this.Renewal.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
		this.Renewal.SizeF = new System.Drawing.SizeF(142F, 20F);
		this.Renewal.Text = " ";
		this.Renewal.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
		//
		// PlateNumber
		//
		this.PlateNumber.Font = new DevExpress.Drawing.DXFont("Microsoft Sans Serif", 8.25F);
		this.PlateNumber.LocationFloat = new DevExpress.Utils.PointFloat(558F, 8F);
		this.PlateNumber.Name = "PlateNumber";
		this.PlateNumber.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
		this.PlateNumber.SizeF = new System.Drawing.SizeF(142F, 20F);
		this.PlateNumber.Text = " ";
		this.PlateNumber.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
		//
		// xrLabel22
		//
		this.xrLabel22.Font = new DevExpress.Drawing.DXFont("Microsoft Sans Serif", 8.25F);
		this.xrLabel22.LocationFloat = new DevExpress.Utils.PointFloat(475F, 8F);
		this.xrLabel22.Name = "xrLabel22";
		this.xrLabel22.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
		this.xrLabel22.SizeF = new System.Drawing.SizeF(83F, 20F);
		this.xrLabel22.Text = "Plate/Tag #:";
		this.xrLabel22.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
		//
		// xrLabel21
		//
		this.xrLabel21.Font = new DevExpress.Drawing.DXFont("Microsoft Sans Serif", 8.25F);
		this.xrLabel21.LocationFloat = new DevExpress.Utils.PointFloat(242F, 8F);
		this.xrLabel21.Name = "xrLabel21";
		this.xrLabel21.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
		this.xrLabel21.SizeF = new System.Drawing.SizeF(75F, 20F);
		this.xrLabel21.Text = "Odometer:";
		this.xrLabel21.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
		//
		// Odometer
		//
		this.Odometer.Font = new DevExpress.Drawing.DXFont("Microsoft Sans Serif", 8.25F);
		this.Odometer.LocationFloat = new DevExpress.Utils.PointFloat(317F, 8F);
		this.Odometer.Name = "Odometer";
		this.Odometer.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
		this.Odometer.SizeF = new System.Drawing.SizeF(150F, 20F);
		this.Odometer.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
		//
		// VIN
		//
		this.VIN.Font = new DevExpress.Drawing.DXFont("Microsoft Sans Serif", 8.25F);
		this.VIN.LocationFloat = new DevExpress.Utils.PointFloat(317F, 29F);
		this.VIN.Name = "VIN";
		this.VIN.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
		this.VIN.SizeF = new System.Drawing.SizeF(150F, 20F);
		this.VIN.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
		//
		// xrLabel18
		//
		this.xrLabel18.Font = new DevExpress.Drawing.DXFont("Microsoft Sans Serif", 8.25F);
		this.xrLabel18.LocationFloat = new DevExpress.Utils.PointFloat(242F, 29F);
		this.xrLabel18.Name = "xrLabel18";
		this.xrLabel18.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
		this.xrLabel18.SizeF = new System.Drawing.SizeF(75F, 20F);
		this.xrLabel18.Text = "VIN #:";
		this.xrLabel18.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
		//
		// xrLabel9
		//
		this.xrLabel9.Font = new DevExpress.Drawing.DXFont("Microsoft Sans Serif", 8.25F);
		this.xrLabel9.LocationFloat = new DevExpress.Utils.PointFloat(242F, 50F);
		this.xrLabel9.Name = "xrLabel9";
		this.xrLabel9.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
		this.xrLabel9.SizeF = new System.Drawing.SizeF(75F, 20F);
		this.xrLabel9.Text = "Color:";
		this.xrLabel9.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
		//
		// Color
		//
		this.Color.Font = new DevExpress.Drawing.DXFont("Microsoft Sans Serif", 8.25F);
		this.Color.LocationFloat = new DevExpress.Utils.PointFloat(317F, 50F);
		this.Color.Name = "Color";
		this.Color.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
		this.Color.SizeF = new System.Drawing.SizeF(150F, 20F);
		this.Color.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
		//
		// xrLabel7
		//
		this.xrLabel7.Font = new DevExpress.Drawing.DXFont("Microsoft Sans Serif", 8.25F);
		this.xrLabel7.LocationFloat = new DevExpress.Utils.PointFloat(8F, 50F);
		this.xrLabel7.Name = "xrLabel7";
		this.xrLabel7.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
		this.xrLabel7.SizeF = new System.Drawing.SizeF(75F, 20F);
		this.xrLabel7.Text = "Model:";
		this.xrLabel7.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
		//
		// Model
		//
		this.Model.Font = new DevExpress.Drawing.DXFont("Microsoft Sans Serif", 8.25F);
		this.Model.LocationFloat = new DevExpress.Utils.PointFloat(83F, 50F);
		this.Model.Name = "Model";
		this.Model.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
		this.Model.SizeF = new System.Drawing.SizeF(150F, 20F);
		this.Model.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
		//
		// xrLabel5
		//
		this.xrLabel5.Font = new DevExpress.Drawing.DXFont("Microsoft Sans Serif", 8.25F);
		this.xrLabel5.LocationFloat = new DevExpress.Utils.PointFloat(8F, 29F);
		this.xrLabel5.Name = "xrLabel5";
		this.xrLabel5.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
		this.xrLabel5.SizeF = new System.Drawing.SizeF(75F, 20F);
		this.xrLabel5.Text = "Make:";
		this.xrLabel5.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
		//
		// Make
		//
		this.Make.Font = new DevExpress.Drawing.DXFont("Microsoft Sans Serif", 8.25F);
		this.Make.LocationFloat = new DevExpress.Utils.PointFloat(83F, 29F);
		this.Make.Name = "Make";
		this.Make.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
		this.Make.SizeF = new System.Drawing.SizeF(150F, 20F);
		this.Make.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
		//
		// ModelYear
		//
		this.ModelYear.Font = new DevExpress.Drawing.DXFont("Microsoft Sans Serif", 8.25F);
		this.ModelYear.LocationFloat = new DevExpress.Utils.PointFloat(83F, 8F);
		this.ModelYear.Name = "ModelYear";
		this.ModelYear.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
		this.ModelYear.SizeF = new System.Drawing.SizeF(150F, 20F);
		this.ModelYear.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
		//
		// xrLabel2
		//
		this.xrLabel2.Font = new DevExpress.Drawing.DXFont("Microsoft Sans Serif", 8.25F);
		this.xrLabel2.LocationFloat = new DevExpress.Utils.PointFloat(8F, 8F);
		this.xrLabel2.Name = "xrLabel2";
		this.xrLabel2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
		this.xrLabel2.SizeF = new System.Drawing.SizeF(75F, 20F);
		this.xrLabel2.Text = "Model Year:";
		this.xrLabel2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
		//
		// Picture
		//
		this.Picture.Borders = DevExpress.XtraPrinting.BorderSide.All;
		this.Picture.LocationFloat = new DevExpress.Utils.PointFloat(717F, 8F);
		this.Picture.Name = "Picture";
		this.Picture.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
		this.Picture.SizeF = new System.Drawing.SizeF(225F, 188F);
		this.Picture.Sizing = DevExpress.XtraPrinting.ImageSizeMode.ZoomImage;
		//
		// PageHeader
		//
		this.PageHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
		this.xrPictureBoxLogo,
		this.xrLabelCustomHeader,
		this.xrLabel1,
		this.xrLine1});
		this.PageHeader.HeightF = 60F;
		this.PageHeader.Name = "PageHeader";
		this.PageHeader.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
		this.PageHeader.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
		//
		// xrPictureBoxLogo
		//
		this.xrPictureBoxLogo.LocationFloat = new DevExpress.Utils.PointFloat(742F, 0F);
		this.xrPictureBoxLogo.Name = "xrPictureBoxLogo";
		this.xrPictureBoxLogo.SizeF = new System.Drawing.SizeF(200F, 50F);
		this.xrPictureBoxLogo.Sizing = DevExpress.XtraPrinting.ImageSizeMode.ZoomImage;
		//
		// xrLabelCustomHeader
		//
		this.xrLabelCustomHeader.Font = new DevExpress.Drawing.DXFont("Microsoft Sans Serif", 9.75F, DevExpress.Drawing.DXFontStyle.Italic);
		this.xrLabelCustomHeader.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
		this.xrLabelCustomHeader.Name = "xrLabelCustomHeader";
		this.xrLabelCustomHeader.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
		this.xrLabelCustomHeader.SizeF = new System.Drawing.SizeF(741F, 25F);
		this.xrLabelCustomHeader.Text = "Company Name";
		this.xrLabelCustomHeader.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
		//
		// xrLabel1
		//
		this.xrLabel1.Font = new DevExpress.Drawing.DXFont("Microsoft Sans Serif", 14F, DevExpress.Drawing.DXFontStyle.Bold | DevExpress.Drawing.DXFontStyle.Italic);
		this.xrLabel1.ForeColor = System.Drawing.Color.DarkBlue;
		this.xrLabel1.LocationFloat = new DevExpress.Utils.PointFloat(0F, 25F);
		this.xrLabel1.Name = "xrLabel1";
		this.xrLabel1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
		this.xrLabel1.SizeF = new System.Drawing.SizeF(741F, 25F);
		this.xrLabel1.Text = "Vehicle Specifications and Information";
		this.xrLabel1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
		//
		// xrLine1
		//
		this.xrLine1.ForeColor = System.Drawing.Color.DarkBlue;
		this.xrLine1.LineWidth = 2;
		this.xrLine1.LocationFloat = new DevExpress.Utils.PointFloat(0F, 50F);
		this.xrLine1.Name = "xrLine1";
		this.xrLine1.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
		this.xrLine1.SizeF = new System.Drawing.SizeF(942F, 10F);
		//
		// PageFooter
		//
		this.PageFooter.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
		this.xrLabelCustomFooter,
		this.xrPageInfo1,
		this.xrPageInfoBottomMargin});
		this.PageFooter.HeightF = 35F;
		this.PageFooter.Name = "PageFooter";
		this.PageFooter.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
		this.PageFooter.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
		//
		// xrLabelCustomFooter
		//
		this.xrLabelCustomFooter.Font = new DevExpress.Drawing.DXFont("Microsoft Sans Serif", 9.75F, DevExpress.Drawing.DXFontStyle.Italic);
		this.xrLabelCustomFooter.LocationFloat = new DevExpress.Utils.PointFloat(104F, 4F);
		this.xrLabelCustomFooter.Name = "xrLabelCustomFooter";
		this.xrLabelCustomFooter.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
		this.xrLabelCustomFooter.SizeF = new System.Drawing.SizeF(596F, 25F);
		this.xrLabelCustomFooter.Text = "Company Name - Disclaimer";
		this.xrLabelCustomFooter.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
		//
		// xrPageInfo1
		//
		this.xrPageInfo1.Font = new DevExpress.Drawing.DXFont("Microsoft Sans Serif", 9.75F);
		this.xrPageInfo1.Format = "{0:dddd, dd MMMM yyyy hh:mm tt}";
		this.xrPageInfo1.LocationFloat = new DevExpress.Utils.PointFloat(700F, 4F);
		this.xrPageInfo1.Name = "xrPageInfo1";
		this.xrPageInfo1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
		this.xrPageInfo1.PageInfo = DevExpress.XtraPrinting.PageInfo.DateTime;
		this.xrPageInfo1.SizeF = new System.Drawing.SizeF(250F, 25F);
		this.xrPageInfo1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
		//
		// xrPageInfoBottomMargin
		//
		this.xrPageInfoBottomMargin.Font = new DevExpress.Drawing.DXFont("Microsoft Sans Serif", 9.75F);
		this.xrPageInfoBottomMargin.Format = "Page : {0 } / {1}";
		this.xrPageInfoBottomMargin.LocationFloat = new DevExpress.Utils.PointFloat(0F, 4F);
		this.xrPageInfoBottomMargin.Name = "xrPageInfoBottomMargin";
		this.xrPageInfoBottomMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
		this.xrPageInfoBottomMargin.SizeF = new System.Drawing.SizeF(100F, 25F);
		this.xrPageInfoBottomMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
		//
		// EvenStyle
		//
		this.EvenStyle.BackColor = System.Drawing.Color.FromArgb(250, 249, 244);
		this.EvenStyle.BorderColor = System.Drawing.Color.Black;
		this.EvenStyle.BorderDashStyle = DevExpress.XtraPrinting.BorderDashStyle.Solid;
		this.EvenStyle.Borders = DevExpress.XtraPrinting.BorderSide.None;
		this.EvenStyle.BorderWidth = 1F;
		this.EvenStyle.Font = new DevExpress.Drawing.DXFont("Times New Roman", 9.75F);
		this.EvenStyle.ForeColor = System.Drawing.Color.Black;
		this.EvenStyle.Name = "EvenStyle";
		//
		// OddStyle
		//
		this.OddStyle.BackColor = System.Drawing.Color.Transparent;
		this.OddStyle.BorderColor = System.Drawing.Color.Black;
		this.OddStyle.BorderDashStyle = DevExpress.XtraPrinting.BorderDashStyle.Solid;
		this.OddStyle.Borders = DevExpress.XtraPrinting.BorderSide.None;
		this.OddStyle.BorderWidth = 1F;
		this.OddStyle.Font = new DevExpress.Drawing.DXFont("Times New Roman", 9.75F);
		this.OddStyle.ForeColor = System.Drawing.Color.Black;
		this.OddStyle.Name = "OddStyle";
		// 
		// Report
		//
		this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
		this.Detail,
		this.PageHeader,
		this.PageFooter});
		this.Landscape = true;
		this.Margins = new DevExpress.Drawing.DXMargins(50, 50, 50, 50);
		this.PageHeight = 850;
		this.PageWidth = 1100;
		this.ShowPreviewMarginLines = false;
		this.StyleSheet.AddRange(new DevExpress.XtraReports.UI.XRControlStyle[] {
		this.EvenStyle,
		this.OddStyle});
		this.Version = "10.2";
		((DevExpress.XtraPrinting.Drawing.PageWatermark)(this.Watermark)).Font = new DevExpress.Drawing.DXFont("Microsoft Sans Serif", 36F, DevExpress.Drawing.DXFontStyle.Regular, DevExpress.Drawing.DXGraphicsUnit.Point, ((byte)(0)));
		((System.ComponentModel.ISupportInitialize)(this)).EndInit();
	}


	#endregion
}
