using System;

namespace IronPdf.Inspection
{
    /// <summary>A verified signature in a given PDF file.</summary>
    public class VerifiedSignature
    {
        internal static readonly VerifiedSignature Empty = new VerifiedSignature(null, null, null, null,
        DateTime.MinValue, false);

        private readonly string _SignatureName;
        private readonly string _SigningContact;
        private readonly DateTime _SigningDate;
        private readonly string _SigningLocation;
        private readonly string _SigningReason;
        private readonly bool _Valid;

        internal VerifiedSignature(string signatureName, string signingContact, string signingReason,
        string signingLocation, DateTime signingDate, bool valid)
        {
            _SignatureName = signatureName;
            _SigningContact = signingContact;
            _SigningReason = signingReason;
            _SigningLocation = signingLocation;
            _SigningDate = signingDate;
            _Valid = valid;
        }

        /// <summary>
        /// Writes the signature name and data to a nicely formatted string
        /// </summary>
        /// <returns></returns>
        public override string ToString() => string.Format("{0}: {1} | {2} - {3} | {4} - {5} | {6} - {7} ", new
        object[12]
        {
          "",
          Valid,
          "",
          SignatureName,
          "",
          SigningContact,
          "",
          SigningReason,
          "",
          SigningLocation,
          "",
          SigningDate
        });

        /// <summary>
        /// The name of the signature field in the PDF.
        /// </summary>
        public string SignatureName
        {
            get
            {
                return _SignatureName;
            }
        }

        /// <summary>
        /// The signing contact.
        /// </summary>
        public string SigningContact
        {
            get
            {
                return _SigningContact;
            }
        }

        /// <summary>
        /// The Signing Date
        /// </summary>
        public DateTime SigningDate
        {
            get
            {
                return _SigningDate;
            }
        }

        /// <summary>
        /// Signing Location.
        /// </summary>
        public string SigningLocation
        {
            get
            {
                return _SigningLocation;
            }
        }

        /// <summary>
        /// Signing Reason.
        /// </summary>
        public string SigningReason
        {
            get
            {
                return _SigningReason;
            }
        }

        /// <summary>
        /// Whether or not the signature is Valid.
        /// </summary>
        public bool Valid
        {
            get
            {
                return _Valid;
            }
        }
    }
}
