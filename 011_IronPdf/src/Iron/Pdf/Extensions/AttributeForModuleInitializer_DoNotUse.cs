/*
 * Defines an attribute, allowed only on classes, that keeps one string passed at construction and
 * returns it through a read-only property.
 */
using System;

namespace Iron.Pdf.Extensions
{
    [AttributeUsage(AttributeTargets.Class)]
    internal class AttributeForModuleInitializer_DoNotUse : Attribute
    {
        private readonly string _NameAndLocationInfo;

        public string NameAndLocationInfo
        {
            get { return _NameAndLocationInfo; }
        }

        /// <summary>
        /// The string is stored as given, with no check for null or empty.
        /// </summary>
        public AttributeForModuleInitializer_DoNotUse(string nameAndLocationInfo)
        {
            this._NameAndLocationInfo = nameAndLocationInfo;
        }
    }
}
