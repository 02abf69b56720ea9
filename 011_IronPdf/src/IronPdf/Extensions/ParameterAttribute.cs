/*
 * Declares attributes read through reflection, plus three exception types that carry only a
 * message and an optional inner exception. The property attribute's two constructors each set one
 * of a numeric or a text type value and leave the other at its default.
 */
using System;

namespace IronPdf.Extensions
{
    /// <summary>
    /// Marker only: it carries no data, may appear once per class and is not inherited by
    /// subclasses.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class, Inherited = false, AllowMultiple = false)]
    internal sealed class GeneratedFromObjectAttribute : Attribute
    {
        public GeneratedFromObjectAttribute()
        { }
    }

    [AttributeUsage(AttributeTargets.Property, Inherited = false, AllowMultiple = false)]
    internal sealed class ParameterAttribute : Attribute
    {
        private readonly string _parameterName;
        /// <summary>
        /// Not readonly, so attribute usage can also set it through a named argument.
        /// </summary>
        private string _parameterType;
        private int _typeParameter;

        public string ParameterName
        {
            get { return _parameterName; }
        }

        public string ParameterType
        {
            get { return _parameterType; }
            set { _parameterType = value; }
        }

        public int TypeParameter
        {
            get { return _typeParameter; }
            set { _typeParameter = value; }
        }

        /// <summary>
        /// Leaves ParameterType null; for example, [Parameter("x")] gives TypeParameter 0.
        /// </summary>
        public ParameterAttribute(string parameterName, int parameterType = 0)
        {
            _parameterName = parameterName;
            TypeParameter = parameterType;
        }

        /// <summary>
        /// Leaves TypeParameter at 0, so a zero there cannot tell which constructor was used.
        /// </summary>
        public ParameterAttribute(string parameterName, string parameterType)
        {
            _parameterName = parameterName;
            ParameterType = parameterType;
        }
    }

    class UnknownTypeException : Exception
    {
        public UnknownTypeException()
        {
        }

        public UnknownTypeException(string message) : base(message)
        {
        }

        public UnknownTypeException(string message, Exception inner) : base(message, inner)
        {
        }
    }

    class UnknownSqlDbTypeException : Exception
    {
        public UnknownSqlDbTypeException()
        {
        }

        public UnknownSqlDbTypeException(string message) : base(message)
        {
        }

        public UnknownSqlDbTypeException(string message, Exception inner) : base(message, inner)
        {
        }
    }

    class UnknownXmlTypeException : Exception
    {
        public UnknownXmlTypeException()
        {
        }

        public UnknownXmlTypeException(string message) : base(message)
        {
        }

        public UnknownXmlTypeException(string message, Exception inner) : base(message, inner)
        {
        }
    }
}
