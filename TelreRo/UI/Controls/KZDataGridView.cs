using System.Windows.Forms;
using Krypton.Toolkit;

namespace TelreRo.UI.Controls
{
    /// <summary>A DataGridView with even column filling and the Krypton-style state members the views set.</summary>
    public class KZDataGridView : DataGridView
    {
        /// <summary>
        /// StateCommon is set here because GridState needs this grid, which an initializer cannot
        /// pass.
        /// </summary>
        public KZDataGridView()
        {
            StateCommon = new GridState(this);
        }

        public GridState StateCommon { get; }
        public GridStyleSettings GridStyles { get; } = new GridStyleSettings();

        /// <summary>Makes the visible columns share the grid's width equally.</summary>
        public void FillColumnsEvenly()
        {
            foreach (DataGridViewColumn column in Columns)
            {
                if (!column.Visible)
                    continue;
                column.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
                // Equal weights give the visible columns equal widths. Hidden columns keep their
                // own mode and weight.
                column.FillWeight = 100F;
            }
        }

        /// <summary>Background colour (applied to BackgroundColor) and palette style of the grid.</summary>
        public class GridState
        {
            public GridState(DataGridView grid)
            {
                Background = new PaletteBack(c => grid.BackgroundColor = c);
            }

            public PaletteBack Background { get; }
            public PaletteBackStyle BackStyle { get; set; }
        }

        /// <summary>Palette styles of the grid.</summary>
        public class GridStyleSettings
        {
            public DataGridViewStyle Style { get; set; }
            public PaletteBackStyle StyleBackground { get; set; }
        }
    }
}
