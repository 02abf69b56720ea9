using System;
using System.ComponentModel;

namespace IronPdf.Extensions
{
    internal static class EnumExtensions
    {
        /// <summary>
        /// Gets the description value from the <see cref="DescriptionAttribute"/>
        /// for a particular Enum value
        /// </summary>
        /// <param name="value">An Enum</param>
        /// <returns>The string value of the Description Attribute</returns>
        /// <example>
        /// public enum ExampleEnum
        /// {
        ///        [Description("This is an option")]
        ///     Option
        /// }
        ///
        /// var enumValue = ExampleEnum.Option;
        /// Assert.IsEqual(enumValue.GetDescription(), "This is an option");
        /// </example>
        public static string GetDescription(this Enum value)
        {
            var type = value.GetType();
            var name = Enum.GetName(type, value);
            if (name != null)
            {
                var field = type.GetField(name);
                if (field != null)
                    if (Attribute.GetCustomAttribute(field, typeof(DescriptionAttribute)) is DescriptionAttribute
                        attr)
                        return attr.Description;
            }

            return null;
        }
    }
}
