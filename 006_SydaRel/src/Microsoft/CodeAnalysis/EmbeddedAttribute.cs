/*
 * Declares an empty, sealed, internal attribute class with no members.
 */
namespace Microsoft.CodeAnalysis {

    using System;

    internal sealed class EmbeddedAttribute : Attribute {

    }
}
