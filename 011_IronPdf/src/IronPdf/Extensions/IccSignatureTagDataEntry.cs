/*
 * Holds an ICC signature tag whose payload is a single string. Equality is defined by the base
 * data plus an ordinal comparison of that string.
 */
using System;

namespace IronPdf.Extensions
{
    internal sealed class IccSignatureTagDataEntry : IccTagDataEntry, IEquatable<IccSignatureTagDataEntry>
    {
        private readonly string signatureData;

        public string SignatureData => signatureData;

        public IccSignatureTagDataEntry(string signatureData)
            : this(signatureData, IccProfileTag.Unknown)
        {
        }

        public IccSignatureTagDataEntry(string signatureData, IccProfileTag tagSignature)
            : base(IccTypeSignature.Signature, tagSignature)
        {
            // Null is rejected here, so SignatureData is never null; an empty string is accepted.
            if (signatureData == null)
            {
                throw new ArgumentNullException(StringResources.Get(632488));
            }
            this.signatureData = signatureData;
        }

        public override bool Equals(IccTagDataEntry other)
        {
            return Equals(other as IccSignatureTagDataEntry);
        }

        public bool Equals(IccSignatureTagDataEntry other)
        {
            if (other == null)
            {
                return false;
            }
            if (this == other)
            {
                return true;
            }
            if (base.Equals(other))
            {
                // string.Equals is ordinal and case-sensitive, so signatures that differ only in
                // letter case are unequal.
                return string.Equals(SignatureData, other.SignatureData);
            }
            return false;
        }

        public override bool Equals(object obj)
        {
            return Equals(obj as IccSignatureTagDataEntry);
        }

        public override int GetHashCode()
        {
            // The hash combines the type signature with the same string that Equals compares.
            return HashHelpers.Combine(Signature, SignatureData);
        }
    }
}
