/*
 * Exception that carries an error code of type mumakj and, optionally, a related Type and value,
 * and can be serialized with all three fields.
 */
using System;
using System.Runtime.Serialization;
using System.Security.Permissions;

namespace IronPdf.Extensions
{
    internal class mumadf : Exception
    {
        private readonly mumakj errorCode;

        private Type relatedType;

        private object relatedValue;

        public mumakj creakf
        {
            get
            {
                return errorCode;
            }
        }

        public Type creakg
        {
            get
            {
                return relatedType;
            }
        }

        /// <summary>
        /// The parameterless and message-only constructors leave errorCode at the default value of
        /// mumakj.
        /// </summary>
        public mumadf()
        {
        }

        public mumadf(string message)
        : base(message)
        {
        }

        public mumadf(string message, Exception innerException)
        : base(message, innerException)
        {
        }

        /// <summary>
        /// The message is taken from mumakr.fehkds for the given code, so callers supply no text of
        /// their own.
        /// </summary>
        public mumadf(mumakj code)
        : base(mumakr.fehkds(code))
        {
            errorCode = code;
        }

        public mumadf(mumakj code, Exception innerException)
        : base(mumakr.fehkds(code), innerException)
        {
            errorCode = code;
        }

        /// <summary>
        /// The constructors that take a Type and value always set the error code computed from
        /// mumfwq.eyypbk(5).
        /// </summary>
        public mumadf(Type type, object value, string message)
        : base(message)
        {
            relatedType = type;
            relatedValue = value;
            errorCode = (mumakj)mumfwq.eyypbk(5);
        }

        public mumadf(Type type, object value, string message, Exception innerException)
        : base(message, innerException)
        {
            relatedType = type;
            relatedValue = value;
            errorCode = (mumakj)mumfwq.eyypbk(5);
        }

        /// <summary>
        /// Restores the three extra fields written by GetObjectData; each name read here must equal
        /// the name written there, or deserialization fails.
        /// </summary>
        protected mumadf(SerializationInfo info, StreamingContext context)
        : base(info, context)
        {
            errorCode = (mumakj)info.GetInt32(mumats.wuqmqs(mumfwt.eyypbu("", 63320), mumfwq.eyypbk(182)));
            relatedValue = info.GetValue(mumats.wuqmqs(mumfwt.eyypbu("", 62291), mumfwq.eyypbk(185)), typeof(object));
            relatedType = (Type)info.GetValue(mumats.wuqmqs(mumfwt.eyypbu("", 58191), mumfwq.eyypbk(186)), typeof(Type));
        }

        [SecurityPermission(SecurityAction.Demand, SerializationFormatter = true)]
        public override void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            base.GetObjectData(info, context);
            // The code is stored as an int and cast back to mumakj by the serialization
            // constructor.
            info.AddValue(mumats.wuqmqs(mumfwt.eyypbu("", 58775), mumfwq.eyypbk(187)), (int)errorCode, typeof(int));
            info.AddValue(mumats.wuqmqs(mumfwt.eyypbu("", 63443), mumfwq.eyypbk(188)), relatedValue);
            info.AddValue(mumats.wuqmqs(mumfwt.eyypbu("", 61911), mumfwq.eyypbk(189)), relatedType);
        }
    }
}
