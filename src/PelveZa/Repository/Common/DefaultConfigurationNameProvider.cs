namespace PelveZa.Repository.Common
{
    /// <summary>
    /// The name of the default configuration of a configurations folder.
    /// </summary>
    public class DefaultConfigurationNameProvider
    {
        public DefaultConfigurationNameProvider(string path)
        {
            Path = path;
        }

        public string Path { get; }

        public string ConfigurationName { get; set; }
    }
}
