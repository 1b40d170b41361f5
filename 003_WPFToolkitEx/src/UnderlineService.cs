/*
 * Draws a line under an element through three attached properties: Underline forces the line on,
 * IsRequiredValue shows it while the element holds no value, and UnderlineBrush colours it. A
 * change to either of the first two runs checkControlUnderline. That method waits for Loaded when
 * the element is not yet loaded, then adds or removes an UnderlineAdorner on the element's adorner
 * layer. With IsRequiredValue true, TextBox TextChanged and ComboBox SelectionChanged are hooked,
 * so each edit runs the same check again. The brush is read only when an adorner is created.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Media;

using System.Collections.Generic;

namespace WPFToolkitEx
{ 
  public static class UnderlineService
  {
    /// <summary>
    /// Red by default, and passed to each new adorner that showUnderline creates.
    /// </summary>
    public static readonly DependencyProperty UnderlineBrushProperty =
        DependencyProperty.RegisterAttached(@"UnderlineBrush",
                            typeof(Brush),
                            typeof(UnderlineService),
                            new FrameworkPropertyMetadata(Brushes.Red,
                                                FrameworkPropertyMetadataOptions.AffectsRender,
                                                onUnderlineBrushChanged));

    public static Object GetUnderline(DependencyObject d)
    {
      return d.GetValue(UnderlineProperty);
    }

    public static void SetUnderline(DependencyObject d, Object value)
    {
      d.SetValue(UnderlineProperty, value);
    }

    /// <summary>
    /// Checked before IsRequiredValue in shouldShowUnderline, so when true it shows the line
    /// whatever the content.
    /// </summary>
    public static readonly DependencyProperty UnderlineProperty =
      DependencyProperty.RegisterAttached(@"Underline", typeof(Boolean), typeof(UnderlineService),
                        new FrameworkPropertyMetadata(false, FrameworkPropertyMetadataOptions.AffectsRender, onUnderlineChanged));

    public static Object GetIsRequiredValue(DependencyObject d)
    {
      return d.GetValue(IsRequiredValueProperty);
    }

    public static void SetIsRequiredValue(DependencyObject d, Object value)
    {
      d.SetValue(IsRequiredValueProperty, value);
    }

    /// <summary>
    /// When true, the line marks an empty field: a TextBox or TextBlock with null or empty Text, or
    /// a ComboBox with no SelectedItem.
    /// </summary>
    public static readonly DependencyProperty IsRequiredValueProperty =
      DependencyProperty.RegisterAttached(@"IsRequiredValue", typeof(Boolean), typeof(UnderlineService),
                        new FrameworkPropertyMetadata(false, FrameworkPropertyMetadataOptions.AffectsRender, onIsRequiredValueChanged));

    public static Object GetUnderlineBrush(DependencyObject d)
    {
      return d.GetValue(UnderlineBrushProperty);
    }

    public static void SetUnderlineBrush(DependencyObject d, Object value)
    {
      d.SetValue(UnderlineBrushProperty, value);
    }
    
    private static void onUnderlineBrushChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
    {
    }
    
    private static void onUnderlineChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
    {
      checkControlUnderline(d as FrameworkElement);
    }

    private static void onIsRequiredValueChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
    {
      Boolean newValue = (Boolean)e.NewValue;
      Boolean attachEvent = newValue;

      TextBox tb = d as TextBox;
      if(tb!=null)
      {
        // Removing before adding keeps at most one subscription when true is set again, and
        // setting false leaves the handler removed.
        tb.TextChanged -= textBox_TextChanged;
        if(attachEvent)tb.TextChanged += textBox_TextChanged;
      } 
      // A TextBlock gets no change handler, so its line is re-evaluated only when these attached
      // properties change or when it loads.
      ComboBox cb = d as ComboBox;
      if(cb!=null)
      {
        cb.SelectionChanged -= comboBox_SelectionChanged;
        if (attachEvent) cb.SelectionChanged += comboBox_SelectionChanged;
      } 
      
      // Checking now shows the line for a field that starts out empty, without waiting for user
      // input.
      checkControlUnderline(d as FrameworkElement);
    }

    private static void control_Loaded(object sender, RoutedEventArgs e)
    {
      checkControlUnderline(sender as FrameworkElement);
    }

    private static void checkControlUnderline(FrameworkElement control)
    { 
      if (control != null)
      {
        // An element that is not loaded is deferred: control_Loaded calls back here once it loads.
        if (!control.IsLoaded)
        {
          // Removed first so a second check before loading leaves one handler.
          control.Loaded -= control_Loaded;
          control.Loaded += control_Loaded;
        }
        // This is a separate test, not an else, so one call handles an already loaded element. It
        // also drops any pending Loaded handler, so a deferred check runs only once.
        if (control.IsLoaded)
        {
          control.Loaded -= control_Loaded;
          if (shouldShowUnderline(control)) showUnderline(control);
          else removeUnderline(control);
        }
      }
    }

    /// <summary>
    /// Only UnderlineAdorner instances are removed, and other adorners on the element stay. Nothing
    /// happens when there is no layer or no adorners.
    /// </summary>
    private static void removeUnderline(UIElement control)
    {
      AdornerLayer layer = AdornerLayer.GetAdornerLayer(control);
      if (layer != null)
      {
        Adorner[] adorners = layer.GetAdorners(control);
        if (adorners == null)
          return;

        foreach (Adorner adorner in adorners)
          if (adorner is UnderlineAdorner)
          {
            adorner.Visibility = Visibility.Hidden;
            layer.Remove(adorner);
          }
      }
    }
    
    private static void showUnderline(FrameworkElement control)
    {
      AdornerLayer layer = AdornerLayer.GetAdornerLayer(control);
      if (layer != null)
      {
        // The adorner of an earlier check is removed first, so only one line is drawn.
        removeUnderline(control);
        layer.Add(new UnderlineAdorner(control, (Brush)GetUnderlineBrush(control), 1));
      }
    }
    
    /// <summary>
    /// Elements other than TextBox, ComboBox and TextBlock get a line only through Underline.
    /// Example: a TextBox with IsRequiredValue true and Text "" returns true, and typing "a"
    /// returns false, so the adorner is removed.
    /// </summary>
    private static Boolean shouldShowUnderline(FrameworkElement c)
    {
      Object underlineObj = c.GetValue(UnderlineService.UnderlineProperty);
      if (underlineObj is Boolean && (Boolean)underlineObj == true)
        return true;

      Object isRequiredObj = c.GetValue(UnderlineService.IsRequiredValueProperty);
      if (isRequiredObj is Boolean && (Boolean)isRequiredObj == true)
      {
        TextBox tb = c as TextBox;
        if (tb != null) return String.IsNullOrEmpty(tb.Text);
        ComboBox cb = c as ComboBox;
        if (cb != null) return cb.SelectedItem == null;
        TextBlock tbk = c as TextBlock;
        if (tbk != null) return String.IsNullOrEmpty(tbk.Text);
      }
      return false;
    }

    private static readonly Dictionary<Object, ItemsControl> itemsControls = new Dictionary<Object, ItemsControl>();

    /// <summary>
    /// Re-checks on every selection, so the line goes away as soon as an item is chosen and returns
    /// when the selection is cleared.
    /// </summary>
    private static void comboBox_SelectionChanged(object sender, SelectionChangedEventArgs e)
    {
      checkControlUnderline(sender as FrameworkElement);
    }

    /// <summary>
    /// Re-checks on every edit, so the line appears when the text becomes empty and disappears once
    /// anything is typed.
    /// </summary>
    private static void textBox_TextChanged(object sender, TextChangedEventArgs e)
    {
      checkControlUnderline(sender as FrameworkElement);
    }
  }
}
