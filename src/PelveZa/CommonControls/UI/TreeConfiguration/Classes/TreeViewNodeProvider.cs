/*
 * Holds one settings tree node: its caption, its tabs and a tag fixed when the node is built,
 * while caption, image name, attached data and visibility stay settable. Nodes start visible, and
 * the tabs collection cannot be swapped for another, only changed in place.
 */
using PelveZa.CommonControls.UI.TreeConfiguration.Classes.Interfaces;
using PelveZa.Revit.WPFStyles.ObservableCollections;

namespace PelveZa.CommonControls.UI.TreeConfiguration.Classes
{
    /// <summary>
    /// A node of a settings tree with its tabs.
    /// </summary>
    public class TreeViewNodeProvider
    {
        public TreeViewNodeProvider(string displayName, ObservableCollectionEx<ITreeViewTabProvider> tabsProvider, string tag)
        {
            DisplayName = displayName;
            TabsProvider = tabsProvider;
            Tag = tag;
        }

        public string DisplayName { get; set; }

        public ObservableCollectionEx<ITreeViewTabProvider> TabsProvider { get; }

        public string Tag { get; }

        public string ImageResourceName { get; set; }

        public object Data { get; set; }

        public bool IsVisible { get; set; } = true;
    }
}
