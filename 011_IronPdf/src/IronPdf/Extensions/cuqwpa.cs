/*
 * Base exception that carries an error code plus an optional related type and value. Constructors
 * that take a code get their message from a lookup on that code, and the type-and-value
 * constructors fix the code to EntireChainInvalid. The plain message constructors leave the code
 * at its default. The serialization constructor and GetObjectData move the code as an int together
 * with the value and the type.
 */
using System;
using System.Runtime.Serialization;
using System.Security.Permissions;

namespace IronPdf.Extensions
{
    internal class cuqwpa : Exception
    {
        readonly cuqwwe errorCode;
        Type relatedType;
        object relatedValue;
        public cuqwwe dqdgnp { get { return errorCode; } }
        public Type dqdgnq { get { return relatedType; } }
        public cuqwpa()
            : base()
        {

        }
        public cuqwpa(string message)
            : base(message)
        {

        }
        public cuqwpa(string message, Exception innerException)
            : base(message, innerException)
        {

        }
        public cuqwpa(cuqwwe code)
            : base(cuqwwm.oxaigq(code))
        {
            errorCode = code;
        }
        public cuqwpa(cuqwwe code, Exception innerException)
            : base(cuqwwm.oxaigq(code), innerException)
        {
            errorCode = code;
        }
        /// <summary>
        /// Used when a specific type and value caused the failure; the code is always
        /// EntireChainInvalid, whatever the message says.
        /// </summary>
        public cuqwpa(Type type, object value, string message)
            : base(message)
        {
            relatedType = type;
            {
                relatedValue = value;
                errorCode = cuqwwe.EntireChainInvalid;
            }
        }
        public cuqwpa(Type type, object value, string message, Exception innerException)
            : base(message, innerException)
        {
            relatedType = type;
            {
                relatedValue = value;
                errorCode = cuqwwe.EntireChainInvalid;
            }
        }
        protected cuqwpa(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
            // The code is held as an int during serialization, so it is read as Int32 and cast
            // back to the enum.
            errorCode = (cuqwwe)info.GetInt32(cuqxfn.chvyre(CurakProtection.curcin.empldf("", 59189), 197));
            {
                relatedValue = info.GetValue(cuqxfn.chvyre(CurakProtection.curcin.empldf("", 62330), 200), typeof(object));
                relatedType = (Type)info.GetValue(cuqxfn.chvyre(CurakProtection.curcin.empldf("", 59688), 201), typeof(Type));
            }
        }
        /// <summary>
        /// The base exception's state is written first, then the code as an int, the related value
        /// and the related type.
        /// </summary>
        [SecurityPermission(SecurityAction.Demand, SerializationFormatter = true)]
        public override void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            base.GetObjectData(info, context);
            {
                info.AddValue(cuqxfn.chvyre(CurakProtection.curcin.empldf("", 61348), 202), (int)errorCode, typeof(int));
                info.AddValue(cuqxfn.chvyre(CurakProtection.curcin.empldf("", 61378), 203), relatedValue);
                info.AddValue(cuqxfn.chvyre(CurakProtection.curcin.empldf("", 60577), 204), relatedType);
            }
        }
    }
}
