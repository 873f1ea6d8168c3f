namespace PelveZa.Repository.Configuration
{
    /// <summary>
    /// A configuration kept as an XML file: its GUID and name.
    /// </summary>
    public interface IXmlConfiguration
    {
        string GUID { get; set; }

        string ConfigurationName { get; set; }
    }
}
