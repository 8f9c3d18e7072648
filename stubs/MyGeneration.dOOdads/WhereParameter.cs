// Stand-in for MyGeneration.dOOdads WhereParameter: one condition of a DynamicQuery.
using System.Data;

namespace MyGeneration.dOOdads
{
    public class WhereParameter
    {
        /// <summary>
        /// Only four operators exist here; the dOOdads Operand enum also has others, such as
        /// GreaterThan, Like, IsNull and In.
        /// </summary>
        public enum Operand { Equal = 1, NotEqual, LessThan, Between }
        public enum Conj { And = 1, Or = 2 }
        public enum Dir { ASC = 1, DESC = 2 }

        private object value;
        private Operand op = Operand.Equal;
        private Conj conj = Conj.And;
        private object betweenBegin;
        private object betweenEnd;

        public WhereParameter(string column, IDataParameter param)
        {
            Column = column;
            Param = param;
        }

        internal string Column { get; private set; }
        internal IDataParameter Param { get; private set; }
        internal bool IsDirty { get; private set; }

        public object Value { get { return value; } set { this.value = value; IsDirty = true; } }
        public Operand Operator { get { return op; } set { op = value; IsDirty = true; } }
        public Conj Conjuction { get { return conj; } set { conj = value; IsDirty = true; } }
        public object BetweenBeginValue { get { return betweenBegin; } set { betweenBegin = value; IsDirty = true; } }
        public object BetweenEndValue { get { return betweenEnd; } set { betweenEnd = value; IsDirty = true; } }
    }
}
