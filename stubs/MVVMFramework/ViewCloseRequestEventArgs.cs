// Stand-in for the outside MVVM framework the package is written on.
using System;

namespace MVVMFramework.ViewCommands
{
    /// <summary>
    /// A view model's request that its window close with the given dialog result.
    /// </summary>
    public class ViewCloseRequestEventArgs : EventArgs
    {
        public ViewCloseRequestEventArgs(bool dialogResult)
        {
            DialogResult = dialogResult;
        }

        public bool DialogResult { get; private set; }
    }
}
