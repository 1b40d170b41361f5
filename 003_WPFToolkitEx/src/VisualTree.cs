using System.Collections.Generic;
using System.Windows;
using System.Windows.Media;

namespace WPFToolkitEx
{
  /// <summary>
  /// Walks the visual tree up to an ancestor or down to descendants of a given type.
  /// </summary>
  internal static class VisualTree
  {
    /// <summary>
    /// Returns the nearest ancestor of type T, or null.
    /// </summary>
    public static T GetVisualParent<T>( DependencyObject child ) where T : DependencyObject
    {
      DependencyObject parent = child != null ? VisualTreeHelper.GetParent( child ) : null;
      while( parent != null && !( parent is T ) )
        parent = VisualTreeHelper.GetParent( parent );
      return parent as T;
    }

    /// <summary>
    /// Returns the first descendant of type T, depth first, or null.
    /// </summary>
    public static T GetFirstVisualChild<T>( DependencyObject parent ) where T : DependencyObject
    {
      if( parent == null )
        return null;
      for( int i = 0; i < VisualTreeHelper.GetChildrenCount( parent ); i++ )
      {
        DependencyObject child = VisualTreeHelper.GetChild( parent, i );
        T result = child as T ?? GetFirstVisualChild<T>( child );
        if( result != null )
          return result;
      }
      return null;
    }

    /// <summary>
    /// Returns every descendant of type T, depth first.
    /// </summary>
    public static IEnumerable<T> GetVisualChildCollection<T>( DependencyObject parent ) where T : DependencyObject
    {
      List<T> result = new List<T>();
      collectVisualChildren( parent, result );
      return result;
    }

    private static void collectVisualChildren<T>( DependencyObject parent, List<T> result ) where T : DependencyObject
    {
      for( int i = 0; i < VisualTreeHelper.GetChildrenCount( parent ); i++ )
      {
        DependencyObject child = VisualTreeHelper.GetChild( parent, i );
        if( child is T )
          result.Add( ( T )child );
        collectVisualChildren( child, result );
      }
    }
  }
}
