using System;

namespace PuCommon.Model.Pattern
{
    /// <summary>Why an operation failed (Result.Error).</summary>
    public enum ErrorType
    {
        /// <summary>No value and no further reason.</summary>
        None,
        NotFound,
        Exception,
        /// <summary>The user settings file could not be read and its backup was loaded instead.</summary>
        UserSettingsLoadErrorBackupUsed
    }

    public sealed class Error
    {
        private Error(ErrorType errorType, Exception exception = null)
        {
            ErrorType = errorType;
            Exception = exception;
        }

        public ErrorType ErrorType { get; }

        /// <summary>The exception behind an ErrorType.Exception, else null.</summary>
        public Exception Exception { get; }

        public static Error None() => new Error(ErrorType.None);

        public static Error NotFound() => new Error(ErrorType.NotFound);

        public static Error FromException(Exception exception) => new Error(ErrorType.Exception, exception);

        public static Error UserSettingsLoadErrorBackupUsed() => new Error(ErrorType.UserSettingsLoadErrorBackupUsed);

        public override string ToString() => Exception == null ? ErrorType.ToString() : $"{ErrorType}: {Exception}";
    }
}
