/*
 * Lets a method check its arguments in one chain. CheckParam wraps a value with its parameter name
 * in a PuParam, and each Requires extension throws the matching argument exception when its rule
 * fails. The name is passed on so the exception names the parameter.
 */
using System;
using System.IO;

namespace PuCommon.Model.Contracts
{
    /// <summary>
    /// Requirements on parameters: <c>PuContract.RequiresNotNull(PuContract.CheckParam(x, nameof(x)))</c>
    /// throws when the requirement is not met, naming the parameter.
    /// </summary>
    public static class PuContract
    {
        public static PuParam<T> CheckParam<T>(this T value, string name = null) => new PuParam<T>(value, name);

        public static void RequiresNotNull<T>(this PuParam<T> param)
        {
            if (param.Value == null) throw new ArgumentNullException(param.Name);
        }

        /// <summary>
        /// Null passes here and only an empty string throws, so pair this with RequiresNotNull when
        /// null must also be refused.
        /// </summary>
        public static void RequiresNotEmpty(this PuParam<string> param)
        {
            if (param.Value != null && param.Value.Length == 0) throw new ArgumentException("Value cannot be empty.", param.Name);
        }

        public static void RequiresNotEmpty(this PuParam<Localization.ILocalizedString> param)
        {
            // Checks the text returned by GetString, so a non-null value whose text is empty
            // throws.
            if (param.Value != null && string.IsNullOrEmpty(param.Value.GetString())) throw new ArgumentException("Value cannot be empty.", param.Name);
        }

        public static void RequiresNotNullNotEmpty(this PuParam<string> param, string message)
        {
            if (string.IsNullOrEmpty(param.Value))
                throw new ArgumentException(string.IsNullOrEmpty(message) ? "Value cannot be null or empty." : message, param.Name);
        }

        /// <summary>
        /// Keyboard shortcut keys: null or keys that name no key are refused.
        /// </summary>
        public static void RequiresNotNullNotEmpty(this PuParam<Actions.PuKeys> param, string message)
        {
            if (param.Value == null || param.Value.IsEmpty)
                throw new ArgumentException(string.IsNullOrEmpty(message) ? "Value cannot be null or empty." : message, param.Name);
        }

        public static void RequiresFileExists(this PuParam<string> param, string message = null)
        {
            // File.Exists is also false for null or a malformed path, so those throw
            // FileNotFoundException with that value as the file name.
            if (!File.Exists(param.Value))
                throw new FileNotFoundException(string.IsNullOrEmpty(message) ? "File not found." : message, param.Value);
        }

        public static void RequiresLargerThan<T>(this PuParam<T> param, T minimum) where T : IComparable<T>
        {
            // The check is strict: with a minimum of 0, the value 0 throws and 1 passes. For
            // non-nullable value types the null check never fires.
            if (param.Value == null || param.Value.CompareTo(minimum) <= 0)
                throw new ArgumentOutOfRangeException(param.Name, param.Value, "Value must be larger than " + minimum + ".");
        }
    }
}
