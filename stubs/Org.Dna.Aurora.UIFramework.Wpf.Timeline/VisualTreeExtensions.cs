// Stand-in for the Org.Dna.Aurora WPF timeline library: finds an element in the visual tree below
// another.
using System.Windows;
using System.Windows.Media;

namespace Org.Dna.Aurora.UIFramework.Wpf.Timeline
{
    public static class VisualTreeExtensions
    {
        /// <summary>
        /// The first descendant of type T, depth first, or null.
        /// </summary>
        public static T FindVisualChild<T>(this DependencyObject parent) where T : DependencyObject
        {
            for (int i = 0; i < VisualTreeHelper.GetChildrenCount(parent); i++)
            {
                DependencyObject child = VisualTreeHelper.GetChild(parent, i);
                T found = child as T ?? child.FindVisualChild<T>();
                if (found != null)
                    return found;
            }
            return null;
        }
    }
}
