// Stand-in for MyGeneration.dOOdads AggregateParameter: only kept by the query, no caller makes aggregate SQL.
using System.Data;

namespace MyGeneration.dOOdads
{
    public class AggregateParameter
    {
        public AggregateParameter(string column, IDataParameter param)
        {
            Column = column;
            Param = param;
        }

        internal string Column { get; private set; }
        internal IDataParameter Param { get; private set; }
    }
}
