/*
 * Lists each vehicle's plate number, license renewal date, insurance company, account and
 * insurance due date, printing one detail row per record. The report does no grouping or sorting
 * of its own. Odd rows take OddStyle's background, which is the same colour as the column header.
 * Both date columns print in the current culture's short date pattern.
 */
using System.Drawing;
using DevExpress.Utils;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using TelreRo.Common;

namespace TelreRo.VehicleMaintenance.Reports
{
    /// <summary>
    /// License and Insurance: the renewal dates of LICENSEINSURANCERENEWAL, in the order of the caller's view.
    /// </summary>
    public class LicenseInsuranceRenewalReport : TelreRoReport
    {
        private DetailBand Detail;
        private PageHeaderBand PageHeader;
        private PageFooterBand PageFooter;
        private XRLabel xrLabelCustomHeader;
        private XRLabel xrLabel1;
        private XRPictureBox xrPictureBoxLogo;
        private XRLine xrLine1;
        private XRTable xrTable1;
        private XRTableRow xrTableRow2;
        private XRTableCell xrTableCell1, xrTableCell2, xrTableCell3, xrTableCell4, xrTableCell5, xrTableCell6, xrTableCell7;
        /// <summary>
        /// The cell weights (0.08, 0.27, 0.1, 0.12, 0.17, 0.13, 0.12) repeat those of xrTable1's
        /// header cells, so a width change in one table needs the same change in the other to keep
        /// the columns aligned.
        /// </summary>
        private XRTable RenewalTable;
        private XRTableRow xrTableRow1;
        private XRTableCell VehicleNumber;
        private XRTableCell VehicleDescription;
        private XRTableCell LicenseNumber;
        private XRTableCell LicenseRenewal;
        private XRTableCell InsuranceCompany;
        private XRTableCell InsuranceAccount;
        private XRTableCell InsuranceDue;
        private XRLine xrLine2;
        private XRLabel xrLabelCustomFooter;
        private XRPageInfo xrPageInfo1;
        private XRPageInfo xrPageInfoBottomMargin;
        /// <summary>
        /// Reaches the detail row only through the string "OddStyle" in OddStyleName, so renaming
        /// the style also requires changing that string or the striping stops.
        /// </summary>
        private XRControlStyle OddStyle;

        public LicenseInsuranceRenewalReport()
        {
            InitializeComponent();
            // Must follow InitializeComponent, which creates every control these lines register.
            FullWidthControls.Add(xrLine1);
            FullWidthControls.Add(xrLine2);
            FullWidthControls.Add(xrTable1);
            FullWidthControls.Add(RenewalTable);
            RightAlignedControls.Add(xrPageInfo1);
            RightAlignedControls.Add(xrPictureBoxLogo);
            PictureBox = xrPictureBoxLogo;

            LoadCustomLabels("License and Insurance");
            xrLabelCustomFooter.Text = CustomFooter;
            xrLabelCustomHeader.Text = CustomHeader;

            VehicleNumber.DataBindings.Add("Text", DataSource, "VEHICLENUMBER");
            VehicleDescription.DataBindings.Add("Text", DataSource, "VEHICLEDESCRIPTION");
            LicenseNumber.DataBindings.Add("Text", DataSource, "LICENSENUMBER");
            // {0:d} prints only the date part, in the current culture's short form, so any time
            // portion of the value is dropped.
            LicenseRenewal.DataBindings.Add("Text", DataSource, "LICENSERENEWALDATE", "{0:d}");
            InsuranceCompany.DataBindings.Add("Text", DataSource, "INSURANCECOMPANY");
            InsuranceAccount.DataBindings.Add("Text", DataSource, "INSURANCEACCOUNT");
            InsuranceDue.DataBindings.Add("Text", DataSource, "INSURANCEDUEDATE", "{0:d}");
        }

        #region Component Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            Detail = new DetailBand();
            RenewalTable = new XRTable();
            xrTableRow1 = new XRTableRow();
            VehicleNumber = new XRTableCell();
            VehicleDescription = new XRTableCell();
            LicenseNumber = new XRTableCell();
            LicenseRenewal = new XRTableCell();
            InsuranceCompany = new XRTableCell();
            InsuranceAccount = new XRTableCell();
            InsuranceDue = new XRTableCell();
            PageHeader = new PageHeaderBand();
            xrPictureBoxLogo = new XRPictureBox();
            xrLabelCustomHeader = new XRLabel();
            xrLabel1 = new XRLabel();
            xrLine1 = new XRLine();
            xrTable1 = new XRTable();
            xrTableRow2 = new XRTableRow();
            xrTableCell1 = new XRTableCell();
            xrTableCell2 = new XRTableCell();
            xrTableCell3 = new XRTableCell();
            xrTableCell4 = new XRTableCell();
            xrTableCell5 = new XRTableCell();
            xrTableCell6 = new XRTableCell();
            xrTableCell7 = new XRTableCell();
            PageFooter = new PageFooterBand();
            xrLine2 = new XRLine();
            xrLabelCustomFooter = new XRLabel();
            xrPageInfo1 = new XRPageInfo();
            xrPageInfoBottomMargin = new XRPageInfo();
            OddStyle = new XRControlStyle();
            //
            // Detail
            //
            Detail.Controls.AddRange(new XRControl[] { RenewalTable });
            Detail.HeightF = 25F;
            //
            // RenewalTable
            //
            RenewalTable.LocationFloat = new PointFloat(0F, 0F);
            RenewalTable.Rows.AddRange(new XRTableRow[] { xrTableRow1 });
            RenewalTable.SizeF = new SizeF(1000F, 25F);
            xrTableRow1.Cells.AddRange(new XRTableCell[] { VehicleNumber, VehicleDescription, LicenseNumber, LicenseRenewal, InsuranceCompany, InsuranceAccount, InsuranceDue });
            xrTableRow1.OddStyleName = "OddStyle";
            xrTableRow1.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            VehicleNumber.Weight = 0.08D;
            VehicleDescription.Weight = 0.27D;
            LicenseNumber.Weight = 0.1D;
            LicenseRenewal.Weight = 0.12D;
            InsuranceCompany.Weight = 0.17D;
            InsuranceAccount.Weight = 0.13D;
            InsuranceDue.Weight = 0.12D;
            //
            // PageHeader
            //
            PageHeader.Controls.AddRange(new XRControl[] { xrPictureBoxLogo, xrLabelCustomHeader, xrLabel1, xrLine1, xrTable1 });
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
            xrLabel1.Text = "License and Insurance Renewals";
            xrLine1.ForeColor = Color.DarkBlue;
            xrLine1.LineWidth = 2;
            xrLine1.LocationFloat = new PointFloat(0F, 50F);
            xrLine1.SizeF = new SizeF(1000F, 10F);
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
            xrTableCell2.Weight = 0.27D;
            xrTableCell3.Text = "Plate/Tag #";
            xrTableCell3.Weight = 0.1D;
            xrTableCell4.Text = "License Renewal";
            xrTableCell4.Weight = 0.12D;
            xrTableCell5.Text = "Insurance Company";
            xrTableCell5.Weight = 0.17D;
            xrTableCell6.Text = "Account #";
            xrTableCell6.Weight = 0.13D;
            xrTableCell7.Text = "Insurance Due";
            xrTableCell7.Weight = 0.12D;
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
            // LicenseInsuranceRenewalReport
            //
            Bands.AddRange(new Band[] { Detail, PageHeader, PageFooter });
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
