namespace VehicleManager
{
    public static partial class KeyData
    {
        /// <summary>
        /// No licence keys exist for this program, so no key dates are loaded (see LicenseManager).
        /// </summary>
        static partial void LoadData();
    }
}
