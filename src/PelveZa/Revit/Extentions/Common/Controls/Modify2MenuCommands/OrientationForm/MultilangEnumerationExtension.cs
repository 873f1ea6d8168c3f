using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Markup;

namespace PelveZa.Revit.Extentions.Common.Controls.Modify2MenuCommands.OrientationForm
{
    /// <summary>
    /// Gives a view the localized captions of an enumeration's values, sorted by caption when
    /// asked.
    /// </summary>
    public class MultilangEnumerationExtension : MarkupExtension
    {
        private readonly Type _enumType;
        private readonly bool _sortByCaption;

        public MultilangEnumerationExtension(Type enumType, bool sortByCaption)
        {
            _enumType = enumType;
            _sortByCaption = sortByCaption;
        }

        public override object ProvideValue(IServiceProvider serviceProvider)
        {
            var captions = Enum.GetValues(_enumType).Cast<object>().Select(GetMultilanguageString);
            return (_sortByCaption ? captions.OrderBy(c => c) : captions).ToArray();
        }

        /// <summary>
        /// The Description of the value's description attribute, or its name without one.
        /// </summary>
        public virtual string GetMultilanguageString(object enumValue)
        {
            var field = enumValue.GetType().GetField(enumValue.ToString());
            var description = field?.GetCustomAttributes(typeof(DescriptionAttribute), false).OfType<DescriptionAttribute>().FirstOrDefault();
            return description?.Description ?? enumValue.ToString();
        }
    }
}
