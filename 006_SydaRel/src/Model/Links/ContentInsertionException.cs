/*
 * Carries a COMException in its ComException property; the base message and inner exception are
 * not set.
 */
using System;
using System.Runtime.InteropServices;

namespace SydaRel.Model.Links
{
    internal class ContentInsertionException : Exception
    {
        public ContentInsertionException(COMException exception)
        {
            ComException = exception;
        }

        public COMException ComException { get; set; }
    }
}
