/*
 * Declares a data-free marker attribute for classes, a property attribute holding a fixed name
 * plus settable format and kind, and three exception types that differ only by name.
 */
using System;

namespace IronPdf.Extensions
{
    /// <summary>
    /// Allowed once per class and not passed on to derived classes.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class, Inherited = false, AllowMultiple = false)]
    internal sealed class MappedTypeAttribute : Attribute { }

    [AttributeUsage(AttributeTargets.Property, Inherited = false, AllowMultiple = false)]
    internal sealed class MappedPropertyAttribute : Attribute
    {
        private readonly string name;
        private string format;
        private MappingKind kind;

        public string Name => name;

        public string Format
        {
            get => format;
            set => format = value;
        }

        public MappingKind Kind
        {
            get => kind;
            set => kind = value;
        }

        /// <summary>
        /// Format stays null here; kind falls back to MappingKind.Default when omitted.
        /// </summary>
        public MappedPropertyAttribute(string name, MappingKind kind = MappingKind.Default)
        {
            this.name = name;
            Kind = kind;
        }

        /// <summary>
        /// Kind is not set here, so it holds the enum's zero value unless the Kind property is
        /// assigned where the attribute is applied.
        /// </summary>
        public MappedPropertyAttribute(string name, string format)
        {
            this.name = name;
            Format = format;
        }
    }

    /// <summary>
    /// Each exception type below only forwards the standard Exception constructors and adds no
    /// state.
    /// </summary>
    internal sealed class MappingException : Exception
    {
        public MappingException() { }
        public MappingException(string message) : base(message) { }
        public MappingException(string message, Exception innerException) : base(message, innerException) { }
    }

    internal sealed class MappingValueException : Exception
    {
        public MappingValueException() { }
        public MappingValueException(string message) : base(message) { }
        public MappingValueException(string message, Exception innerException) : base(message, innerException) { }
    }

    internal sealed class MappingTypeException : Exception
    {
        public MappingTypeException() { }
        public MappingTypeException(string message) : base(message) { }
        public MappingTypeException(string message, Exception innerException) : base(message, innerException) { }
    }
}
