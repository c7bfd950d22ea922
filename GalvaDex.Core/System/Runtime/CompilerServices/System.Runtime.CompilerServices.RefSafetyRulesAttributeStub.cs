/*
 * Defines an internal module-level attribute holding one integer version, applicable at most once
 * per module and not inherited.
 */
namespace System.Runtime.CompilerServices
{
    [global::System.AttributeUsage(AttributeTargets.Module, AllowMultiple = false, Inherited = false)]
    internal sealed class RefSafetyRulesAttribute : Attribute
    {
        public readonly int Version;

        public RefSafetyRulesAttribute(int version)
        {
            Version = version;
        }
    }
}
