using System;

namespace TelreRo.VehicleMaintenance.BusinessLogic
{
    /// <summary>
    /// Thrown if an expense is not valid
    /// </summary>
    public class InvalidExpenseException : ApplicationException
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="InvalidExpenseException">InvalidExpenseException</see> class.
        /// </summary>
        public InvalidExpenseException()
            : base()
        {

        }
        /// <summary>
        /// Initializes a new instance of the <see cref="InvalidExpenseException">InvalidExpenseException</see> class.
        /// </summary>
        /// <param name="s">Exception</param>
        public InvalidExpenseException(string s)
            : base(s)
        {

        }
        /// <summary>
        /// Initializes a new instance of the <see cref="InvalidExpenseException">InvalidExpenseException</see> class.
        /// </summary>
        /// <param name="s">Exception</param>
        /// <param name="ex">InnerException</param>
        public InvalidExpenseException(String s, Exception ex)
            : base(s, ex)
        {

        }
    }
}
