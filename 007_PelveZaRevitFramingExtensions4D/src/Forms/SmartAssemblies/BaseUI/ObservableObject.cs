using System.ComponentModel;

namespace PelveZa.Revit.FramingExtensions4D.Forms.SmartAssemblies.BaseUI
{
    /// <summary>
    /// Base of the view-models that tell their bindings when a property changes.
    /// </summary>
    public class ObservableObject : INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;

        protected void OnPropertyChanged(string propertyName)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
