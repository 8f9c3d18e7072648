/*
 * Defines three exception types for invalid model year, current odometer and insurance premium
 * input. Each derives from ApplicationException and has the usual empty, message, and
 * message-plus-inner constructors.
 */
using System;

namespace VehicleManager.Presenters
{
    public class ModelYearFormatException : ApplicationException
    {
        public ModelYearFormatException()
        {
        }

        public ModelYearFormatException(string s) : base(s)
        {
        }

        /// <summary>
        /// Keeps the causing exception as InnerException so its details stay with the wrapped
        /// error.
        /// </summary>
        public ModelYearFormatException(string s, Exception ex) : base(s, ex)
        {
        }
    }

    public class CurrentOdometerFormatException : ApplicationException
    {
        public CurrentOdometerFormatException()
        {
        }

        public CurrentOdometerFormatException(string s) : base(s)
        {
        }

        public CurrentOdometerFormatException(string s, Exception ex) : base(s, ex)
        {
        }
    }

    public class InsurancePremiumFormatException : ApplicationException
    {
        public InsurancePremiumFormatException()
        {
        }

        public InsurancePremiumFormatException(string s) : base(s)
        {
        }

        public InsurancePremiumFormatException(string s, Exception ex) : base(s, ex)
        {
        }
    }
}
