/*
 * Declares an internal attribute that holds one nullability flag byte and can be applied once to
 * classes, structs, methods, interfaces and delegates, without being inherited.
 */
namespace System.Runtime.CompilerServices {

    [AttributeUsage(
            AttributeTargets.Class |
            AttributeTargets.Struct |
            AttributeTargets.Method |
            AttributeTargets.Interface |
            AttributeTargets.Delegate,
            AllowMultiple = false,
            Inherited = false)]
    internal sealed class NullableContextAttribute : Attribute {

        public readonly byte Flag;
        
        #pragma warning disable CA1019
        public NullableContextAttribute(byte flag)
            => Flag = flag;
        #pragma warning restore CA1019
    }
}
