/*
 * Walks the visual tree through VisualTreeAdapter. DescendantsAndSelf yields the element, then
 * every descendant depth first, each child before its own children. Ancestors lists the parents
 * from nearest to root. Both keep only items of type T.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows;

namespace Common.Classes
{
    /// <summary>
    /// LINQ queries over the visual tree (through VisualTreeAdapter): the descendants and the ancestors of an element.
    /// </summary>
    public static class TreeExtensions
    {
        private static IEnumerable<DependencyObject> Descendants(DependencyObject item)
        {
            ILinqTree<DependencyObject> adapter = new VisualTreeAdapter(item);
            foreach (var child in adapter.Children())
            {
                yield return child;

                // The recursion is lazy: nothing below an element is visited until the caller
                // enumerates that far.
                foreach (var descendant in Descendants(child))
                    yield return descendant;
            }
        }

        public static IEnumerable<T> DescendantsAndSelf<T>(this DependencyObject item)
        {
            return new[] { item }.Concat(Descendants(item)).OfType<T>();
        }

        public static IEnumerable<T> Ancestors<T>(this DependencyObject item)
        {
            // The ancestors are collected eagerly, and the element itself is left out.
            var ancestors = new List<DependencyObject>();
            var parent = new VisualTreeAdapter(item).Parent;
            while (parent != null)
            {
                ancestors.Add(parent);
                parent = new VisualTreeAdapter(parent).Parent;
            }

            return ancestors.OfType<T>();
        }
    }
}
