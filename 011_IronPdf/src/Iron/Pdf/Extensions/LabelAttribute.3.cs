/*
 * Class-only attribute holding one string label, set by the constructor and read-only afterward.
 */
using System;

namespace Iron.Pdf.Extensions
{
    /// <summary>
    /// AllowMultiple defaults to false, so each class carries at most one label.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class)]
    class LabelAttribute : Attribute
    {
        readonly string label;
        public string Label
        {
            get { return this.label; }
        }
        public LabelAttribute(string label)
        {
            this.label = label;
        }
    }


}
