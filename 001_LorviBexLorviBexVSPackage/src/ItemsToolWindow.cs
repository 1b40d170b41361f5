/*
 * Tool window pane captioned with the application name, hosting a new ItemsView whose data comes
 * from the shared ItemsVM.Instance.
 */
using System.Runtime.InteropServices;
using Microsoft.VisualStudio.Shell;

namespace LorviBex.LorviBex_VSPackage
{
    /// <summary>
    /// Tool window hosting the items view.
    /// </summary>
    [Guid("9a3e6c27-41b5-4f08-b2d9-7c5e1f8a0b64")]
    public class ItemsToolWindow : ToolWindowPane
    {
        public ItemsToolWindow()
            : base(null)
        {
            this.Caption = AppSettings.ApplicationName;
            this.Content = new ItemsView();
        }
    }
}
