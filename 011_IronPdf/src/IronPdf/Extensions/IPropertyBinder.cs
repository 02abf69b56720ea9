using System;

namespace IronPdf.Extensions
{
    /// <summary>
    /// Resolves string paths into source objects.
    /// </summary>
    internal interface IPropertyBinder
    {
        /// <summary>
        /// Tries to resolved a string path into a source object.
        /// </summary>
        /// <param name="path">The string path to resolve.</param>
        /// <param name="sourceType">Optional source type.</param>
        /// <param name="instance">Optional instance of the source type.</param>
        /// <returns>True when source can be resolved, False when not.</returns>
        bool TryResolve(string path, Type sourceType = null, object instance = null);

        /// <summary>
        /// Resolve string path into a <see cref="fvduxy"/> source object.
        /// </summary>
        /// <param name="path">The string path to resolve.</param>
        /// <param name="sourceType">Optional source type.</param>
        /// <param name="instance">Optional instance of the source type.</param>
        /// <returns>The matching source object.</returns>
        fvduxy Resolve(string path, Type sourceType = null, object instance = null);
    }

}
