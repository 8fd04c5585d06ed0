using System;

namespace TelreRo.Common
{
    /// <summary>
    /// Raised when a file attachment has no data to store or open.
    /// </summary>
    public class NullFileDataException : ApplicationException
    {
        public NullFileDataException(string message)
            : base(message)
        {
        }
    }

    /// <summary>
    /// Raised when a file cannot be read because another process holds it open.
    /// </summary>
    public class FileInUseException : ApplicationException
    {
        public FileInUseException(string message, Exception innerException)
            : base(message, innerException)
        {
        }
    }

    /// <summary>
    /// Raised when a file that should be a picture cannot be read as one.
    /// </summary>
    public class InvalidImageException : ApplicationException
    {
        public InvalidImageException(string message, Exception innerException)
            : base(message, innerException)
        {
        }
    }

    /// <summary>
    /// Raised when a drive has less free space than the file to be written needs.
    /// </summary>
    public class NotEnoughDiskSpaceException : ApplicationException
    {
        public NotEnoughDiskSpaceException(string message)
            : base(message)
        {
        }
    }
}
