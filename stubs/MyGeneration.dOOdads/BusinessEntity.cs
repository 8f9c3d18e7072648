// Stand-in for MyGeneration.dOOdads BusinessEntity: the loaded DataTable, the current row, iteration and typed column access.
using System;
using System.Collections.Generic;
using System.Data;

namespace MyGeneration.dOOdads
{
    public abstract class BusinessEntity
    {
        private DataTable table;
        private DataRow row;
        private DataRow[] rows = new DataRow[0];
        private int position;
        private DynamicQuery query;

        public string ConnectionString { get; set; }
        public string QuerySource { get; set; }
        public string MappingName { get; set; }

        public DynamicQuery Query
        {
            get { return query ?? (query = new DynamicQuery(this)); }
        }

        protected DataTable DataTable { get { return table; } }
        protected DataRow DataRow { get { return row; } }

        public DataView DefaultView
        {
            get { return table != null ? table.DefaultView : new DataView(); }
        }

        public string Filter
        {
            get { return table != null ? table.DefaultView.RowFilter : string.Empty; }
            set { if (table != null) { table.DefaultView.RowFilter = value; Rewind(); } }
        }

        public string Sort
        {
            get { return table != null ? table.DefaultView.Sort : string.Empty; }
            set { if (table != null) { table.DefaultView.Sort = value; Rewind(); } }
        }

        public int RowCount
        {
            get { return table != null ? table.DefaultView.Count : 0; }
        }

        // Iteration runs over a snapshot of the DefaultView taken here.
        public void Rewind()
        {
            var list = new List<DataRow>();
            if (table != null)
                foreach (DataRowView v in table.DefaultView)
                    list.Add(v.Row);
            rows = list.ToArray();
            position = 0;
            row = rows.Length > 0 ? rows[0] : null;
        }

        public bool MoveNext()
        {
            if (position + 1 >= rows.Length)
                return false;
            row = rows[++position];
            return true;
        }

        public DataRowState RowState()
        {
            return row != null ? row.RowState : DataRowState.Detached;
        }

        public virtual bool LoadAll()
        {
            return Load(Fill("SELECT * FROM PL_" + QuerySource.ToUpperInvariant(), new IDataParameter[0]));
        }

        public virtual void AddNew()
        {
            if (table == null)
                Load(Fill("SELECT * FROM " + Quote(QuerySource) + " WHERE 1 = 0", new IDataParameter[0]));
            DataRow r = table.NewRow();
            table.Rows.Add(r);
            row = r;
        }

        public void MarkAsDeleted()
        {
            row.Delete();
        }

        public void RejectChanges()
        {
            if (table != null)
                table.RejectChanges();
        }

        public void AcceptChanges()
        {
            if (table != null)
                table.AcceptChanges();
        }

        public virtual void FlushData()
        {
            table = null;
            row = null;
            rows = new DataRow[0];
            query = null;
        }

        // Saves every added, modified and deleted row of the table in one transaction.
        public virtual void Save()
        {
            if (table == null)
                return;
            var changed = new List<DataRow>();
            foreach (DataRow r in table.Rows)
                if (r.RowState != DataRowState.Unchanged)
                    changed.Add(r);
            if (changed.Count == 0)
                return;
            SaveRows(changed);
            table.AcceptChanges();
        }

        protected virtual IDbCommand GetInsertCommand() { return null; }
        protected virtual IDbCommand GetUpdateCommand() { return null; }
        protected virtual IDbCommand GetDeleteCommand() { return null; }

        internal IDbCommand CommandFor(DataRowState state)
        {
            return state == DataRowState.Added ? GetInsertCommand()
                : state == DataRowState.Modified ? GetUpdateCommand() : GetDeleteCommand();
        }

        internal abstract string Quote(string name);
        internal abstract DataTable Fill(string sql, IEnumerable<IDataParameter> parameters);
        internal abstract void SaveRows(IList<DataRow> changed);

        // A copy of a generated parameter, as an input.
        internal static IDataParameter InputCopy(IDataParameter p)
        {
            var q = (IDataParameter)((ICloneable)p).Clone();
            q.Direction = ParameterDirection.Input;
            return q;
        }

        // Replaces the loaded table and positions on its first row.
        internal bool Load(DataTable loaded)
        {
            loaded.TableName = MappingName ?? QuerySource ?? string.Empty;
            table = loaded;
            Rewind();
            return RowCount > 0;
        }

        public bool IsColumnNull(string columnName) { return row == null || row.IsNull(columnName); }
        public void SetColumnNull(string columnName) { row[columnName] = DBNull.Value; }
        public void SetColumn(string columnName, object value) { row[columnName] = value ?? DBNull.Value; }

        protected int Getint(string c) { return (int)row[c]; }
        protected short Getshort(string c) { return (short)row[c]; }
        protected long Getlong(string c) { return (long)row[c]; }
        protected float Getfloat(string c) { return (float)row[c]; }
        protected double Getdouble(string c) { return (double)row[c]; }
        protected DateTime GetDateTime(string c) { return (DateTime)row[c]; }
        protected string Getstring(string c) { return row.IsNull(c) ? string.Empty : (string)row[c]; }
        protected byte[] GetByteArray(string c) { return row.IsNull(c) ? null : (byte[])row[c]; }

        protected void Setint(string c, int v) { row[c] = v; }
        protected void Setshort(string c, short v) { row[c] = v; }
        protected void Setlong(string c, long v) { row[c] = v; }
        protected void Setfloat(string c, float v) { row[c] = v; }
        protected void Setdouble(string c, double v) { row[c] = v; }
        protected void SetDateTime(string c, DateTime v) { row[c] = v; }
        protected void Setstring(string c, string v) { row[c] = string.IsNullOrEmpty(v) ? (object)DBNull.Value : v; }
        protected void SetByteArray(string c, byte[] v) { row[c] = (object)v ?? DBNull.Value; }

        protected string GetintAsString(string c) { return row[c].ToString(); }
        protected string GetshortAsString(string c) { return row[c].ToString(); }
        protected string GetlongAsString(string c) { return row[c].ToString(); }
        protected string GetfloatAsString(string c) { return row[c].ToString(); }
        protected string GetdoubleAsString(string c) { return row[c].ToString(); }
        protected string GetDateTimeAsString(string c) { return row[c].ToString(); }
        protected string GetstringAsString(string c) { return row[c].ToString(); }

        protected int SetintAsString(string c, string v) { return int.Parse(v); }
        protected short SetshortAsString(string c, string v) { return short.Parse(v); }
        protected long SetlongAsString(string c, string v) { return long.Parse(v); }
        protected float SetfloatAsString(string c, string v) { return float.Parse(v); }
        protected double SetdoubleAsString(string c, string v) { return double.Parse(v); }
        protected DateTime SetDateTimeAsString(string c, string v) { return DateTime.Parse(v); }
        protected string SetstringAsString(string c, string v) { return v; }
    }
}
