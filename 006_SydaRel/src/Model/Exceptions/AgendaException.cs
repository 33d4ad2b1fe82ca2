/*
 * Exception type for agenda errors, built with a message and, optionally, the exception that
 * caused it.
 */
using System;

namespace SydaRel.Model.Exceptions
{
    class AgendaException : Exception
    {
        public AgendaException(string message)
            : base(message)
        { 
        }

        public AgendaException(string message, Exception innerException)
            : base(message, innerException)
        {
        }
    }
}
