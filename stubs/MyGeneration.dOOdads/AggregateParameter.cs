// Stand-in for MyGeneration.dOOdads AggregateParameter: accepted and ignored by the query, no caller makes aggregate SQL.
using System.Data;

namespace MyGeneration.dOOdads
{
    public class AggregateParameter
    {
        public AggregateParameter(string column, IDataParameter param) { }
    }
}
