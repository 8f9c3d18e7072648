using Krypton.Toolkit;

namespace TelreRo.Common.Forms.Controls
{
    /// <summary>The company combo box: a KryptonComboBox (a ComboBox supporting ISupportInitialize).</summary>
    public class KZComboBox : KryptonComboBox
    {
    }
}
