/*
 * Declares an empty internal sealed attribute class with no members of its own.
 */
namespace Microsoft.CodeAnalysis
{
    internal sealed class EmbeddedAttribute : global::System.Attribute
    {
    }
}
