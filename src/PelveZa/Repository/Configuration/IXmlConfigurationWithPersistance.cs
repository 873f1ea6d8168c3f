namespace PelveZa.Repository.Configuration
{
    /// <summary>
    /// A configuration that copies itself and saves itself to a file.
    /// </summary>
    public interface IXmlConfigurationWithPersistance<T>
    {
        T Copy();

        void Persist(string path);
    }
}
