// Stand-in for Telerik UI for WPF: the visual-tree look-ups (ParentOfType, ChildrenOfType) the project
// calls on controls.
using System.Collections.Generic;
using System.Windows;
using System.Windows.Media;

namespace Telerik.Windows.Controls
{
    public static class ParentOfTypeExtensions
    {
        /// <summary>The nearest ancestor of the given type (visual tree, then logical tree), or null.</summary>
        public static T ParentOfType<T>(this DependencyObject element) where T : DependencyObject
        {
            DependencyObject current = element == null ? null : GetParent(element);
            while (current != null)
            {
                if (current is T match)
                {
                    return match;
                }

                current = GetParent(current);
            }

            return null;
        }

        internal static DependencyObject GetParent(DependencyObject element) =>
            (element is Visual || element is System.Windows.Media.Media3D.Visual3D ? VisualTreeHelper.GetParent(element) : null)
            ?? LogicalTreeHelper.GetParent(element);
    }

    public static class ChildrenOfTypeExtensions
    {
        /// <summary>All visual descendants of the given type, nearest first.</summary>
        public static IEnumerable<T> ChildrenOfType<T>(this DependencyObject element) where T : DependencyObject
        {
            var pending = new Queue<DependencyObject>();
            pending.Enqueue(element);
            while (pending.Count > 0)
            {
                DependencyObject current = pending.Dequeue();
                if (current is not Visual && current is not System.Windows.Media.Media3D.Visual3D)
                {
                    continue;
                }

                int count = VisualTreeHelper.GetChildrenCount(current);
                for (int index = 0; index < count; index++)
                {
                    DependencyObject child = VisualTreeHelper.GetChild(current, index);
                    if (child is T match)
                    {
                        yield return match;
                    }

                    pending.Enqueue(child);
                }
            }
        }
    }
}
