namespace PelveZa.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.ViewModel.Noggings
{
    /// <summary>
    /// The kind of nogging a user places.
    /// </summary>
    public enum TypeOfNogging
    {
        ClassicHorizontalNogging,
        BlockNogging
    }
}
