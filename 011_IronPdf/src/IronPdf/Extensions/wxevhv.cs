/*
 * Serializable exception recording a wxevoz problem code and, for failures tied to a type, the
 * Type and the instance involved. Constructors taking a code build the message from wxevph.ulcdto.
 * Constructors taking a Type set NotLicensed. Message-only constructors leave the code at the
 * enum's default zero value. The serialization constructor reads exactly the three named entries
 * that GetObjectData writes, so the two must change together.
 */
namespace IronPdf.Extensions
{
    using System;
    using System.Runtime.Serialization;

    [System.Serializable]
    internal class wxevhv : System.Exception
    {
        private readonly global::IronPdf.Extensions.wxevoz _problemCode;
        private System.Type _problemType;
        /// <summary>
        /// Has no public getter and is reached only through serialization.
        /// </summary>
        private object _instance;
        public global::IronPdf.Extensions.wxevoz problemCode { get { return this._problemCode; } }

        public System.Type problemType { get { return this._problemType; } }

        public wxevhv()
        {
        }

        public wxevhv(string message)
            : base(message)
        {
        }

        public wxevhv(string message, System.Exception innerException)
            : base(message, innerException)
        {
        }

        /// <summary>
        /// The message is computed from code in the base call, before the body stores the same
        /// code.
        /// </summary>
        public wxevhv(global::IronPdf.Extensions.wxevoz code)
            : base(global::IronPdf.Extensions.wxevph.ulcdto(code))
        {
            this._problemCode = code;
        }

        public wxevhv(global::IronPdf.Extensions.wxevoz code, System.Exception innerException)
            : base(global::IronPdf.Extensions.wxevph.ulcdto(code), innerException)
        {
            this._problemCode = code;
        }

        public wxevhv(System.Type type, object instance, string message)
            : base(message)
        {
            this._problemType = type;
            this._instance = instance;
            this._problemCode = global::IronPdf.Extensions.wxevoz.NotLicensed;
        }

        public wxevhv(System.Type type, object instance, string message, System.Exception innerException)
            : base(message, innerException)
        {
            this._problemType = type;
            this._instance = instance;
            this._problemCode = global::IronPdf.Extensions.wxevoz.NotLicensed;
        }

        protected wxevhv(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
            : base(info, context)
        {
            // Entry names come from nameof on the fields, so renaming a field changes the key and
            // data written under the old name can no longer be read.
            this._problemCode = (global::IronPdf.Extensions.wxevoz)info.GetInt32(nameof(this._problemCode));
            this._instance = info.GetValue(nameof(this._instance), typeof(object));
            // A null Type written by GetObjectData comes back as null through this cast.
            this._problemType = (System.Type)info.GetValue(nameof(this._problemType), typeof(System.Type));
        }

        [System.Security.Permissions.SecurityPermission(System.Security.Permissions.SecurityAction.Demand, SerializationFormatter = true)]
        public override void GetObjectData(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
        {
            base.GetObjectData(info, context);
            // The enum is stored as an int, matching the GetInt32 read and cast in the
            // serialization constructor.
            info.AddValue(nameof(this._problemCode), (int)this._problemCode, typeof(int));
            info.AddValue(nameof(this._instance), this._instance);
            info.AddValue(nameof(this._problemType), (object)this._problemType);
        }
    }
}
