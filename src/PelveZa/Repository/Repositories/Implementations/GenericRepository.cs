using System.Collections.Generic;
using System.IO;
using System.Linq;
using PelveZa.Repository.Common;
using PelveZa.Repository.Configuration;
using PelveZa.Utilities.SerializationUtils;

namespace PelveZa.Repository.Repositories.Implementations
{
    /// <summary>
    /// The configurations of one kind, each with the file it was read from.
    /// </summary>
    public abstract class GenericRepository<T> where T : class, IXmlConfiguration, IXmlConfigurationWithPersistance<T>, new()
    {
        protected List<DeserializedObjectFromFile<T>> _configurations = new List<DeserializedObjectFromFile<T>>();

        /// <summary>
        /// With readFromDisk, the configurations are read from the XML files of the repository's
        /// folder; files that hold no configuration are skipped.
        /// </summary>
        protected GenericRepository(bool readFromDisk)
        {
            if (readFromDisk && Directory.Exists(GetPath()))
            {
                _configurations = Directory.GetFiles(GetPath(), "*.xml")
                    .Select(f => new DeserializedObjectFromFile<T>(Serializer.DeserializeXml(typeof(T), f, true, true) as T, f))
                    .Where(c => c.Item != null)
                    .ToList();
            }
        }

        public List<DeserializedObjectFromFile<T>> Configurations => _configurations;

        public DefaultConfigurationNameProvider DefaultConfigInfo { get; set; }

        public abstract bool InsertToConfigurationsPartOrSheathing(T newConfig);

        public abstract bool SaveConfigurationWithInstanceLogic(T config, bool plsOnlyInstances = false);

        public abstract string GetPath();
    }
}
