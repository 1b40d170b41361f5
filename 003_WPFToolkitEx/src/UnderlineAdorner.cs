using System.Windows;
using System.Windows.Documents;
using System.Windows.Media;

namespace WPFToolkitEx
{
  /// <summary>
  /// Draws a line of the given brush and thickness along the bottom of the adorned element.
  /// </summary>
  public class UnderlineAdorner : Adorner
  {
    private readonly Pen pen;

    public UnderlineAdorner( UIElement adornedElement, Brush brush, double thickness )
      : base( adornedElement )
    {
      pen = new Pen( brush, thickness );
      IsHitTestVisible = false;
    }

    protected override void OnRender( DrawingContext drawingContext )
    {
      Size size = AdornedElement.RenderSize;
      double y = size.Height - pen.Thickness / 2;
      drawingContext.DrawLine( pen, new Point( 0, y ), new Point( size.Width, y ) );
    }
  }
}
