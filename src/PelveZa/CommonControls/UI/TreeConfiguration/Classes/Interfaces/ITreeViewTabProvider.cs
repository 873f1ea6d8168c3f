namespace PelveZa.CommonControls.UI.TreeConfiguration.Classes.Interfaces
{
    /// <summary>
    /// A tab of a settings tree node.
    /// </summary>
    public interface ITreeViewTabProvider
    {
        string TAG { get; set; }

        string DisplayName { get; set; }

        object Data { get; set; }

        bool IsVisible { get; set; }
    }
}
