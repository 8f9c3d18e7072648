/*
 * Builds a landscape DevExpress report that prints one 300-unit detail block per data record. Each
 * block has a ten-row table of caption and value pairs on the left, the record's bound picture on
 * the right, and a full-width notes label and rule below. The constructor creates the controls,
 * registers layout controls with the TelreRoReport base, loads the custom labels and binds
 * twenty-two controls. A BeforePrint handler prepares each picture, and PageBreak decides whether
 * every block ends its page.
 */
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
    /// Vehicle Information: a sheet per vehicle of VEHICLEANDDRIVER with its specifications, licence, insurance and picture.
    /// </summary>
    public class VehicleSpecReportProFleet : TelreRoReport
    {
        private DetailBand Detail;
        private PageHeaderBand PageHeader;
        private PageFooterBand PageFooter;
        private XRLabel xrLabelCustomHeader;
        private XRLabel xrLabel1;
        private XRPictureBox xrPictureBoxLogo;
        private XRLine xrLine1;
        private XRTable SpecTable;
        /// <summary>
        /// Ten rows of four cells each: a caption cell, its value cell, a second caption and its
        /// value; for example, row one pairs Vehicle # with VehicleNumber and Type with
        /// VehicleType.
        /// </summary>
        private XRTableRow xrTableRow1, xrTableRow2, xrTableRow3, xrTableRow4, xrTableRow5, xrTableRow6, xrTableRow7, xrTableRow8, xrTableRow9, xrTableRow10;
        private XRTableCell xrTableCell1, xrTableCell2, xrTableCell3, xrTableCell4, xrTableCell5, xrTableCell6, xrTableCell7, xrTableCell8, xrTableCell9, xrTableCell10;
        private XRTableCell xrTableCell11, xrTableCell12, xrTableCell13, xrTableCell14, xrTableCell15, xrTableCell16, xrTableCell17, xrTableCell18, xrTableCell19, xrTableCell20;
        private XRTableCell VehicleNumber;
        private XRTableCell VehicleType;
        private XRTableCell ModelYear;
        private XRTableCell Department;
        private XRTableCell Make;
        private XRTableCell Driver;
        private XRTableCell Model;
        private XRTableCell ExteriorColor;
        private XRTableCell VIN;
        private XRTableCell Engine;
        private XRTableCell PlateNumber;
        private XRTableCell Transmission;
        private XRTableCell Renewal;
        private XRTableCell TireSize;
        private XRTableCell Odometer;
        private XRTableCell OdometerUnit;
        private XRTableCell InsuranceCompany;
        private XRTableCell AccountNumber;
        private XRTableCell Premium;
        private XRTableCell PremiumDue;
        private XRPictureBox Picture;
        private XRLabel xrLabel2;
        private XRLabel Notes;
        private XRLine xrLine3;
        /// <summary>
        /// Sits at the foot of the detail block and is hidden by default; PageBreak shows it.
        /// </summary>
        private XRPageBreak xrPageBreak1;
        private XRLine xrLine2;
        private XRLabel xrLabelCustomFooter;
        private XRPageInfo xrPageInfo1;
        private XRPageInfo xrPageInfoBottomMargin;

        public VehicleSpecReportProFleet()
        {
            InitializeComponent();
            FullWidthControls.Add(xrLine1);
            FullWidthControls.Add(xrLine2);
            FullWidthControls.Add(xrLine3);
            FullWidthControls.Add(Notes);
            RightAlignedControls.Add(xrPageInfo1);
            RightAlignedControls.Add(xrPictureBoxLogo);
            // The picture spans 750 to 1000 on the right, beside the 700-wide spec table that
            // starts at 0.
            RightAlignedControls.Add(Picture);
            PictureBox = xrPictureBoxLogo;

            LoadCustomLabels("Vehicle Information");
            xrLabelCustomFooter.Text = CustomFooter;
            xrLabelCustomHeader.Text = CustomHeader;

            VehicleNumber.DataBindings.Add("Text", DataSource, "VEHICLENUMBER");
            VehicleType.DataBindings.Add("Text", DataSource, "VEHICLETYPE");
            ModelYear.DataBindings.Add("Text", DataSource, "MODELYEAR");
            Department.DataBindings.Add("Text", DataSource, "DEPARTMENT");
            Make.DataBindings.Add("Text", DataSource, "MAKE");
            Driver.DataBindings.Add("Text", DataSource, "DISPLAYNAME");
            Model.DataBindings.Add("Text", DataSource, "MODEL");
            ExteriorColor.DataBindings.Add("Text", DataSource, "EXTERIORCOLOR");
            VIN.DataBindings.Add("Text", DataSource, "VIN");
            Engine.DataBindings.Add("Text", DataSource, "ENGINE");
            PlateNumber.DataBindings.Add("Text", DataSource, "LICENSENUMBER");
            Transmission.DataBindings.Add("Text", DataSource, "TRANSMISSION");
            // {0:d} prints the date in the current culture's short date pattern; PremiumDue uses
            // the same format.
            Renewal.DataBindings.Add("Text", DataSource, "LICENSERENEWAL", "{0:d}");
            TireSize.DataBindings.Add("Text", DataSource, "TIRESIZE");
            Odometer.DataBindings.Add("Text", DataSource, "ODOMETERREADING", "{0:n1}");
            // The odometer value and its unit are bound to separate cells, so the unit never
            // appears inside the formatted number.
            OdometerUnit.DataBindings.Add("Text", DataSource, "ODOMETERUNIT");
            InsuranceCompany.DataBindings.Add("Text", DataSource, "INSURANCECOMPANY");
            AccountNumber.DataBindings.Add("Text", DataSource, "INSURANCEACCOUNT");
            // The currency format is taken from UnitOfMeasure.CurrencyFormatString, so the premium
            // prints in whatever format that member holds.
            Premium.DataBindings.Add("Text", DataSource, "INSURANCEPREMIUM", UnitOfMeasure.CurrencyFormatString);
            PremiumDue.DataBindings.Add("Text", DataSource, "INSURANCEDUEDATE", "{0:d}");
            Notes.DataBindings.Add("Text", DataSource, "NOTES");
            // Binds the Image property rather than Text; the handler attached next then runs each
            // time the box prints.
            Picture.DataBindings.Add("Image", DataSource, "PICTURE");
            Picture.BeforePrint += Picture_BeforePrint;
        }

        /// <summary>
        /// Runs before the picture box prints for each record. It calls NormalizeOrientation on the
        /// bound image and skips the call when Image is null, so a vehicle without a picture causes
        /// no error here.
        /// </summary>
        private void Picture_BeforePrint(object sender, CancelEventArgs e)
        {
            if (Picture.Image != null)
                Picture.Image.NormalizeOrientation();
        }

        /// <summary>
        /// When true, the page break at the foot of each detail block becomes visible, so each
        /// vehicle's sheet ends its page. Without it, Detail.KeepTogether only tries to keep a
        /// single block from splitting across pages.
        /// </summary>
        public bool PageBreak
        {
            get { return xrPageBreak1.Visible; }
            set { xrPageBreak1.Visible = value; }
        }

        #region Component Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            Detail = new DetailBand();
            SpecTable = new XRTable();
            xrTableRow1 = new XRTableRow();
            xrTableRow2 = new XRTableRow();
            xrTableRow3 = new XRTableRow();
            xrTableRow4 = new XRTableRow();
            xrTableRow5 = new XRTableRow();
            xrTableRow6 = new XRTableRow();
            xrTableRow7 = new XRTableRow();
            xrTableRow8 = new XRTableRow();
            xrTableRow9 = new XRTableRow();
            xrTableRow10 = new XRTableRow();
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
            xrTableCell11 = new XRTableCell();
            xrTableCell12 = new XRTableCell();
            xrTableCell13 = new XRTableCell();
            xrTableCell14 = new XRTableCell();
            xrTableCell15 = new XRTableCell();
            xrTableCell16 = new XRTableCell();
            xrTableCell17 = new XRTableCell();
            xrTableCell18 = new XRTableCell();
            xrTableCell19 = new XRTableCell();
            xrTableCell20 = new XRTableCell();
            VehicleNumber = new XRTableCell();
            VehicleType = new XRTableCell();
            ModelYear = new XRTableCell();
            Department = new XRTableCell();
            Make = new XRTableCell();
            Driver = new XRTableCell();
            Model = new XRTableCell();
            ExteriorColor = new XRTableCell();
            VIN = new XRTableCell();
            Engine = new XRTableCell();
            PlateNumber = new XRTableCell();
            Transmission = new XRTableCell();
            Renewal = new XRTableCell();
            TireSize = new XRTableCell();
            Odometer = new XRTableCell();
            OdometerUnit = new XRTableCell();
            InsuranceCompany = new XRTableCell();
            AccountNumber = new XRTableCell();
            Premium = new XRTableCell();
            PremiumDue = new XRTableCell();
            Picture = new XRPictureBox();
            xrLabel2 = new XRLabel();
            Notes = new XRLabel();
            xrLine3 = new XRLine();
            xrPageBreak1 = new XRPageBreak();
            PageHeader = new PageHeaderBand();
            xrPictureBoxLogo = new XRPictureBox();
            xrLabelCustomHeader = new XRLabel();
            xrLabel1 = new XRLabel();
            xrLine1 = new XRLine();
            PageFooter = new PageFooterBand();
            xrLine2 = new XRLine();
            xrLabelCustomFooter = new XRLabel();
            xrPageInfo1 = new XRPageInfo();
            xrPageInfoBottomMargin = new XRPageInfo();
            //
            // Detail
            //
            Detail.Controls.AddRange(new XRControl[] { SpecTable, Picture, xrLabel2, Notes, xrLine3, xrPageBreak1 });
            Detail.HeightF = 300F;
            Detail.KeepTogether = true;
            //
            // SpecTable
            //
            SpecTable.LocationFloat = new PointFloat(0F, 5F);
            SpecTable.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            SpecTable.Rows.AddRange(new XRTableRow[] { xrTableRow1, xrTableRow2, xrTableRow3, xrTableRow4, xrTableRow5, xrTableRow6, xrTableRow7, xrTableRow8, xrTableRow9, xrTableRow10 });
            SpecTable.SizeF = new SizeF(700F, 250F);
            xrTableRow1.Cells.AddRange(new XRTableCell[] { xrTableCell1, VehicleNumber, xrTableCell2, VehicleType });
            xrTableRow2.Cells.AddRange(new XRTableCell[] { xrTableCell3, ModelYear, xrTableCell4, Department });
            xrTableRow3.Cells.AddRange(new XRTableCell[] { xrTableCell5, Make, xrTableCell6, Driver });
            xrTableRow4.Cells.AddRange(new XRTableCell[] { xrTableCell7, Model, xrTableCell8, ExteriorColor });
            xrTableRow5.Cells.AddRange(new XRTableCell[] { xrTableCell9, VIN, xrTableCell10, Engine });
            xrTableRow6.Cells.AddRange(new XRTableCell[] { xrTableCell11, PlateNumber, xrTableCell12, Transmission });
            xrTableRow7.Cells.AddRange(new XRTableCell[] { xrTableCell13, Renewal, xrTableCell14, TireSize });
            xrTableRow8.Cells.AddRange(new XRTableCell[] { xrTableCell15, Odometer, xrTableCell16, OdometerUnit });
            xrTableRow9.Cells.AddRange(new XRTableCell[] { xrTableCell17, InsuranceCompany, xrTableCell18, AccountNumber });
            xrTableRow10.Cells.AddRange(new XRTableCell[] { xrTableCell19, Premium, xrTableCell20, PremiumDue });
            xrTableCell1.Text = "Vehicle #:";
            xrTableCell2.Text = "Type:";
            xrTableCell3.Text = "Year:";
            xrTableCell4.Text = "Department:";
            xrTableCell5.Text = "Make:";
            xrTableCell6.Text = "Driver:";
            xrTableCell7.Text = "Model:";
            xrTableCell8.Text = "Color:";
            xrTableCell9.Text = "VIN:";
            xrTableCell10.Text = "Engine:";
            xrTableCell11.Text = "Plate/Tag #:";
            xrTableCell12.Text = "Transmission:";
            xrTableCell13.Text = "Renewal:";
            xrTableCell14.Text = "Tire Size:";
            xrTableCell15.Text = "Odometer:";
            xrTableCell16.Text = "Odometer Unit:";
            xrTableCell17.Text = "Insurance Co.:";
            xrTableCell18.Text = "Account #:";
            xrTableCell19.Text = "Premium:";
            xrTableCell20.Text = "Premium Due:";
            //
            // Picture
            //
            Picture.Borders = BorderSide.All;
            Picture.LocationFloat = new PointFloat(750F, 5F);
            Picture.SizeF = new SizeF(250F, 188F);
            Picture.Sizing = ImageSizeMode.ZoomImage;
            //
            // Notes
            //
            xrLabel2.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold);
            xrLabel2.LocationFloat = new PointFloat(0F, 260F);
            xrLabel2.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel2.SizeF = new SizeF(100F, 25F);
            xrLabel2.Text = "Notes:";
            Notes.LocationFloat = new PointFloat(100F, 260F);
            Notes.Multiline = true;
            Notes.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            Notes.SizeF = new SizeF(900F, 25F);
            xrLine3.LocationFloat = new PointFloat(0F, 288F);
            xrLine3.SizeF = new SizeF(1000F, 8F);
            xrPageBreak1.LocationFloat = new PointFloat(0F, 297F);
            xrPageBreak1.Visible = false;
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
            xrLabel1.Text = "Vehicle Information";
            xrLine1.ForeColor = Color.DarkBlue;
            xrLine1.LineWidth = 2;
            xrLine1.LocationFloat = new PointFloat(0F, 50F);
            xrLine1.SizeF = new SizeF(1000F, 10F);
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
            // VehicleSpecReportProFleet
            //
            Bands.AddRange(new Band[] { Detail, PageHeader, PageFooter });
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
