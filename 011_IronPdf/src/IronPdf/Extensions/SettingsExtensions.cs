using System;

namespace IronPdf.Extensions
{
    /// <summary>
    /// Utility methods for configuring settings fluently.
    /// </summary>
    internal static partial class SettingsExtensions
    {
        /// <summary>
        /// Sets the text of the settings' <see cref="TextPart"/> in the fluent style.
        /// </summary>
        public static T WithText<T>(this T settings, string text) where T : SettingsBase
        {
            if (settings is null)
                throw new ArgumentNullException(nameof(settings));
            if (text is null)
                throw new ArgumentNullException(nameof(text));

            // Text is applied to the part GetPart returns, and the same settings instance is
            // handed back for chaining.
            TextPart part = GetPart<TextPart>(settings);
            part.Text = text;

            return settings;
        }

        /// <summary>
        /// Sets the value of the settings' <see cref="ValuePart"/> in the fluent style.
        /// </summary>
        public static T WithValue<T>(this T settings, string value) where T : SettingsBase
        {
            if (settings is null)
                throw new ArgumentNullException(nameof(settings));
            if (value is null)
                throw new ArgumentNullException(nameof(value));

            ValuePart part = GetPart<ValuePart>(settings);
            part.Value = value;

            return settings;
        }

        /// <summary>
        /// Sets the joined values of the settings' <see cref="ValuePart"/> in the fluent style.
        /// Nothing is changed when no values are given.
        /// </summary>
        public static T WithValues<T>(this T settings, params string[] values) where T : SettingsBase
        {
            if (settings is null)
                throw new ArgumentNullException(nameof(settings));
            if (values is null)
                throw new ArgumentNullException(nameof(values));

            ValuePart part = GetPart<ValuePart>(settings);

            if (values.Length > 0)
            {
                // Only reached with at least one value; an empty array leaves the existing Values
                // untouched rather than clearing them to an empty string.
                part.Values = string.Join(ProtectedText.Get(82366, 1499), values);
            }

            return settings;
        }

        /// <summary>
        /// Copies all values, lists and sub-settings from <paramref name="source"/> into <paramref name="target"/>.
        /// </summary>
        public static T CopyFrom<T>(this T target, T source) where T : SettingsBase
        {
            if (target is null)
                throw new ArgumentNullException(nameof(target));
            if (source is null)
                throw new ArgumentNullException(nameof(source));

            target.Identifier = source.Identifier;
            target.Caption = source.Caption;
            target.Category = source.Category;
            // Options is assigned by reference, while Layout and Style below get fresh copies, so
            // later edits to target's Layout or Style do not reach source.
            target.Options = source.Options;

            target.Layout = source.Layout == null ? null : new LayoutSettings(source.Layout);

            // Tags, Rules, Conditions and Parts are emptied before refilling, so target ends with
            // exactly source's entries rather than a merge, and nothing is duplicated when copying
            // twice.
            target.Tags.Clear();
            foreach (string tag in source.Tags)
            {
                target.Tags.Add(tag);
            }

            target.Style = source.Style == null ? null : new StyleSettings(source.Style);

            target.Rules.Clear();
            foreach (Rule rule in source.Rules)
            {
                // Each rule and condition is copied, so the two settings objects never share a
                // list element.
                target.Rules.Add(new Rule(rule));
            }

            target.Conditions.Clear();
            foreach (Condition condition in source.Conditions)
            {
                target.Conditions.Add(new Condition(condition));
            }

            target.Parts.Clear();
            foreach (SettingsPart part in source.Parts)
            {
                // Parts go through ObjectCloner because the list holds different SettingsPart
                // subtypes.
                target.Parts.Add(ObjectCloner.Clone<SettingsPart>(part));
            }

            return target;
        }

        /// <summary>
        /// Formats a settings node as text; only <see cref="TextSettingsNode"/> instances are supported.
        /// </summary>
        public static string Format(this ISettingsNode node, string format = "")
        {
            if (node == null)
                throw new ArgumentNullException(nameof(node));

            // Only TextSettingsNode can format; any other node kind is rejected as an argument
            // error rather than yielding empty text.
            if (!(node is TextSettingsNode textNode))
                throw new ArgumentException(ProtectedText.Get(82256, 1502), nameof(node));

            return textNode.Format(format);
        }
    }
}
