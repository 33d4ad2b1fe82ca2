using System;
using System.Runtime.InteropServices;

namespace ZaltaVan.Model.COM
{
    /// <summary>
    /// Holds one Office object for a wrapper's lifetime and releases it once on Dispose. Only a real
    /// COM object is released; a plain object (such as the in-memory stand-in) is simply dropped.
    /// </summary>
    public sealed class ComWrapper<T> : IDisposable where T : class
    {
        private T _comObject;

        public ComWrapper(T comObject)
        {
            _comObject = comObject;
        }

        public T ComObject => _comObject;

        public bool IsDisposed { get; private set; }

        public void Dispose()
        {
            if (IsDisposed)
            {
                return;
            }

            IsDisposed = true;
            T comObject = _comObject;
            _comObject = null;

            if (comObject != null && Marshal.IsComObject(comObject))
            {
                Marshal.ReleaseComObject(comObject);
            }
        }
    }
}
