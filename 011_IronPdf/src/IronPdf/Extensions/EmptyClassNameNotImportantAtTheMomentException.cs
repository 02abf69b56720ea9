/*
 * Defines an exception type that adds no state, offering only an empty constructor and one that
 * passes its message to Exception.
 */
using System;

namespace IronPdf.Extensions
{
    /// <summary>
    /// Being internal, code outside this assembly can catch it only as a general Exception, not by
    /// this type.
    /// </summary>
    internal class EmptyClassNameNotImportantAtTheMomentException : Exception
    {
        /// <summary>
        ///     Constructor
        /// </summary>
        public EmptyClassNameNotImportantAtTheMomentException()
        {
        }

        /// <summary>
        ///     Constructor
        /// </summary>
        public EmptyClassNameNotImportantAtTheMomentException(string message)
            : base(message)
        {
        }
    }
}
