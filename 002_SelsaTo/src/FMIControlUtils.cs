/*
 * Finds a ListBox among the direct visual children of an element and reads the StackPanel rows it
 * holds, each row expected to carry a control in its first two visual children.
 */
using System.Collections.Generic;
using System.Collections;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;

namespace SelsaTo
{
    public class FMIControlUtils
    {
        /// <summary>
        /// Exact type match, so subclasses of ListBox are ignored; with several ListBoxes the last
        /// is returned, and null when there is none.
        /// </summary>
        public static ListBox FindListBox(DependencyObject rootObject)
        {
            int childrenCount = VisualTreeHelper.GetChildrenCount(rootObject);

            ListBox lb = null;
            for (int i = 0; i < childrenCount; i++)
            {
                var child = VisualTreeHelper.GetChild(rootObject, i);

                if (child != null && child.GetType() == typeof(ListBox))
                {
                    lb = child as ListBox;
                }
            }

            return lb;
        }

        /// <summary>
        /// Each item must be a StackPanel with at least two visual children, matched by Callstring;
        /// when no row matches, the result equals the item count, one past the last index.
        /// </summary>
        public static int FindIndexOfRadioButton(ListBox listbox, FMIRadioButtonWithCallstring button)
        {
            // Find the index of the radiobutton.
            int index = 0;
            foreach (var item in listbox.Items)
            {
                var panel = item as StackPanel;

                for (int i = 0; i < 2; i++)
                {
                    var elem = VisualTreeHelper.GetChild(panel, i);
                    if (elem.GetType() == typeof(FMIRadioButtonWithCallstring))
                    {
                        if (button.Callstring == (elem as FMIRadioButtonWithCallstring).Callstring)
                        {
                            return index;
                        }
                    }
                }
                index++;
            }

            return index;
        }

        /// <summary>
        /// Requires a direct ListBox child; for each row it checks child 0 then child 1 and keeps
        /// those whose type is exactly T, so results follow row order.
        /// </summary>
        public static ICollection<T> GetItemsFromListBoxChildElement<T>(DependencyObject rootObject) where T : DependencyObject
        {
            List<T> res = new List<T>();

            int childrenCount = VisualTreeHelper.GetChildrenCount(rootObject);
            ListBox lb = null;
            for (int i = 0; i < childrenCount; i++)
            {
                var child = VisualTreeHelper.GetChild(rootObject, i);

                if (child != null && child.GetType() == typeof(ListBox))
                {
                    lb = child as ListBox;
                }
            }

            // We expect that the listbox contains StackPanels which contain checkboxes and textblocks
            foreach (var item in lb.Items)
            {
                var panel = item as StackPanel;

                var checkbox = VisualTreeHelper.GetChild(panel, 0);

                if (checkbox.GetType() == typeof(T))
                {
                    res.Add(checkbox as T);
                }

                var textblock = VisualTreeHelper.GetChild(panel, 1);

                if (textblock.GetType() == typeof(T))
                {
                    res.Add(textblock as T);
                }
            }

            return res;
        }
    }
}
