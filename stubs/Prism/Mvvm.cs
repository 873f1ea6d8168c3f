// Stand-in for Prism's Prism.Mvvm: the base of bindable view-models.
using System.ComponentModel;

namespace Prism.Mvvm
{
    public abstract class BindableBase : INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;
    }
}
