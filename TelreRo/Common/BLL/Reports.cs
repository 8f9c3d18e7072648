/*
 * Maps the REPORTS table to a dOOdads Firebird entity. Rows are loaded through the PL_REPORTS
 * procedure, the header and footer texts are read and set through typed properties, and saving an
 * edited row calls PU_REPORTS with the row's current values.
 */
using System.Data;
using FirebirdSql.Data.FirebirdClient;
using MyGeneration.dOOdads;

namespace TelreRo.Common.BLL
{
    /// <summary>
    /// The REPORTS rows: the name of each report and the header and footer texts the user gave it.
    /// </summary>
    public class Reports : FirebirdSqlEntity
    {
        /// <summary>
        /// Sets the table name used for both querying and mapping, SQL dialect 3, and the caller's
        /// connection string.
        /// </summary>
        public Reports(string connectionString)
        {
            this.QuerySource = "REPORTS";
            this.MappingName = "REPORTS";
            Dialect = 3;
            this.ConnectionString = connectionString;
        }

        public override bool LoadAll()
        {
            return base.LoadFromSql("PL_REPORTS", null);
        }

        public string CUSTOMHEADER
        {
            get { return base.Getstring("CUSTOMHEADER"); }
            set { base.Setstring("CUSTOMHEADER", value); }
        }

        public string CUSTOMFOOTER
        {
            get { return base.Getstring("CUSTOMFOOTER"); }
            set { base.Setstring("CUSTOMFOOTER", value); }
        }

        protected override IDbCommand GetUpdateCommand()
        {
            // The four ? markers are bound by position, so parameters must be added in the
            // procedure's argument order. Each one takes the Current version of its column, for
            // example @CUSTOMHEADER from CUSTOMHEADER.
            FbCommand cmd = new FbCommand("EXECUTE PROCEDURE PU_REPORTS (?,?,?,?)");
            cmd.CommandType = CommandType.StoredProcedure;
            addParameter(cmd, "REPORTID", FbDbType.Integer, 0);
            addParameter(cmd, "REPORTNAME", FbDbType.VarChar, 100);
            addParameter(cmd, "CUSTOMHEADER", FbDbType.VarChar, 1000);
            addParameter(cmd, "CUSTOMFOOTER", FbDbType.VarChar, 1000);
            return cmd;
        }

        private static void addParameter(FbCommand cmd, string column, FbDbType type, int size)
        {
            FbParameter p = cmd.Parameters.Add(new FbParameter("@" + column, type, size));
            p.SourceColumn = column;
            p.SourceVersion = DataRowVersion.Current;
        }
    }
}
