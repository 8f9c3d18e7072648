// Stand-in for the Krypton.Toolkit component library: the enumerations the program names.
namespace Krypton.Toolkit
{
    public enum PaletteMode { SparkleBlue }

    public enum PaletteBackStyle { ControlClient, GridBackgroundList }

    public enum LabelStyle { Custom1 }

    public enum DataGridViewStyle { Mixed }

    public enum VisualOrientation { Left, Right }

    public enum SeparatorStyle { HighInternalProfile }
}
