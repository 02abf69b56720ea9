/*
 * Exception type that carries an esyptw code and, for type-related failures, the Type and value
 * involved. Constructors that take a code build the message by passing that code to esypxi.dplehy.
 * The Type constructors always set the code to TypeError, and the plain message constructors leave
 * it at the enum's default value.
 */
using System;

namespace IronPdf.Extensions
{
    internal class esypqu : Exception
    {
        public esypqu()
        {
        }

        public esypqu(string message) : base(message)
        {
        }

        public esypqu(string message, Exception innerException) : base(message, innerException)
        {
        }

        public esypqu(esyptw code) : base(esypxi.dplehy(code))
        {
            errorCode = code;
        }

        public esypqu(esyptw code, Exception innerException) : base(esypxi.dplehy(code), innerException)
        {
            errorCode = code;
        }

        /// <summary>
        /// The value is stored with the type, so the input that failed stays attached to the
        /// exception.
        /// </summary>
        public esypqu(Type type, object value, string message) : base(message)
        {
            sourceType = type;
            sourceValue = value;
            errorCode = esyptw.TypeError;
        }

        public esypqu(Type type, object value, string message, Exception innerException) : base(message, innerException)
        {
            sourceType = type;
            errorCode = esyptw.TypeError;
            sourceValue = value;
        }

        public esyptw ovwnmp
        {
            get
            {
                return errorCode;
            }
        }

        public Type ovwnmq
        {
            get
            {
                return sourceType;
            }
        }

        /// <summary>
        /// Readonly and set only in constructors, so the code of a caught exception cannot change.
        /// </summary>
        private readonly esyptw errorCode;

        private Type sourceType;

        private object sourceValue;
    }
}
