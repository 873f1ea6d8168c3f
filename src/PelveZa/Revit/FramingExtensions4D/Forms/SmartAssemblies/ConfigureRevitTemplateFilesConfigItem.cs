/*
 * Holds one template file path for data binding, raising a change notice whenever the path is set,
 * and supplies a lazily built command that asks FileDialogUtils.BrowseForFile for a new path. Only
 * FullPath and IsSelected go to XML; Title and Browse are ignored.
 */
using System;
using System.ComponentModel;
using System.Windows.Input;
using System.Xml.Serialization;
using PelveZa.Revit.WPFStyles.Base;

namespace PelveZa.Revit.FramingExtensions4D.Forms.SmartAssemblies
{
    public class ConfigureRevitTemplateFilesConfigItem : INotifyPropertyChanged
    {
        private string _fullPath = "";
        private Func<string, bool> _validator;
        private ICommand _browse;

        public string FullPath
        {
            get => _fullPath;
            set
            {
                _fullPath = value;
                OnPropertyChanged(nameof(FullPath));
            }
        }

        public bool IsSelected { get; set; }

        [XmlIgnore]
        public string Title { get; set; }

        [XmlIgnore]
        public ICommand Browse
        {
            get
            {
                // Built on first read, so each item gets its own command; its can-execute check
                // always returns true.
                if (_browse == null) _browse = new RelayCommandWithRS(_ => BrowseForFile(), _ => true);
                return _browse;
            }
            set => _browse = value;
        }

        public event PropertyChangedEventHandler PropertyChanged;

        protected void OnPropertyChanged(string name)
        {
            PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if (propertyChanged != null)
                propertyChanged(this, new PropertyChangedEventArgs(name));
        }

        public void SetPathValidator(Func<string, bool> validator)
        {
            // When no validator is set, any non-null browse result is accepted.
            this._validator = validator;
        }

        private void BrowseForFile()
        {
            // Any exception from browsing or validation is caught, leaving FullPath unchanged.
            try
            {
                string str = FileDialogUtils.BrowseForFile(this.FullPath);
                if (str == null)
                    return;

                if (_validator != null)
                {
                    // A rejected path is dropped without setting FullPath.
                    if (!_validator(str))
                        return;
                    FullPath = str;
                }
                else
                    FullPath = str;
            }
            catch
            {
            }
        }
    }
}
