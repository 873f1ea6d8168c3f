namespace PelveZa.CncUtils.Model.FileNamimg.Providers
{
    /// <summary>
    /// Gives the name an item is exported under.
    /// </summary>
    public interface INameProvider<T>
    {
        string Provide(T item);
    }
}
