namespace LorviBex.LorviBex_VSPackage
{
    /// <summary>
    /// A project's node in the project tree; ItemsVM.ProjectFocusRequest asks the view to focus one.
    /// </summary>
    class ProjectTreeItem
    {
    }
}
