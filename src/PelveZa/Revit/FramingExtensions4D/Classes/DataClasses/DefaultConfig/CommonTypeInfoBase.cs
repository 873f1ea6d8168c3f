namespace PelveZa.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig
{
    /// <summary>
    /// The family and type a framing member is placed with.
    /// </summary>
    public class CommonTypeInfoBase
    {
        public string FamilyName { get; set; }

        public string TypeName { get; set; }
    }
}
