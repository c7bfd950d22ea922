// Stand-in for DeepCopyExtensions (DeepCopyByExpressionTrees): the extension the callers use, copying through DeepCloner.
using Force.DeepCloner;

namespace DeepCopyExtensions
{
    public static class DeepCopyByExpressionTrees
    {
        /// <summary>A deep copy of the object graph (null stays null).</summary>
        public static T DeepCopyByExpressionTree<T>(this T original)
        {
            return original == null ? default(T) : original.DeepClone();
        }
    }
}
