/*
 * Declares an internal attribute that carries a byte array of nullability flags and can be placed
 * on classes, properties, fields, events, parameters, return values and generic parameters, once
 * per target and not inherited.
 */
namespace System.Runtime.CompilerServices {

    [AttributeUsage(
            AttributeTargets.Class |
            AttributeTargets.Property |
            AttributeTargets.Field |
            AttributeTargets.Event |
            AttributeTargets.Parameter |
            AttributeTargets.ReturnValue |
            AttributeTargets.GenericParameter,
            AllowMultiple = false,
            Inherited = false)]
    internal sealed class NullableAttribute : Attribute {

        public readonly byte[] NullableFlags;
        
        #pragma warning disable CA1019
        /// <summary>
        /// Wraps the single byte in a one-element array, so both constructors leave the field with
        /// the same shape.
        /// </summary>
        public NullableAttribute(byte value)
            => NullableFlags = new byte[] { value };

        /// <summary>
        /// Stores the caller's array reference as given, without copying it.
        /// </summary>
        public NullableAttribute(byte[] value)
            => NullableFlags = value;
        #pragma warning restore CA1019
    }
}
