/*
 * Base exception for licensing errors, carrying an error code and, for invalid-value errors, the
 * target type and the offending value. Code-based constructors take their message from
 * LicenseErrorMessages, and the type/value constructors fix the code at InvalidValue. String-only
 * constructors leave the code at the enum's default. Serialization writes and restores all three
 * fields.
 */
using System;
using System.Runtime.Serialization;
using System.Security.Permissions;

namespace IronPdf.Extensions {
    /// <summary>
    /// The extra fields travel through binary serialization only because of this attribute, the
    /// protected constructor and the GetObjectData override together.
    /// </summary>
    [Serializable]
    internal class LicensingException : Exception {
        public LicensingException() {
        }

        public LicensingException(string message) : base(message) {
        }

        public LicensingException(string message, Exception innerException) : base(message, innerException) {
        }

        public LicensingException(LicenseErrorCode code) : base(LicenseErrorMessages.GetMessage(code)) {
            errorCode = code;
        }

        public LicensingException(LicenseErrorCode code, Exception innerException) : base(LicenseErrorMessages.GetMessage(code), innerException) {
            errorCode = code;
        }

        public LicensingException(Type type, object invalidValue, string message) : base(message) {
            targetType = type;
            value = invalidValue;
            errorCode = LicenseErrorCode.InvalidValue;
        }

        public LicensingException(Type type, object invalidValue, string message, Exception innerException) : base(message, innerException) {
            targetType = type;
            value = invalidValue;
            errorCode = LicenseErrorCode.InvalidValue;
        }

        protected LicensingException(SerializationInfo info, StreamingContext context) : base(info, context) {
            // The code is read back as an int to match GetObjectData, which writes it as an int.
            errorCode = ((LicenseErrorCode)info.GetInt32(StringDecoder.Decode(187271)));
            targetType = ((Type)info.GetValue(StringDecoder.Decode(187292), typeof(Type)));
            value = info.GetValue(StringDecoder.Decode(187315), typeof(object));
        }

        public LicenseErrorCode ErrorCode {
            get {
                return errorCode;
            }
        }

        public Type TargetType {
            get {
                return targetType;
            }
        }

        [SecurityPermission(SecurityAction.Demand, SerializationFormatter = true)]
        public override void GetObjectData(SerializationInfo info, StreamingContext context) {
            base.GetObjectData(info, context);
            info.AddValue(StringDecoder.Decode(187500), (int)errorCode, typeof(int));
            info.AddValue(StringDecoder.Decode(187521), value);
            info.AddValue(StringDecoder.Decode(187550), targetType);
        }

        private readonly LicenseErrorCode errorCode;

        private Type targetType;

        /// <summary>
        /// Nothing in this class reads this field except GetObjectData.
        /// </summary>
        private object value;
    }
}
