// .NET Framework 4.8 lacks this compiler-support type, which C# records and init accessors
// (Model/Extensions/ExtensionShape) need; the compiler only needs it to exist.
namespace System.Runtime.CompilerServices
{
    internal static class IsExternalInit
    {
    }
}
