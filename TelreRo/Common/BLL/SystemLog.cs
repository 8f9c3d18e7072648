namespace TelreRo.Common.BLL
{
    /// <summary>
    /// Writes messages to the system log (the SystemLog rows) under the current application user.
    /// </summary>
    public static class SystemLog
    {
        /// <summary>
        /// Messages logged before SetDefaultAppUser is called are saved with this initial user.
        /// </summary>
        private static string appUser = string.Empty;

        public static void SetDefaultAppUser(string user)
        {
            appUser = user;
        }

        public static void LogMessage(string logType, string message)
        {
            TelreRo.VehicleManager.BLL.SystemLog log = new TelreRo.VehicleManager.BLL.SystemLog();
            log.AddNew();
            log.LogType = logType;
            log.LogValue = message;
            log.AppUser = appUser;
            // Each call creates its own entity and saves its one row at once.
            log.Save();
        }
    }
}
