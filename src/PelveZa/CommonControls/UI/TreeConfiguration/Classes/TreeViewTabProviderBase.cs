/*
 * Describes one settings tab for the tree window: the tag, captions and edited settings object are
 * plain properties, and tabs start visible. Only the inner and outer preview image names raise
 * change notifications through ObservableObject, so a bound view refreshes when those two change,
 * while the other properties notify nothing.
 */
using PelveZa.CommonControls.UI.TreeConfiguration.Classes.Interfaces;
using PelveZa.Revit.FramingExtensions4D.Forms.SmartAssemblies.BaseUI;

namespace PelveZa.CommonControls.UI.TreeConfiguration.Classes
{
    /// <summary>
    /// A settings tab: its tag, captions, the settings object it edits and its two preview images.
    /// </summary>
    public class TreeViewTabProviderBase : ObservableObject, ITreeViewTabProvider
    {
        private string _tabInnerImage;
        private string _tabOutterImage;

        public string TAG { get; set; }

        public string DisplayName { get; set; }

        public string GroupBoxDisplayName { get; set; }

        public object Data { get; set; }

        public bool IsVisible { get; set; } = true;

        public string TabInnerImage
        {
            get => _tabInnerImage;
            set
            {
                _tabInnerImage = value;
                OnPropertyChanged(nameof(TabInnerImage));
            }
        }

        public string TabOutterImage
        {
            get => _tabOutterImage;
            set
            {
                _tabOutterImage = value;
                OnPropertyChanged(nameof(TabOutterImage));
            }
        }
    }
}
