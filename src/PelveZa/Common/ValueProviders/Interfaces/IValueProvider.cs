namespace PelveZa.Common.ValueProviders.Interfaces
{
    /// <summary>
    /// Provides a value computed from the given input.
    /// </summary>
    public interface IValueProvider<TInput, TValue>
    {
        TValue Provide(TInput input);
    }
}
