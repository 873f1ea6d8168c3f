namespace PelveZa.Common.ValueProviders.Interfaces
{
    /// <summary>
    /// Provides a value with no input.
    /// </summary>
    public interface IProvider<T>
    {
        T Provide();
    }
}
