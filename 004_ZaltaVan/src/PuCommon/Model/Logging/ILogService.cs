using System;

namespace PuCommon.Model.Logging
{
    /// <summary>
    /// The log as a service (registered open generic, ILogService&lt;T&gt; -&gt; LogService&lt;T&gt;), each
    /// entry naming the class T that writes it.
    /// </summary>
    public interface ILogService<T>
    {
        void Error(Exception exception);

        void Error(string message);

        void Warning(string message);

        void Debug(string message);

        void Trace(string message);
    }
}
