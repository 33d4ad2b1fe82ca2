using System;

namespace PuCommon.Model.IO
{
    /// <summary>
    /// A file that could not be read in the format its type promises.
    /// </summary>
    public class PuBadFormatException : Exception
    {
        public PuBadFormatException(string message) : base(message)
        {
        }
    }
}
