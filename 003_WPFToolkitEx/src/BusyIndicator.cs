using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;
using System.Windows.Threading;

namespace WPFToolkitEx
{
	/// <summary>
	/// Displays a control that can be used to indicate to the user that the application is busy.
	/// </summary>
    public partial class BusyIndicator : Control
    {
        private readonly DispatcherTimer _displayAfterTimer = new DispatcherTimer();

		/// <summary>
		/// Showing or hiding the control drives the delayed animation. Focusable is false so the
		/// indicator never takes keyboard focus.
		/// </summary>
		public BusyIndicator()
		{
			this.IsVisibleChanged += new DependencyPropertyChangedEventHandler(busyIndicator_IsVisibleChanged);
            _displayAfterTimer.Tick += displayAfterTimerElapsed;
            this.Focusable = false;
        }
    }
}
