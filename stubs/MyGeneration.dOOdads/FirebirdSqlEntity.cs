// Stand-in for MyGeneration.dOOdads FirebirdSqlEntity: runs loads, stored procedures and saves through FirebirdClient.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Data;
using FirebirdSql.Data.FirebirdClient;

namespace MyGeneration.dOOdads
{
    public class FirebirdSqlEntity : BusinessEntity
    {
        protected int Dialect { get; set; } = 1;

        internal override string Quote(string name)
        {
            return Dialect == 3 ? "\"" + name + "\"" : name;
        }

        protected bool LoadFromSql(string sp)
        {
            return LoadFromSql(sp, null);
        }

        protected bool LoadFromSql(string sp, ListDictionary parameters)
        {
            var ps = Arguments(parameters);
            return Load(Fill(ProcedureText(sp, ps, true), ps));
        }

        // The callers pass no parameters; the SQL runs as given.
        protected bool LoadFromRawSql(string rawSql, params object[] parameters)
        {
            // The params array is ignored here, so any {0}, {1} placeholders stay in the SQL as
            // written; dOOdads LoadFromRawSql fills those placeholders from the arguments.
            return Load(Fill(rawSql, new IDataParameter[0]));
        }

        protected int LoadFromSqlNoExec(string sp, ListDictionary parameters)
        {
            using (var cn = Open())
            using (var cmd = Command(cn, null, sp, Arguments(parameters)))
                return cmd.ExecuteNonQuery();
        }

        protected object LoadFromSqlScalar(string sp)
        {
            return LoadFromSqlScalar(sp, null);
        }

        protected object LoadFromSqlScalar(string sp, ListDictionary parameters)
        {
            using (var cn = Open())
            using (var cmd = Command(cn, null, sp, Arguments(parameters)))
                return cmd.ExecuteScalar();
        }

        internal override DataTable Fill(string sql, IEnumerable<IDataParameter> parameters)
        {
            var table = new DataTable();
            using (var cn = Open())
            using (var cmd = new FbCommand(sql, cn))
            using (var adapter = new FbDataAdapter(cmd))
            {
                foreach (IDataParameter p in parameters)
                    cmd.Parameters.Add((FbParameter)p);
                adapter.Fill(table);
            }
            return table;
        }

        // Runs the generated PI_/PU_/PD_ command of each row in one transaction and copies the returned values into the row.
        internal override void SaveRows(IList<DataRow> changed)
        {
            using (var cn = Open())
            using (var tx = cn.BeginTransaction())
            {
                try
                {
                    foreach (DataRow row in changed)
                    {
                        var generated = (FbCommand)CommandFor(row.RowState);
                        if (generated == null)
                            throw new InvalidOperationException(QuerySource + " cannot be saved.");
                        var version = row.RowState == DataRowState.Deleted ? DataRowVersion.Original : DataRowVersion.Current;
                        var inputs = new List<IDataParameter>();
                        var outputs = new List<FbParameter>();
                        foreach (FbParameter p in generated.Parameters)
                        {
                            if (p.Direction != ParameterDirection.Input)
                                outputs.Add(p);
                            var q = InputCopy(p);
                            q.Value = row.Table.Columns.Contains(p.SourceColumn) ? row[p.SourceColumn, version] : DBNull.Value;
                            inputs.Add(q);
                        }
                        using (var cmd = Command(cn, tx, generated.CommandText, inputs))
                        using (var reader = cmd.ExecuteReader())
                        {
                            if (!reader.Read())
                                continue;
                            for (int i = 0; i < reader.FieldCount; i++)
                            {
                                string column = i < outputs.Count ? outputs[i].SourceColumn : null;
                                if (string.IsNullOrEmpty(column) || !row.Table.Columns.Contains(column))
                                    column = reader.GetName(i);
                                if (row.Table.Columns.Contains(column))
                                    row[column] = reader.GetValue(i);
                            }
                        }
                    }
                    tx.Commit();
                }
                catch
                {
                    tx.Rollback();
                    throw;
                }
            }
        }

        private FbConnection Open()
        {
            var cn = new FbConnection(ConnectionString);
            cn.Open();
            return cn;
        }

        // Input and InputOutput parameters of a call, in order; keys are FbParameters or parameter names.
        private static List<IDataParameter> Arguments(ListDictionary parameters)
        {
            var list = new List<IDataParameter>();
            if (parameters == null)
                return list;
            foreach (DictionaryEntry e in parameters)
            {
                var p = e.Key as FbParameter;
                if (p != null && p.Direction != ParameterDirection.Input && p.Direction != ParameterDirection.InputOutput)
                    continue;
                var q = p != null ? InputCopy(p) : new FbParameter((string)e.Key, null);
                q.Value = e.Value ?? DBNull.Value;
                list.Add(q);
            }
            return list;
        }

        private static FbCommand Command(FbConnection cn, FbTransaction tx, string sp, List<IDataParameter> ps)
        {
            var cmd = new FbCommand(ProcedureText(sp, ps, false), cn, tx);
            foreach (IDataParameter p in ps)
                cmd.Parameters.Add((FbParameter)p);
            return cmd;
        }

        // A procedure name becomes "SELECT * FROM NAME(@p0,..)" or "EXECUTE PROCEDURE NAME(@p0,..)", and
        // "EXECUTE PROCEDURE NAME (?,..)" the latter, with the parameters renamed in order; SELECT text runs unchanged.
        private static string ProcedureText(string sp, List<IDataParameter> ps, bool select)
        {
            string text = sp.Trim();
            const string exec = "EXECUTE PROCEDURE ";
            if (text.StartsWith("SELECT ", StringComparison.OrdinalIgnoreCase))
                return text;
            if (text.StartsWith(exec, StringComparison.OrdinalIgnoreCase))
            {
                text = text.Substring(exec.Length).Trim();
                select = false;
            }
            int end = text.IndexOfAny(new[] { '(', ' ', '\t', '\r', '\n' });
            if (end >= 0)
                text = text.Substring(0, end);
            var args = new string[ps.Count];
            for (int i = 0; i < ps.Count; i++)
                args[i] = ps[i].ParameterName = "@p" + i;
            return (select ? "SELECT * FROM " : exec) + text + (args.Length > 0 ? "(" + string.Join(",", args) + ")" : "");
        }
    }
}
