namespace TelreRo.Common
{
    public enum ProductId
    {
        VehicleManagerHomeEdition,
        VehicleManagerFleetEdition
    }

    public enum LicenseType
    {
        Trial,
        Full,
        PermanentLocal,
        Unlimited
    }

    public class License
    {
        public License(LicenseType type)
        {
            Type = type;
        }

        public LicenseType Type { get; private set; }
    }

    /// <summary>
    /// No licence key exists for this program: it runs as a trial, whose limits EntryPoint.TrialExceeded enforces.
    /// </summary>
    public static class LicenseManager
    {
        /// <summary>
        /// Every caller gets this same instance, and its type is always Trial.
        /// </summary>
        private static readonly License trial = new License(LicenseType.Trial);

        public static ProductId ProductId
        {
            // This is fixed, so no other product id is ever returned.
            get { return ProductId.VehicleManagerFleetEdition; }
        }

        public static License CurrentLicense
        {
            get { return trial; }
        }
    }
}
