namespace PelveZa.CommonControls.UI.TreeConfiguration.Classes
{
    /// <summary>
    /// The view-model of a settings tree window.
    /// </summary>
    public class TreeWindowVM
    {
    }
}
