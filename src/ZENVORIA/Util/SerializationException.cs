using System;

namespace ZENVORIA.Util
{
    /// <summary>
    /// Raised by the binary serialization stream when data does not fit or does not match the
    /// expected layout.
    /// </summary>
    public class SerializationException : Exception
    {
        public SerializationException()
        {
        }

        public SerializationException(string message) : base(message)
        {
        }

        public SerializationException(string message, Exception innerException) : base(message, innerException)
        {
        }
    }
}
