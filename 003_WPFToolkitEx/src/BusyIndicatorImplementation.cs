/*
 * Starts and stops the indicator's storyboard on the template ellipse as the control's visibility
 * changes. When it becomes visible, the DisplayAfter delay (0.1 s by default) runs on a dispatcher
 * timer before the animation begins. runningAnimation records the storyboard that was begun, which
 * prevents starting it twice and lets it be stopped later.
 */
using System;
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
        #region private methods
        private void displayAfterTimerElapsed(object sender, EventArgs e)
        {
            // Stopping first makes the timer fire only once per delay.
            _displayAfterTimer.Stop();
            processIsVisible();
        }

        private void busyIndicator_IsVisibleChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            animate();
        }

        private void animate()
        {
            if (IsVisible)
            {
                // A zero delay starts the animation at once without using the timer.
                if (DisplayAfter.Equals(TimeSpan.Zero))
                {
                    processIsVisible();
                }
                else
                {
                    _displayAfterTimer.Interval = DisplayAfter;
                    _displayAfterTimer.Start();
                }
            }
            else
            {
                processIsVisible();
            }
        }

        private void processIsVisible()
        {
            // Visibility is checked again here, so if the control was hidden during the delay, the
            // tick stops the animation instead of starting it.
            if (IsVisible)
                beginAnimation();
            else
                stopAnimation();
        }

        private void beginAnimation()
        {
            if (ellipse == null)
                return;

            if (runningAnimation != null)
                return;

            Storyboard sb = this.Storyboard;
            if (sb != null)
            {
                // Passing true makes the storyboard controllable, which Stop(ellipse) needs in
                // order to halt it later.
                sb.Begin(ellipse, true);
                runningAnimation = sb;
            }
        }

        private void stopAnimation()
        {
            if (runningAnimation != null)
            {
                runningAnimation.Stop(ellipse);
                runningAnimation = null;
            }
        }
        #endregion
    }
}
