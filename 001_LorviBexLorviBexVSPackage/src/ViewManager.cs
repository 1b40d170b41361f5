using System;
using System.Linq;
using System.Windows;

namespace LorviBex.LorviBex_VSPackage
{
    using LorviBex.LorviBex_VSPackage.LorviBexServiceReferences;

    /// <summary>
    /// Message boxes and dialogs of the package.
    /// </summary>
    static class ViewManager
    {
        private const string Caption = "LorviBex";

        public static void ShowWarning(string message)
        {
            ShowWarning(message, Caption);
        }

        public static void ShowWarning(string message, string caption)
        {
            MessageBox.Show(message, caption, MessageBoxButton.OK, MessageBoxImage.Warning);
        }

        /// <summary>
        /// Shows the message followed by the messages of the exception and its inner exceptions.
        /// </summary>
        public static void ShowException(string message, Exception ex)
        {
            MessageBox.Show(string.Format("{0}.\n\r{1}", message, Logger.Instance.GetExceptionMessage(ex)), Caption, MessageBoxButton.OK, MessageBoxImage.Error);
        }

        /// <summary>
        /// Shows the title (when given) and the infolog's lines, each led by its line type. The
        /// icon follows the gravest line: errors, then warnings, then information.
        /// </summary>
        public static void ShowInfolog(string title, Infolog infolog)
        {
            var lines = (infolog.Lines ?? Enumerable.Empty<InfologLine>()).ToList();
            var text = string.Join("\n", lines.Select(l => string.Format("{0}: {1}", l.LineType, l.Text)));
            if (!string.IsNullOrEmpty(title))
                text = title + "\n\n" + text;

            var gravest = lines.Count == 0 ? InfologLineTypes.None : lines.Max(l => l.LineType);
            var image = gravest >= InfologLineTypes.Error ? MessageBoxImage.Error
                : gravest >= InfologLineTypes.Warning ? MessageBoxImage.Warning
                : MessageBoxImage.Information;
            MessageBox.Show(text, Caption, MessageBoxButton.OK, image);
        }

        public static MessageBoxResult ShowQuestion(string message, string caption = Caption)
        {
            return MessageBox.Show(message, caption, MessageBoxButton.YesNo, MessageBoxImage.Question);
        }

        /// <summary>
        /// Shows the window modally, owned by Visual Studio's main window, and returns its dialog
        /// result.
        /// </summary>
        public static bool? ShowDialog(Window window)
        {
            window.Owner = Application.Current.MainWindow;
            return window.ShowDialog();
        }
    }
}
