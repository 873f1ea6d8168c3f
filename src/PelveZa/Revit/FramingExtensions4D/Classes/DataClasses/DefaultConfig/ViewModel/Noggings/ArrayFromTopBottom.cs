namespace PelveZa.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.ViewModel.Noggings
{
    /// <summary>
    /// Which end of a member an array of splits or noggings is counted from.
    /// </summary>
    public enum ArrayFromTopBottom
    {
        FromBottom,
        FromTop
    }
}
