/*
 * Binds a property to a string key, configured either with a mode value or with an expression
 * string.
 */
using System;


namespace IronPdf.Extensions
{
    [AttributeUsage(AttributeTargets.Property, Inherited = false, AllowMultiple = false)]
    internal sealed class PropertyBindingAttribute : Attribute
    {
        /// <summary>
        /// Expression stays null unless it is set afterward.
        /// </summary>
        public PropertyBindingAttribute(string key, mumdlj mode = mumdlj.mnwfpz)
        {
            Key = key;
            Mode = mode;
        }

        /// <summary>
        /// Mode gets the enum's zero value here, not the other constructor's default parameter.
        /// </summary>
        public PropertyBindingAttribute(string key, string expression)
        {
            Key = key;
            Expression = expression;
        }

        public string Key { get; }

        public string Expression { get; set; }

        public mumdlj Mode { get; set; }
    }
}
