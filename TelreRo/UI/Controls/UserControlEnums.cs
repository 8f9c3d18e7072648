/*
 * Declares the kinds of input a control may enforce; Any is 0, so it is the default value.
 */
namespace TelreRo.UI.Controls
{
    public enum EnforcedDataType
    {
        Any,
        Number,
        Decimal
    }
}
