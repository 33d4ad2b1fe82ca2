using System;

namespace PuOfficeComWrapper.Ppt.Exceptions
{
    /// <summary>
    /// PowerPoint refused a call on one of its objects (the wrappers' failure, as a COM error is
    /// Office's).
    /// </summary>
    public class PowerPointException : Exception
    {
        public PowerPointException(string message) : base(message)
        {
        }

        public PowerPointException(string message, Exception innerException) : base(message, innerException)
        {
        }
    }
}
