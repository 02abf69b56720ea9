#pragma warning disable 1591
namespace IronPdf.Extensions
{
    /// <summary>
    /// Holds a tone curve.
    /// </summary>
    internal sealed partial class CurveTagDataEntry : TagDataEntry, System.IEquatable<CurveTagDataEntry>
    {
        /// <summary>
        /// Never null: the constructor replaces null with an empty array.
        /// </summary>
        private readonly float[] curveData;
        /// <value>
        /// Initializes a new instance of the <see cref="IronPdf.Extensions.CurveTagDataEntry"/> class.
        /// </value>
        public CurveTagDataEntry()
            : this(System.Array.Empty<float>(), TagSignature.Unknown)
        {
        }
        /// <value>
        /// Initializes a new instance of the <see cref="IronPdf.Extensions.CurveTagDataEntry"/> class.
        /// </value>
        /// <param name='values'>
        /// The curve values.
        /// </param>
        public CurveTagDataEntry(float[] values)
            : this(values, TagSignature.Unknown)
        {
        }
        /// <value>
        /// Initializes a new instance of the <see cref="IronPdf.Extensions.CurveTagDataEntry"/> class.
        /// </value>
        /// <param name='tagSignature'>
        /// The tag of the entry.
        /// </param>
        public CurveTagDataEntry(TagSignature tagSignature)
            : this(System.Array.Empty<float>(), tagSignature)
        {
        }
        /// <value>
        /// Initializes a new instance of the <see cref="IronPdf.Extensions.CurveTagDataEntry"/> class.
        /// </value>
        /// <param name='values'>
        /// The curve values; null is taken as none.
        /// </param>
        /// <param name='tagSignature'>
        /// The tag of the entry.
        /// </param>
        public CurveTagDataEntry(float[] values, TagSignature tagSignature)
            : base(TagEntryType.Curve, tagSignature)
        {
            var checkedValues = values;
            // Null becomes an empty curve, so it means the same as passing no values;
            // IsIdentityResponse is then true.
            if (values == null) checkedValues = System.Array.Empty<float>();
            curveData = checkedValues;
        }
        /// <value>
        /// The curve values.
        /// </value>
        public float[] CurveData
        {
            get => curveData;
        }
        /// <value>
        /// The gamma value, when the curve holds a single value.
        /// </value>
        public float Gamma
        {
            get {
                // With zero or several values there is no single gamma, so a fixed constant is
                // returned instead of reading an element.
                if (!IsGamma) return Constants.Float(12);
                // Safe to read the first element because IsGamma guarantees exactly one value.
                return CurveData[Constants.Int(0)];
            }
        }
        /// <value>
        /// Whether the curve holds no values.
        /// </value>
        public bool IsIdentityResponse
        {
            // No values means the curve passes input through unchanged.
            get => CurveData.Length == Constants.Int(0);
        }
        /// <value>
        /// Whether the curve holds a single gamma value.
        /// </value>
        public bool IsGamma
        {
            // A one-value curve is read as a gamma exponent; two or more values are a sampled
            // curve.
            get => CurveData.Length == Constants.Int(1);
        }
        /// <value>
        /// Determine whether the specified entry is equal to the current entry.
        /// </value>
        /// <param name='other'>
        /// The entry to compare with the current entry.
        /// </param>
        public override bool Equals(TagDataEntry other)
        {
            CurveTagDataEntry otherEntry = other as CurveTagDataEntry;
            if (otherEntry == null) return Constants.Int(0) != 0;
            return Equals(otherEntry);
        }
        /// <value>
        /// Determine whether the specified object is equal to the current object.
        /// </value>
        /// <param name="obj">The object to compare with the current object.</param>
        public override bool Equals(object obj)
        {
            CurveTagDataEntry otherEntry = obj as CurveTagDataEntry;
            if (otherEntry == null) return Constants.Int(0) != 0;
            return Equals(otherEntry);
        }
        /// <value>
        /// Serve as a hash function for the entry.
        /// </value>
        /// <returns>A hash code for this instance that is suitable for use in hashing algorithms and data structures such as a hash table.</returns>
        public override int GetHashCode()
        {
            // Hashes the kind with the curve values.
            return HashHelper.Combine(Signature, CurveData);
        }
    }
}
