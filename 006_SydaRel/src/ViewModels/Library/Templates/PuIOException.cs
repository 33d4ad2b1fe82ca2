using System;
using System.IO;

namespace SydaRel.ViewModels.Library.Templates
{
    /// <summary>
    /// A templates library file that cannot be read (not a valid presentation, or opened elsewhere), with the
    /// message the user is shown.
    /// </summary>
    public class PuIOException : IOException
    {
        public PuIOException(string message) : base(message)
        {
        }

        public PuIOException(string message, Exception innerException) : base(message, innerException)
        {
        }
    }
}
