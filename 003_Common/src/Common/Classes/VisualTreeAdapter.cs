/*
 * Wraps a WPF DependencyObject so generic ILinqTree queries can walk its visual tree, reading
 * children and parent from VisualTreeHelper on each access.
 */
using System.Collections.Generic;
using System.Windows;
using System.Windows.Media;

namespace Common.Classes
{
    public class VisualTreeAdapter : ILinqTree<DependencyObject>
    {
        DependencyObject _item;
        public VisualTreeAdapter(DependencyObject item)
        {
            _item = item;
        }

        public IEnumerable<DependencyObject> Children()
        {
            // Children are yielded lazily, and the child count is re-read on every step.
            for (var i = 0; i < VisualTreeHelper.GetChildrenCount(_item); i++)
            {
                yield return VisualTreeHelper.GetChild(_item, i);
            }
        }

        public DependencyObject Parent
        {
            get { return VisualTreeHelper.GetParent(_item); }
        }
    }
}
