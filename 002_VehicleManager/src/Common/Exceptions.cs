using System;

namespace TelreRo.Common
{
    public class NullFileDataException : Exception
    {
        public NullFileDataException(string message) : base(message)
        {
        }
    }
}

namespace TelreRo.Common.BLL
{
    public class AuthorizationFailedException : TelreRo.VehicleManager.BLL.AuthorizationFailedException
    {
        public AuthorizationFailedException(string message) : base(message)
        {
        }
    }
}
