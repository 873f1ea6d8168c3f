namespace PelveZa.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.ViewModel
{
    /// <summary>
    /// A settings entry of a framing tab, named after the stud type it sets.
    /// </summary>
    public interface IRuleParameterExtendedProvider
    {
        string TAG { get; set; }

        string DisplayName { get; set; }

        string GroupName { get; set; }

        StudType StudsType { get; set; }
    }
}
