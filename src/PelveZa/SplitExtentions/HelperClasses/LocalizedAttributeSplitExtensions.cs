/*
 * A DescriptionAttribute whose Description is looked up on each read from a stored key and
 * default, then wrapped in a fixed prefix and postfix.
 */
using System.ComponentModel;

namespace PelveZa.SplitExtentions.HelperClasses {
    public class LocalizedAttributeSplitExtensions : DescriptionAttribute {
        private string _defaultValue;
        private string _postfix;
        private string _prefix;

        /// <summary>
        /// The key is stored by the base attribute as DescriptionValue, which the getter later uses
        /// for the lookup.
        /// </summary>
        public LocalizedAttributeSplitExtensions(string displayNameKey, string defaultValue, string prefix, string postfix) : base(displayNameKey) {
            _defaultValue = defaultValue;
            _prefix = prefix;
            _postfix = postfix;
        }

        /// <summary>
        /// Empty prefix and postfix leave the looked-up text unwrapped.
        /// </summary>
        public LocalizedAttributeSplitExtensions(string displayNameKey, string defaultValue) : this(displayNameKey, defaultValue, "", "") {

        }

        public override string Description {
            get {
                return _prefix + Ac.Mui.Localization.GetString(DescriptionValue, _defaultValue) + _postfix;
            }
        }
    }
}
