using PelveZa.SplitExtentions.HelperClasses;

namespace PelveZa.Revit.Extentions.Common.Controls.Modify2MenuCommands.OrientationForm
{
    /// <summary>
    /// The secondary localized caption of an enumeration value.
    /// </summary>
    public class LocalizedAttributeSecondary : LocalizedAttributeSplitExtensions
    {
        public LocalizedAttributeSecondary(string displayNameKey, string defaultValue) : base(displayNameKey, defaultValue)
        {
        }
    }
}
