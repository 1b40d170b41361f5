using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Navigation;
using LorviBex.LorviBex_VSPackage.LorviBexServiceReferences;

namespace LorviBex.LorviBex_VSPackage
{
    /// <summary>
    /// Interaction logic for ItemsView.xaml
    /// </summary>
    partial class ItemsView : UserControl
    {
        public ItemsView()
        {
            this.DataContext = ItemsVM.Instance;
            InitializeComponent();
            ItemsVM.Instance.ShowMessagesRequest += itemsVM_ShowMessagesRequest;
        }

        private void itemsView_Loaded(object sender, RoutedEventArgs e)
        {
            try
            {
                ItemsVM.Instance.OnLoaded();
                // Users and system settings come from the server, so they need a signed-in contact.
                if (AppModel.Instance.CurrentContact != null)
                {
                    AppCache.Instance.Init();
                    AppSettings.Instance.LoadSystemSettings();
                }
            }
            catch (Exception ex)
            {
                Logger.Instance.Error("Unable to log on to LorviBex", ex);
                ViewManager.ShowException("Unable to log on to LorviBex", ex);
            }
        }

        /// <summary>
        /// Signs in first when no contact is signed in (the sign-in at load failed, say before the
        /// options were filled in): RefreshCommand alone cannot find the project without one.
        /// </summary>
        private void refresh_Click(object sender, RoutedEventArgs e)
        {
            if (AppModel.Instance.CurrentContact == null)
                itemsView_Loaded(sender, e);
            else
                ItemsVM.Instance.RefreshCommand.Execute(null);
        }

        private void itemsView_Unloaded(object sender, RoutedEventArgs e)
        {
            ItemsVM.Instance.OnUnloaded();
            AppSettings.Instance.SaveSettings();
        }

        /// <summary>
        /// Raised once the current item's messages are loaded: shows its description, conversation
        /// and documents.
        /// </summary>
        private void itemsVM_ShowMessagesRequest()
        {
            var vm = ItemsVM.Instance;
            var item = vm.Entities.Current;
            this.descriptionViewer.Document = DocumentBuilder.BuildDescription(item);
            this.conversationBox.Document = DocumentBuilder.BuildConversation(vm.Messages.ToList(), vm.AuditTrail.ToList());

            List<DocumentInfo> documents = null;
            if (item != null)
                vm.LoadDocuments(item.Item.ItemID, out documents);
            this.documentsList.ItemsSource = documents;
        }

        /// <summary>
        /// The message under the caret becomes the current message for change and delete.
        /// </summary>
        private void conversationBox_SelectionChanged(object sender, RoutedEventArgs e)
        {
            var paragraph = this.conversationBox.Selection.Start.Paragraph;
            ItemsVM.Instance.Messages.Current = paragraph == null ? null : paragraph.Tag as MessageInfo;
        }

        /// <summary>
        /// Web and mailto links in the description and conversation open with the shell; the tool
        /// window is no navigation host.
        /// </summary>
        private void link_RequestNavigate(object sender, RequestNavigateEventArgs e)
        {
            if (e.Uri == null || !e.Uri.IsAbsoluteUri)
                return;
            Process.Start(e.Uri.AbsoluteUri);
            e.Handled = true;
        }

        private void markRead_Click(object sender, RoutedEventArgs e)
        {
            ItemsVM.Instance.SetUnreadStatus(UnreadStatuses.Read);
        }

        private void markUnread_Click(object sender, RoutedEventArgs e)
        {
            ItemsVM.Instance.SetUnreadStatus(UnreadStatuses.Unread);
        }
    }
}
