using System;

namespace IronPdf.Extensions
{
    /// <summary>
    /// Base class to use when one seeks to implement a factory pattern.
    /// </summary>
    /// <remarks>
    /// This implementation uses the Factory Method
    /// pattern to instantiate a custom implementation for
    /// a given attribute.
    /// <para/>
    /// For information on how factories are located, see
    /// <see cref="DynamicallyLoadedAssemblyAttributeUtility"/>.
    /// <seealso cref="DynamicallyLoadedAssemblyAttributeUtility"/>
    /// </remarks>
    abstract class DynamicallyLoadedAssemblyAttributeFactory
    {
        /// <summary>
        /// Instantiates the attribute instance.
        /// </summary>
        /// <param name="name">
        /// The name of the attribute.
        /// </param>
        /// <param name="type">
        /// The type for which to create the attribute.
        /// </param>
        /// <param name="argument">
        /// An additional argument for the attribute.
        /// </param>
        /// <returns>
        /// The attribute instance.
        /// </returns>
        public abstract DynamicallyLoadedAssemblyAttribute CreateAttribute(string name, Type type, object argument);
    }
}
