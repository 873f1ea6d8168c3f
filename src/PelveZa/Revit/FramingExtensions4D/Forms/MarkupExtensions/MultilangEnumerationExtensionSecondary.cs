/*
 * Turns an enum value into its LocalizedAttributeSecondary description, or an empty string when
 * the value is null, has no matching field or has no such description.
 */
namespace PelveZa.Revit.FramingExtensions4D.Forms.MarkupExtensions
{
    using PelveZa.Revit.Extentions.Common.Controls.Modify2MenuCommands.OrientationForm;
    using System;

    public class MultilangEnumerationExtensionSecondary : MultilangEnumerationExtension
    {
        public MultilangEnumerationExtensionSecondary(Type enumType) : base(enumType, false)
        {
        }
        public override string GetMultilanguageString(object enumValue)
        {
            if (enumValue == null)
            {
                return string.Empty;
            }
            // Flag combinations or undefined numeric values stringify to names like "A, B" or "3",
            // which match no field, so they fall through to the empty string.
            var field = enumValue.GetType().GetField(enumValue.ToString());
            if (field != null)
            {
                LocalizedAttributeSecondary[] customAttributes = (LocalizedAttributeSecondary[])field.GetCustomAttributes(typeof(LocalizedAttributeSecondary), false);
                // Only the first attribute on the field is consulted.
                if (customAttributes.Length == 0 || string.IsNullOrEmpty(customAttributes[0].Description))
                {
                    return string.Empty;
                }
                return customAttributes[0].Description;
            }
            return string.Empty;
        }
    }
}
