// .NET's System.Diagnostics.CodeAnalysis.AllowNullAttribute (not public in .NET Framework 4.8), which the replace-colour
// view model puts on a field; internal to 006, a marker for the compiler's nullable analysis only.
namespace System.Diagnostics.CodeAnalysis
{
    [AttributeUsage(AttributeTargets.Field | AttributeTargets.Parameter | AttributeTargets.Property)]
    internal sealed class AllowNullAttribute : Attribute
    {
    }
}
