/*
 * Declares two setting scopes with explicit values 1 and 2, so default(SettingTypes) is 0 and
 * matches neither member.
 */
namespace TelreRo.Common

{
    public enum SettingTypes
    {
        Local = 1,
        Roaming = 2
    }
}
