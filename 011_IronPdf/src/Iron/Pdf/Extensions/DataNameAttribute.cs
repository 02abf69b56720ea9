/*
 * Attaches a fixed name string to a class, which can be read back later through the Name property.
 */
using System;

namespace Iron.Pdf.Extensions
{
    [AttributeUsage(AttributeTargets.Class)]
    class DataNameAttribute : Attribute
    {
        private readonly string name;

        public string Name => name;

        public DataNameAttribute(string name)
        {
            this.name = name;
        }
    }
}
