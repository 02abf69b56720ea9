using System;
using System.Linq;

namespace IronPdf.Extensions
{
    /// <summary>
    /// This class is used to hold general util methods
    /// </summary>
    internal class EnumHelper
    {

        /// <summary>
        /// Get an enum registry from a type, built from its fields annotated with an enum value attribute
        /// </summary>
        /// <param name="type">The type whose fields are read</param>
        internal static EnumConfigList GetRegistry(Type type)
        {
            return new EnumConfigList(type);
        }

    }
}
