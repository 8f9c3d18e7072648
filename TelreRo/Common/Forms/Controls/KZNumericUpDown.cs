using System.Windows.Forms;
using Krypton.Toolkit;

namespace TelreRo.Common.Forms.Controls
{
    /// <summary>A NumericUpDown with Krypton-style StateCommon / StateNormal text colour and font.</summary>
    public class KZNumericUpDown : NumericUpDown
    {
        public KZNumericUpDown()
        {
            // One PaletteState object serves both properties, so a change made through either one
            // shows in the other.
            StateCommon = StateNormal = new PaletteState(this);
        }

        public PaletteState StateCommon { get; }
        public PaletteState StateNormal { get; }
    }
}
