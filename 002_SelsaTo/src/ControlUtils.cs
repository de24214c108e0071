/*
 * Walks the WPF visual tree below a root depth-first and gathers every descendant whose runtime
 * type is exactly T; the public overload creates the list that the private recursive overload
 * fills.
 */
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;

// Class assorted controlutils
namespace SelsaTo
{
  public class ControlUtils
  {
    private static void RecursiveVisualChildFinder<T>( DependencyObject rootObject, ICollection<T> items ) where T : DependencyObject
    {
      int childrenCount = VisualTreeHelper.GetChildrenCount( rootObject );

      for ( int i = 0; i < childrenCount; i++ ) {
        var child = VisualTreeHelper.GetChild( rootObject, i );
        if ( child != null ) {
          // Exact type match, so a subclass of T is not collected, though its children are still
          // searched.
          if ( child.GetType() == typeof( T ) )
            items.Add( child as T );

          RecursiveVisualChildFinder<T>( child, items );
        }
      }
    }

    public static ICollection<T> RecursiveVisualChildFinder<T>( DependencyObject rootObject ) where T : DependencyObject
    {
      var items = new List<T>();
      RecursiveVisualChildFinder( rootObject, items );
      return items;
    }
  }
}
