using System;

namespace Tawi50Generator
{
    /// <summary>
    /// An error answer of the registration web service: its code and message.
    /// </summary>
    public class SWCException : Exception
    {
        public string errorCode;

        public SWCException(string errorCode, string message) : base(message)
        {
            this.errorCode = errorCode;
        }
    }
}
