/*
 * Supplies a Description attribute whose text comes from a localization lookup of the key, with a
 * default value, between an optional prefix and postfix.
 */
using System.ComponentModel;
using Ac.Mui;

namespace PelroTro.SplitExtentions.HelperClasses
{
    public class LocalizedAttributeSplitExtensions : DescriptionAttribute
    {
        private string _defaultValue;
        private string _postfix;
        private string _prefix;

        public LocalizedAttributeSplitExtensions(string displayNameKey, string defaultValue, string prefix, string postfix): base(displayNameKey)
        {
            _defaultValue = defaultValue;
            _prefix = prefix;
            _postfix = postfix;
        }

        /// <summary>
        /// Empty strings, not null, mean nothing is added around the looked-up text.
        /// </summary>
        public LocalizedAttributeSplitExtensions(string displayNameKey, string defaultValue): this(displayNameKey, defaultValue, "", "")
        {
        }

        /// <summary>
        /// Rebuilt on every read; DescriptionValue holds the key given to the base constructor.
        /// </summary>
        public override string Description => _prefix + Localization.GetString(DescriptionValue, _defaultValue)+_postfix;
    }
}
