// Stand-in for the outside MVVM framework the package is written on.
namespace MVVMFramework.ViewModel
{
    /// <summary>
    /// What an edit is for. Create and Update are other names for Add and Edit.
    /// </summary>
    public enum Requests
    {
        Add,
        Edit,
        Create = Add,
        Update = Edit
    }
}
