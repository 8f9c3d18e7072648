/*
 * Prints a landscape list of parts, one detail row per record, and ends with a totals row for
 * quantity and stock value. The constructor builds the designer layout and registers controls with
 * the base report's width and alignment lists. It then copies the loaded custom header and footer
 * into their labels and binds each detail cell to a data column. The totals are not bound: a
 * BeforePrint handler on the footer's quantity cell fills both total cells from Sum.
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
    /// Parts List (Master): one line per part of PARTSVIEW with its stock value, and the totals of quantity and value.
    /// </summary>
    public class PartsListReport : TelreRoReport
    {
        private DetailBand Detail;
        private PageHeaderBand PageHeader;
        private PageFooterBand PageFooter;
        private ReportFooterBand ReportFooter;
        private XRLabel xrLabelCustomHeader;
        private XRLabel xrLabel1;
        private XRPictureBox xrPictureBoxLogo;
        private XRLine xrLine1;
        /// <summary>
        /// Column captions in the page header; each caption cell has the same weight as the detail
        /// cell below it, so captions sit over their columns.
        /// </summary>
        private XRTable xrTable1;
        private XRTableRow xrTableRow2;
        private XRTableCell xrTableCell1, xrTableCell2, xrTableCell3, xrTableCell4, xrTableCell5, xrTableCell6, xrTableCell7, xrTableCell8;
        private XRTable PartTable;
        private XRTableRow xrTableRow1;
        private XRTableCell PartName;
        private XRTableCell PartNumber;
        private XRTableCell Manufacturer;
        private XRTableCell PartType;
        private XRTableCell VendorName;
        private XRTableCell Quantity;
        private XRTableCell Price;
        private XRTableCell SubTotal;
        /// <summary>
        /// Totals row: its first cell weighs 0.7, the sum of the five text columns
        /// (0.2+0.11+0.13+0.1+0.16), so TotalQuantity (0.09) lands under Quantity, an empty 0.1
        /// cell under Price and TotalValue (0.11) under SubTotal.
        /// </summary>
        private XRTable xrTable2;
        private XRTableRow xrTableRow3;
        private XRTableCell xrTableCell9;
        private XRTableCell TotalQuantity;
        private XRTableCell xrTableCell10;
        private XRTableCell TotalValue;
        private XRLine xrLine2;
        private XRLabel xrLabelCustomFooter;
        private XRPageInfo xrPageInfo1;
        private XRPageInfo xrPageInfoBottomMargin;
        private XRControlStyle OddStyle;

        public PartsListReport()
        {
            InitializeComponent();
            // Each control listed here is 1000 wide, which is the landscape page width 1100 less
            // the 50 left and 50 right margins.
            FullWidthControls.Add(xrLine1);
            FullWidthControls.Add(xrLine2);
            FullWidthControls.Add(xrTable1);
            FullWidthControls.Add(PartTable);
            FullWidthControls.Add(xrTable2);
            RightAlignedControls.Add(xrPageInfo1);
            RightAlignedControls.Add(xrPictureBoxLogo);
            PictureBox = xrPictureBoxLogo;

            // Runs before CustomFooter and CustomHeader are copied into the labels, which replaces
            // the designer's placeholder texts.
            LoadCustomLabels("Parts List (Master)");
            xrLabelCustomFooter.Text = CustomFooter;
            xrLabelCustomHeader.Text = CustomHeader;

            // One currency format string serves the Price and SubTotal bindings and the TotalValue
            // text, so row values and the total are formatted alike.
            string currency = UnitOfMeasure.CurrencyFormatString;
            PartName.DataBindings.Add("Text", DataSource, "PARTNAME");
            PartNumber.DataBindings.Add("Text", DataSource, "PARTNUMBER");
            Manufacturer.DataBindings.Add("Text", DataSource, "MANUFACTURER");
            PartType.DataBindings.Add("Text", DataSource, "PARTTYPE");
            VendorName.DataBindings.Add("Text", DataSource, "VENDORNAME");
            Quantity.DataBindings.Add("Text", DataSource, "QUANTITY", "{0:n2}");
            Price.DataBindings.Add("Text", DataSource, "PRICE", currency);
            SubTotal.DataBindings.Add("Text", DataSource, "SubTotal", currency);
            TotalQuantity.BeforePrint += TotalQuantity_BeforePrint;
        }

        /// <summary>
        /// Shows the total quantity and stock value of the report's parts.
        /// </summary>
        private void TotalQuantity_BeforePrint(object sender, CancelEventArgs e)
        {
            // Sum is given QUANTITY and SubTotal, the same columns the Quantity and SubTotal cells
            // bind to; n2 matches the rows, e.g. 1234.5 prints as 1,234.50 in an en-US culture.
            TotalQuantity.Text = Sum("QUANTITY").ToString("n2");
            TotalValue.Text = string.Format(UnitOfMeasure.CurrencyFormatString, Sum("SubTotal"));
        }

        #region Component Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            Detail = new DetailBand();
            PartTable = new XRTable();
            xrTableRow1 = new XRTableRow();
            PartName = new XRTableCell();
            PartNumber = new XRTableCell();
            Manufacturer = new XRTableCell();
            PartType = new XRTableCell();
            VendorName = new XRTableCell();
            Quantity = new XRTableCell();
            Price = new XRTableCell();
            SubTotal = new XRTableCell();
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
            xrTableCell8 = new XRTableCell();
            ReportFooter = new ReportFooterBand();
            xrTable2 = new XRTable();
            xrTableRow3 = new XRTableRow();
            xrTableCell9 = new XRTableCell();
            TotalQuantity = new XRTableCell();
            xrTableCell10 = new XRTableCell();
            TotalValue = new XRTableCell();
            PageFooter = new PageFooterBand();
            xrLine2 = new XRLine();
            xrLabelCustomFooter = new XRLabel();
            xrPageInfo1 = new XRPageInfo();
            xrPageInfoBottomMargin = new XRPageInfo();
            OddStyle = new XRControlStyle();
            //
            // Detail
            //
            Detail.Controls.AddRange(new XRControl[] { PartTable });
            Detail.HeightF = 25F;
            //
            // PartTable
            //
            PartTable.LocationFloat = new PointFloat(0F, 0F);
            PartTable.Rows.AddRange(new XRTableRow[] { xrTableRow1 });
            PartTable.SizeF = new SizeF(1000F, 25F);
            xrTableRow1.Cells.AddRange(new XRTableCell[] { PartName, PartNumber, Manufacturer, PartType, VendorName, Quantity, Price, SubTotal });
            xrTableRow1.OddStyleName = "OddStyle";
            xrTableRow1.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            PartName.Weight = 0.2D;
            PartNumber.Weight = 0.11D;
            Manufacturer.Weight = 0.13D;
            PartType.Weight = 0.1D;
            VendorName.Weight = 0.16D;
            Quantity.TextAlignment = TextAlignment.TopRight;
            Quantity.Weight = 0.09D;
            Price.TextAlignment = TextAlignment.TopRight;
            Price.Weight = 0.1D;
            SubTotal.TextAlignment = TextAlignment.TopRight;
            SubTotal.Weight = 0.11D;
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
            xrLabel1.Text = "Parts List";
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
            xrTableRow2.Cells.AddRange(new XRTableCell[] { xrTableCell1, xrTableCell2, xrTableCell3, xrTableCell4, xrTableCell5, xrTableCell6, xrTableCell7, xrTableCell8 });
            xrTableRow2.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            xrTableRow2.TextAlignment = TextAlignment.MiddleLeft;
            xrTableCell1.Text = "Part";
            xrTableCell1.Weight = 0.2D;
            xrTableCell2.Text = "Part #";
            xrTableCell2.Weight = 0.11D;
            xrTableCell3.Text = "Manufacturer";
            xrTableCell3.Weight = 0.13D;
            xrTableCell4.Text = "Type";
            xrTableCell4.Weight = 0.1D;
            xrTableCell5.Text = "Vendor";
            xrTableCell5.Weight = 0.16D;
            xrTableCell6.Text = "Quantity";
            xrTableCell6.TextAlignment = TextAlignment.MiddleRight;
            xrTableCell6.Weight = 0.09D;
            xrTableCell7.Text = "Price";
            xrTableCell7.TextAlignment = TextAlignment.MiddleRight;
            xrTableCell7.Weight = 0.1D;
            xrTableCell8.Text = "Value";
            xrTableCell8.TextAlignment = TextAlignment.MiddleRight;
            xrTableCell8.Weight = 0.11D;
            //
            // ReportFooter
            //
            ReportFooter.Controls.AddRange(new XRControl[] { xrTable2 });
            ReportFooter.HeightF = 34F;
            xrTable2.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold);
            xrTable2.LocationFloat = new PointFloat(0F, 2F);
            xrTable2.Rows.AddRange(new XRTableRow[] { xrTableRow3 });
            xrTable2.SizeF = new SizeF(1000F, 25F);
            xrTableRow3.Cells.AddRange(new XRTableCell[] { xrTableCell9, TotalQuantity, xrTableCell10, TotalValue });
            xrTableRow3.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            xrTableCell9.Text = "Total:";
            xrTableCell9.TextAlignment = TextAlignment.TopRight;
            xrTableCell9.Weight = 0.7D;
            TotalQuantity.TextAlignment = TextAlignment.TopRight;
            TotalQuantity.Weight = 0.09D;
            xrTableCell10.Weight = 0.1D;
            TotalValue.TextAlignment = TextAlignment.TopRight;
            TotalValue.Weight = 0.11D;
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
            // PartsListReport
            //
            Bands.AddRange(new Band[] { Detail, PageHeader, PageFooter, ReportFooter });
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
