using PelveZa.Repository.Configuration;
using PelveZa.Revit.FramingExtensions4D.Forms.PartConfiguration.View;
using PelveZa.Utilities.SerializationUtils;

namespace PelveZa.Revit.FramingExtensions4D.Forms.PartConfiguration.VM
{
    /// <summary>
    /// A part or sheathing configuration kept as XML: its GUID and name, a copy and saving.
    /// </summary>
    public abstract class PartOrSheathingConfigurationVMBase<T> : UiGroupCaption, IXmlConfiguration, IXmlConfigurationWithPersistance<T>
        where T : PartOrSheathingConfigurationVMBase<T>
    {
        private string _configurationName;

        public string GUID { get; set; } = System.Guid.NewGuid().ToString();

        public string ConfigurationName
        {
            get => _configurationName;
            set
            {
                _configurationName = value;
                OnPropertyChanged(nameof(ConfigurationName));
            }
        }

        public T Copy()
        {
            return (T)Serializer.DeserializeXmlFromString(typeof(T), Serializer.SerializeXmlToString(this));
        }

        /// <summary>
        /// Saves to the file; an empty path marks a configuration kept in memory only.
        /// </summary>
        public void Persist(string path)
        {
            if (!string.IsNullOrEmpty(path))
            {
                Serializer.SerializeXml(this, path);
            }
        }
    }
}
