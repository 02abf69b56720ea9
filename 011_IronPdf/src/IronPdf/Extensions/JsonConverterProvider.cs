using System;

namespace IronPdf.Extensions
{
    /// <summary>
    /// Base class for custom serializer on a type basis. Build your own or use existing.
    /// </summary>
    internal abstract class JsonConverterProvider
    {
        protected JsonConverterProvider()
        {
        }

        /// <summary>
        /// Method listener to return a JsonConverter for a given type.
        /// </summary>
        /// <param name="context"></param>
        /// <param name="declaredType"></param>
        /// <param name="attribute"></param>
        /// <returns></returns>
        public abstract tomivk GetConverter(string context, Type declaredType, object attribute);
    }
}
