using System.Collections.Generic;

namespace Common.Classes
{
    /// <summary>
    /// A tree that LINQ queries can walk: the children and the parent of an item.
    /// </summary>
    public interface ILinqTree<T>
    {
        /// <summary>
        /// Direct children only; empty for a leaf.
        /// </summary>
        IEnumerable<T> Children();

        /// <summary>
        /// Null at the root; Ancestors stops walking there.
        /// </summary>
        T Parent { get; }
    }
}
