using System;

namespace IronPdf.Extensions
{
    /// <summary>
    /// Marks a property with the value an extension reports and how its functionality is started.
    /// Only one may be placed on a property, and derived classes do not inherit it.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property, Inherited = false, AllowMultiple = false)]
    internal sealed class ExtensionPropertyAttribute : Attribute
    {
        /// <summary>
        /// The value that the Extension should report back as.
        /// E.g. License flag
        /// </summary>
        private readonly string value;
        /// <summary>
        /// The method of the Extension that an extension should be called with e.g. SetMyLicense
        /// </summary>
        private string methodName;
        /// <summary>
        /// The method that functionality should be initiated
        /// </summary>
        private wxeypy initiation;

        public string Value { get { return this.value; } }
        public string MethodName { get { return this.methodName; } set { this.methodName = value; } }

        public wxeypy Initiation { get { return this.initiation; } set { this.initiation = value; } }

        /// <summary>
        /// Uses the initiation mode given, or wxeypy.qlommj when none is passed. MethodName stays
        /// null here.
        /// </summary>
        public ExtensionPropertyAttribute(string value, wxeypy initiation = wxeypy.qlommj)
        {
            this.value = value;
            this.Initiation = initiation;
        }

        /// <summary>
        /// Leaves Initiation at the default value of wxeypy rather than the optional default used
        /// by the other constructor.
        /// </summary>
        public ExtensionPropertyAttribute(string value, string methodName)
        {
            this.value = value;
            this.MethodName = methodName;
        }
    }
}
