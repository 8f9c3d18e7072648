/*
 * Appends timestamped lines to a log file, by default VehicleManagerErrors.log in the temp folder.
 */
using System;
using System.IO;

namespace TelreRo.Common
{
    public static class ExceptionLogger
    {
        public static FileInfo DefaultLog
        {
            get { return new FileInfo(Path.Combine(Path.GetTempPath(), "VehicleManagerErrors.log")); }
        }

        public static void Log(string message, FileInfo logFile)
        {
            // An IOException while writing is swallowed, so logging never raises one itself; other
            // exceptions still propagate.
            try
            {
                File.AppendAllText(logFile.FullName, DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + "  " + message + Environment.NewLine);
            }
            catch (IOException)
            {
            }
        }

        public static void Log(Exception ex)
        {
            Log(ex.ToString(), DefaultLog);
        }
    }
}
