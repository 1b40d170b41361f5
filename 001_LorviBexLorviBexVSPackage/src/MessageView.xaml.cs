/*
 * Hosts the message editing window and remembers its size between openings. The constructor
 * restores a stored size after the XAML has loaded, and closing the window stores the current
 * actual size under the same settings key. Failures on either side are only logged.
 */
using System;
using System.Windows;
using System.Windows.Controls;

namespace LorviBex.LorviBex_VSPackage
{
    using LorviBex.LorviBex_VSPackage.LorviBexServiceReferences;

    using MVVMFramework;
    using MVVMFramework.View;
    using MVVMFramework.ViewModel;

    /// <summary>
    /// Interaction logic for MessageView.xaml
    /// </summary>
    partial class MessageView : WindowBase
    {
        private readonly MessageVM vm;

        public MessageView(MessageVM vm)
            : base(vm)
        {
            this.DataContext = this.vm = vm;
            InitializeComponent();
            // Runs after InitializeComponent so limits set in the XAML, such as MinWidth and
            // MinHeight, apply to the checks.
            this.tryLoadSettings();
        }

        private void textBoxMessage_OnLoaded(object sender, RoutedEventArgs e)
        {
        }

        private void trySaveSettings()
        {
            try
            {
                // The actual size is rounded to whole units by Convert.ToInt32 before storing.
                AppSettings.Instance.AddValue(AppSettings.MessageViewSize, new Size(Convert.ToInt32(this.ActualWidth), Convert.ToInt32(this.ActualHeight)));
            }
            catch (Exception ex)
            {
                Logger.Instance.Error("Unable to save Message window settings", ex);
            }
        }

        private void tryLoadSettings()
        {
            try
            {
                var size = AppSettings.Instance.GetValue<Size>(AppSettings.MessageViewSize);

                // Each side is applied on its own: a zero, a value below the minimum or one larger
                // than the primary screen is ignored. E.g. a stored height of 2000 on a screen
                // 1080 units high keeps the window's own height.
                if (size.Height != 0
                    && size.Height >= this.MinHeight && size.Height <= SystemParameters.PrimaryScreenHeight)
                {
                    this.Height = size.Height;
                }

                if (size.Width != 0
                    && size.Width >= this.MinWidth && size.Width <= SystemParameters.PrimaryScreenWidth)
                {
                    this.Width = size.Width;
                }
            }
            catch (Exception ex)
            {
                Logger.Instance.Error("Unable to load Message window settings", ex);
            }
        }

        private void messageView_OnClosed(object sender, EventArgs e)
        {
            this.trySaveSettings();
        }
    }
}
