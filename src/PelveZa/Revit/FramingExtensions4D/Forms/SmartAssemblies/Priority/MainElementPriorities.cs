/*
 * Keeps the main element's three views as an ordered, selectable list and answers whether each
 * view is chosen.
 */
using System.Linq;
using PelveZa.Revit.FramingExtensions4D.Forms.SmartAssemblies.BaseUI;
using PelveZa.Revit.WPFStyles.ObservableCollections;

namespace PelveZa.Revit.FramingExtensions4D.Forms.SmartAssemblies.Priority
{
    /// <summary>
    /// The views of the main element that are dimensioned, in priority order.
    /// </summary>
    public class MainElementPriorities
    {
        /// <summary>
        /// Starts with Front, Side and Back in that order, none selected. The property has no
        /// setter, so the collection instance stays fixed while its items may change.
        /// </summary>
        public ObservableCollectionEx<ViewPriority> Priorities { get; } = new ObservableCollectionEx<ViewPriority>(new[]
        {
            new ViewPriority { View = PriorityView.Front }, new ViewPriority { View = PriorityView.Side }, new ViewPriority { View = PriorityView.Back }
        });

        public bool Front() => IsSelected(PriorityView.Front);

        public bool Side() => IsSelected(PriorityView.Side);

        public bool Back() => IsSelected(PriorityView.Back);

        /// <summary>
        /// Checks every entry whatever its position, so reordering never changes the answer; an
        /// empty list gives false.
        /// </summary>
        private bool IsSelected(PriorityView view) => Priorities.Any(p => p.View == view && p.IsSelected);
    }

    public enum PriorityView
    {
        Front,
        Side,
        Back
    }

    public class ViewPriority : ObservableObject
    {
        private bool _isSelected;

        public PriorityView View { get; set; }

        public bool IsSelected { get => _isSelected; set => Set(ref _isSelected, value); }
    }
}
