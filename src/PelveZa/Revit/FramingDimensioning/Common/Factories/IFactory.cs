namespace PelveZa.Revit.FramingDimensioning.Common.Factories
{
    public interface IFactory<TResult, TParameter>
    {
        TResult Create(TParameter parameter);
    }
}
