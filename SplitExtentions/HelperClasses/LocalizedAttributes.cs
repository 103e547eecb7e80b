/*
 * Describes a member with text looked up through Localization when read, wrapped in a fixed prefix
 * and postfix.
 */
using System.ComponentModel;
using Ac.Mui;

namespace RalbeMex.SplitExtentions.HelperClasses
{ 
    public class
        LocalizedAttributeSplitExtensions : DescriptionAttribute
    {
        private readonly string _defaultValue;
        private readonly string _postfix;
        private readonly string _prefix;

        public LocalizedAttributeSplitExtensions(string displayNameKey, string defaultValue, string prefix,
            string postfix) : base(displayNameKey)
        {
            _defaultValue = defaultValue;
            _prefix = prefix;
            _postfix = postfix;
        }

        /// <summary>
        /// Empty prefix and postfix make Description return just the looked-up text.
        /// </summary>
        public LocalizedAttributeSplitExtensions(string displayNameKey, string defaultValue) : this(displayNameKey,
            defaultValue, "", "")
        {
        }

        public override string Description
        {
            // DescriptionValue is the key given to the base constructor, so the lookup repeats on
            // every read.
            get { return _prefix + Localization.GetString(DescriptionValue, _defaultValue) + _postfix; }
        }
    }
}
