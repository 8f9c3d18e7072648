/*
 * Holds one static Hashtable of encrypted key dates, set up once per process.
 */
using System.Collections;

namespace VehicleManager
{
    public static partial class KeyData
    {
        public static Hashtable EncryptedKeyDates { get; set; }

        static KeyData()
        {
            EncryptedKeyDates = new Hashtable();
            // Runs after the table exists, so LoadData never sees it null.
            LoadData();
        }
    }
}
