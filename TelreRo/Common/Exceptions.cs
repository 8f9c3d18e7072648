using System;

namespace TelreRo.Common
{
    public class NullFileDataException : Exception
    {
        public NullFileDataException(string message) : base(message)
        {
        }
    }

    /// <summary>A file attachment could not be read back because another program has it open.</summary>
    public class FileInUseException : Exception
    {
        public FileInUseException(string message, Exception inner) : base(message, inner)
        {
        }
    }
}

namespace TelreRo.Common.BLL
{
    /// <summary>
    /// Catching this type does not catch instances of the VehicleManager base class it derives
    /// from.
    /// </summary>
    public class AuthorizationFailedException : TelreRo.VehicleManager.BLL.AuthorizationFailedException
    {
        public AuthorizationFailedException(string message) : base(message)
        {
        }
    }
}
