/*
 * Defines three exception types for mapping failures. Each has the usual empty, message, and
 * message-plus-inner-exception constructors, which pass straight to the base Exception and add no
 * fields or behavior.
 */
using System;

namespace IronPdf.Extensions
{
    internal class MappingException : Exception
    {
        public MappingException()
        {
        }

        public MappingException(String message)
            : base(message)
        {
        }

        public MappingException(String message, Exception innerException)
            : base(message, innerException)
        {
        }
    }

    /// <summary>
    /// Derives from Exception rather than MappingException, so a handler that catches
    /// MappingException does not catch this type.
    /// </summary>
    internal class MappingParseException : Exception
    {
        public MappingParseException()
        {
        }

        public MappingParseException(String message)
            : base(message)
        {
        }

        public MappingParseException(String message, Exception innerException)
            : base(message, innerException)
        {
        }
    }

    /// <summary>
    /// Also unrelated to the other two by inheritance, so it must be caught explicitly.
    /// </summary>
    internal class MappingValidationException : Exception
    {
        public MappingValidationException()
        {
        }

        public MappingValidationException(String message)
            : base(message)
        {
        }

        public MappingValidationException(String message, Exception innerException)
            : base(message, innerException)
        {
        }
    }
}
