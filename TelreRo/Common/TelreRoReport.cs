using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using DevExpress.Utils;
using DevExpress.XtraReports.UI;

namespace TelreRo.Common
{
    /// <summary>
    /// Base of the program's reports: the user's header/footer texts per report, the page size of the chosen
    /// paper, and controls stretched or right-aligned to the printable width.
    /// </summary>
    public class TelreRoReport : XtraReport
    {
        /// <summary>
        /// -1 means unset, and PrintableWidth is then derived from the page width and the margins.
        /// </summary>
        private float printableWidth = -1;

        /// <summary>Controls whose right edge SizeControlsToFitWidth puts at the printable width.</summary>
        public List<XRControl> FullWidthControls { get; } = new List<XRControl>();

        /// <summary>Controls that SizeControlsToFitWidth moves to end at the printable width.</summary>
        public List<XRControl> RightAlignedControls { get; } = new List<XRControl>();

        /// <summary>The logo box of the page header (no logo image is stored, so it prints empty).</summary>
        public XRPictureBox PictureBox { get; set; }

        public string CustomHeader { get; private set; } = "";
        public string CustomFooter { get; private set; } = "";

        /// <summary>Usable width in hundredths of an inch; by default the page width less the side margins. Setting it re-fits the controls.</summary>
        public float PrintableWidth
        {
            // For example, Letter portrait, 850 wide with margins of 100 on each side, gives 650.
            get { return printableWidth >= 0 ? printableWidth : PageWidth - Margins.Left - Margins.Right; }
            set
            {
                printableWidth = value;
                // This re-fits only the controls listed now. Controls added later need another
                // SizeControlsToFitWidth call.
                SizeControlsToFitWidth();
            }
        }

        /// <summary>Page width of PaperKind in the report's orientation, in hundredths of an inch.</summary>
        public int DefaultPageWidth
        {
            // PaperSize is portrait, so landscape swaps its sides: A4 landscape is 1169 wide.
            get { return Landscape ? PaperSize().Height : PaperSize().Width; }
        }

        /// <summary>Page height of PaperKind in the report's orientation, in hundredths of an inch.</summary>
        public int DefaultPageHeight
        {
            get { return Landscape ? PaperSize().Width : PaperSize().Height; }
        }

        /// <summary>Reads the custom header and footer texts of the report from its REPORTS row.</summary>
        public void LoadCustomLabels(string reportName)
        {
            TelreRo.Common.BLL.Reports reports = new TelreRo.Common.BLL.Reports(TelreRo.Common.DAL.TelreRoDatabase.ConnectionString);
            reports.LoadAll();
            // The name is quoted inside the filter, so its apostrophes are doubled.
            reports.Filter = "REPORTNAME = '" + Utilities.EscapeApostrophes(reportName) + "'";
            // When no row matches, both texts keep their previous values, which are empty on a new
            // report.
            if (reports.RowCount > 0)
            {
                CustomHeader = reports.CUSTOMHEADER;
                CustomFooter = reports.CUSTOMFOOTER;
            }
        }

        /// <summary>Stretches FullWidthControls to the printable width and moves RightAlignedControls against it.</summary>
        public void SizeControlsToFitWidth()
        {
            float width = PrintableWidth;
            foreach (XRControl control in FullWidthControls)
                control.SizeF = new SizeF(width - control.LocationFloat.X, control.SizeF.Height);
            foreach (XRControl control in RightAlignedControls)
                control.LocationFloat = new PointFloat(width - control.SizeF.Width, control.LocationFloat.Y);
        }

        /// <summary>Sum of a column over the rows of the report's data source that the filter keeps (all rows without one).</summary>
        protected decimal Sum(string column, Func<DataRowView, bool> filter = null)
        {
            decimal total = 0;
            // DataSource must be an IList or IListSource of DataRowViews, such as a DataView or
            // DataTable. A null or other source throws.
            foreach (DataRowView row in (DataSource as IList) ?? ((IListSource)DataSource).GetList())
                if ((filter == null || filter(row)) && !(row[column] is DBNull))
                    total += Convert.ToDecimal(row[column]);
            return total;
        }

        /// <summary>Portrait size of PaperKind in hundredths of an inch: the common kinds, else the printer's paper list, else Letter.</summary>
        private Size PaperSize()
        {
            // Sizes are in hundredths of an inch, portrait. Letter is 8.5 × 11 in, which is 850 ×
            // 1100.
            switch (PaperKind)
            {
                case PaperKind.Letter: return new Size(850, 1100);
                case PaperKind.Legal: return new Size(850, 1400);
                case PaperKind.Executive: return new Size(725, 1050);
                case PaperKind.Tabloid: return new Size(1100, 1700);
                case PaperKind.A3: return new Size(1169, 1654);
                case PaperKind.A4: return new Size(827, 1169);
                case PaperKind.A5: return new Size(583, 827);
            }
            try
            {
                // This reads the default printer's paper list. Custom is never matched, so it
                // falls through to Letter.
                foreach (System.Drawing.Printing.PaperSize size in new PrinterSettings().PaperSizes)
                    if (size.Kind == PaperKind && PaperKind != PaperKind.Custom)
                        return new Size(size.Width, size.Height);
            }
            catch (InvalidPrinterException)
            {
                // no printer installed
            }
            // This is the Letter size, used when neither the table nor the printer knows the kind.
            return new Size(850, 1100);
        }
    }
}
