using System;
using System.Data;
using System.IO;
using System.Reflection;
using FirebirdSql.Data.FirebirdClient;
using FirebirdSql.Data.Isql;

namespace TelreRo.Common.DAL
{
    public enum DatabaseType
    {
        Local = 0,
        Remote = 1
    }

    /// <summary>
    /// The program's Firebird database: the embedded file of the settings (local) or a Firebird server (remote).
    /// </summary>
    public static class TelreRoDatabase
    {
        /// <summary>
        /// Starts as UTF8. SetConnectionCharsetToDatabaseDefault may replace it, and every later
        /// ConnectionString then uses the new value.
        /// </summary>
        private static string charset = "UTF8";

        private static string DefaultLocalDatabase
        {
            get
            {
                return Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData),
                    "VEHICLEMANAGER", "VEHICLEDATA.VDB");
            }
        }

        public static string ConnectionString
        {
            get
            {
                AppSettings settings = AppSettings.Default;
                FbConnectionStringBuilder cs = new FbConnectionStringBuilder();
                // Every connection logs in as SYSDBA; a remote connection takes its password from
                // DBPasswordHash.
                cs.UserID = "SYSDBA";
                cs.Dialect = 3;
                cs.Charset = charset;
                // no connection pool: under Mono, FirebirdClient's pool clean-up at process exit can hang the exit
                cs.Pooling = false;
                if (settings.DBType == DatabaseType.Remote)
                {
                    cs.ServerType = FbServerType.Default;
                    cs.DataSource = settings.RemoteDatabase;
                    cs.Port = settings.DBPort;
                    cs.Database = settings.DBName;
                    cs.Password = settings.DBPasswordHash;
                }
                else
                {
                    cs.ServerType = FbServerType.Embedded;
                    cs.Database = string.IsNullOrEmpty(settings.LocalDatabase) ? DefaultLocalDatabase : settings.LocalDatabase;
                    // On Unix, the embedded engine is loaded from libfbclient.so.2 by that name.
                    if (Environment.OSVersion.Platform == PlatformID.Unix)
                        cs.ClientLibrary = "libfbclient.so.2";
                }
                return cs.ToString();
            }
        }

        /// <summary>
        /// Creates the local database file from the schema script shipped in the program when it does not exist yet.
        /// </summary>
        public static void CreateLocalDatabaseIfMissing()
        {
            AppSettings settings = AppSettings.Default;
            if (settings.DBType == DatabaseType.Remote)
                return;

            // Parsing the built string again gives the resolved file path, including the default
            // one.
            FbConnectionStringBuilder cs = new FbConnectionStringBuilder(ConnectionString);
            if (File.Exists(cs.Database))
                return;

            // CreateDatabase needs the folder to exist; CreateDirectory does nothing when it is
            // already there.
            Directory.CreateDirectory(Path.GetDirectoryName(Path.GetFullPath(cs.Database)));
            // Uses 8192-byte pages and forced writes, and the last argument stops it from
            // overwriting an existing file.
            FbConnection.CreateDatabase(cs.ToString(), 8192, true, false);
            // The schema script is applied only here, right after the file has been made.
            UpdateFromScript("CreateDatabase");
        }

        /// <summary>
        /// Runs the SQL script held as an embedded resource of that name against the database.
        /// </summary>
        public static void UpdateFromScript(string scriptName)
        {
            string text;
            using (Stream stream = Assembly.GetExecutingAssembly().GetManifestResourceStream(scriptName))
            {
                // A script name not found among the resources throws rather than running nothing.
                if (stream == null)
                    throw new FileNotFoundException("Missing database script " + scriptName);
                using (StreamReader reader = new StreamReader(stream))
                    text = reader.ReadToEnd();
            }

            FbScript script = new FbScript(text);
            script.Parse();
            using (FbConnection connection = new FbConnection(ConnectionString))
            {
                connection.Open();
                FbBatchExecution batch = new FbBatchExecution(connection);
                batch.AppendSqlStatements(script);
                // Runs the parsed statements with auto-commit on.
                batch.Execute(true);
            }
        }

        /// <summary>
        /// Makes the connections use the character set that the database was created with.
        /// </summary>
        public static void SetConnectionCharsetToDatabaseDefault()
        {
            using (FbConnection connection = new FbConnection(ConnectionString))
            {
                connection.Open();
                // TRIM drops the padding of the CHAR column that holds the name.
                FbCommand cmd = new FbCommand("SELECT TRIM(RDB$CHARACTER_SET_NAME) FROM RDB$DATABASE", connection);
                object result = cmd.ExecuteScalar();
                // Null, DBNull and NONE keep the current charset; NONE means the database has no
                // default character set.
                if (result != null && result != DBNull.Value && result.ToString() != "NONE")
                    charset = result.ToString();
            }
        }
    }
}
