// Stand-in for MyGeneration.dOOdads DynamicQuery: builds and runs SELECT [FIRST n] ... FROM QuerySource WHERE ... ORDER BY ...
using System;
using System.Collections.Generic;
using System.Data;
using System.Text;

namespace MyGeneration.dOOdads
{
    public class DynamicQuery
    {
        private readonly BusinessEntity entity;
        private readonly List<object> where = new List<object>();   // WhereParameter or SQL token string
        private readonly List<string> resultColumns = new List<string>();
        private readonly List<string> orderBy = new List<string>();

        public DynamicQuery(BusinessEntity entity)
        {
            this.entity = entity;
        }

        public int Top { get; set; } = -1;

        public void AddWhereParameter(WhereParameter wItem) { where.Add(wItem); }
        /// <summary>
        /// Aggregates are dropped in this stub, so Load never puts one in the select list; in
        /// dOOdads the aggregate is kept and added to the generated query.
        /// </summary>
        public void AddAggregateParameter(AggregateParameter aItem) { }
        public void FlushWhereParameters() { where.Clear(); }
        public void FlushAggregateParameters() { }
        public void AddResultColumn(string columnName) { resultColumns.Add(columnName); }
        public void OpenParenthesis() { where.Add("("); }
        public void CloseParenthesis() { where.Add(")"); }

        public void AddConjunction(WhereParameter.Conj conjunction)
        {
            where.Add(conjunction == WhereParameter.Conj.Or ? " OR " : " AND ");
        }

        public void AddOrderBy(string column, WhereParameter.Dir direction)
        {
            orderBy.Add(entity.Quote(column) + (direction == WhereParameter.Dir.DESC ? " DESC" : " ASC"));
        }

        public bool Load()
        {
            var parameters = new List<IDataParameter>();
            var sql = new StringBuilder("SELECT ");
            if (Top >= 0)
                sql.Append("FIRST ").Append(Top).Append(' ');
            if (resultColumns.Count == 0)
                sql.Append('*');
            for (int i = 0; i < resultColumns.Count; i++)
                sql.Append(i > 0 ? ", " : "").Append(entity.Quote(resultColumns[i]));
            sql.Append(" FROM ").Append(entity.Quote(entity.QuerySource));

            var cond = new StringBuilder();
            bool afterOperand = false;   // last emitted item was a condition or ")"
            foreach (object item in where)
            {
                string token = item as string;
                if (token == "(")
                {
                    if (afterOperand) cond.Append(" AND ");
                    cond.Append('(');
                    afterOperand = false;
                }
                else if (token == ")")
                {
                    cond.Append(')');
                    afterOperand = true;
                }
                else if (token != null)
                {
                    if (afterOperand) cond.Append(token);
                    afterOperand = false;
                }
                else
                {
                    var w = (WhereParameter)item;
                    if (!w.IsDirty)
                        continue;
                    if (afterOperand)
                        cond.Append(w.Conjuction == WhereParameter.Conj.Or ? " OR " : " AND ");
                    cond.Append(entity.Quote(w.Column));
                    if (w.Operator == WhereParameter.Operand.Between)
                        cond.Append(" BETWEEN ").Append(Add(parameters, w, w.BetweenBeginValue))
                            .Append(" AND ").Append(Add(parameters, w, w.BetweenEndValue));
                    else
                        cond.Append(w.Operator == WhereParameter.Operand.NotEqual ? " <> "
                            : w.Operator == WhereParameter.Operand.LessThan ? " < " : " = ").Append(Add(parameters, w, w.Value));
                    afterOperand = true;
                }
            }
            if (cond.Length > 0)
                sql.Append(" WHERE ").Append(cond);
            if (orderBy.Count > 0)
                sql.Append(" ORDER BY ").Append(string.Join(", ", orderBy));

            return entity.Load(entity.Fill(sql.ToString(), parameters));
        }

        private static string Add(List<IDataParameter> parameters, WhereParameter w, object value)
        {
            var p = BusinessEntity.InputCopy(w.Param);
            p.ParameterName = "@w" + parameters.Count;
            p.Value = value ?? DBNull.Value;
            parameters.Add(p);
            return p.ParameterName;
        }
    }
}
