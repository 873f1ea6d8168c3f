using System.Collections.ObjectModel;

namespace PelveZa.CommonControls.UI.TreeConfiguration.Classes
{
    /// <summary>
    /// The view-model of a settings tree window: its nodes, in order.
    /// </summary>
    public class TreeWindowVM
    {
        public ObservableCollection<TreeViewNodeProvider> TreeNodes { get; } = new ObservableCollection<TreeViewNodeProvider>();
    }
}
