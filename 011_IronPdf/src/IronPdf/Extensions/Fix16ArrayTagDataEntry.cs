#pragma warning disable 1591
namespace IronPdf.Extensions
{
    /// <summary>
    /// Holds an array of fixed-point numbers.
    /// </summary>
    internal sealed partial class Fix16ArrayTagDataEntry : TagDataEntry, System.IEquatable<Fix16ArrayTagDataEntry>
    {
        /// <summary>
        /// The caller's array is kept as given, not copied.
        /// </summary>
        private readonly float[] data;
        /// <value>
        /// Initializes a new instance of the <see cref="IronPdf.Extensions.Fix16ArrayTagDataEntry"/> class.
        /// </value>
        /// <param name='values'>
        /// The numbers.
        /// </param>
        public Fix16ArrayTagDataEntry(float[] values)
            : this(values, TagSignature.Unknown)
        {
        }
        /// <value>
        /// Initializes a new instance of the <see cref="IronPdf.Extensions.Fix16ArrayTagDataEntry"/> class.
        /// </value>
        /// <param name='values'>
        /// The numbers.
        /// </param>
        /// <param name='tagSignature'>
        /// The tag of the entry.
        /// </param>
        public Fix16ArrayTagDataEntry(float[] values, TagSignature tagSignature)
            : base(TagEntryType.Fix16Array, tagSignature)
        {
            var checkedValues = values;
            // Null is rejected, unlike the curve entry, which turns null into an empty array. An
            // empty array is accepted.
            if (values == null) throw new System.ArgumentNullException(Strings.Get(393733));
            data = checkedValues;
        }
        /// <value>
        /// Gets the numbers.
        /// </value>
        public float[] Data
        {
            get {
                return data;
            }
        }
        /// <value>
        /// Determine whether the specified entry is equal to the current entry.
        /// </value>
        /// <param name='other'>
        /// The entry to compare with the current entry.
        /// </param>
        public override bool Equals(TagDataEntry other)
        {
            Fix16ArrayTagDataEntry otherEntry = other as Fix16ArrayTagDataEntry;
            // Entries of another kind are never equal to this one.
            if (otherEntry == null) return Constants.Int(0) != 0;
            return Equals(otherEntry);
        }
        /// <value>
        /// Determine whether the specified object is equal to the current object.
        /// </value>
        /// <param name="obj">The object to compare with the current object.</param>
        public override bool Equals(object obj)
        {
            Fix16ArrayTagDataEntry otherEntry = obj as Fix16ArrayTagDataEntry;
            if (otherEntry == null) return Constants.Int(0) != 0;
            return Equals(otherEntry);
        }
        /// <value>
        /// Serve as a hash function for the entry.
        /// </value>
        /// <returns>A hash code for this instance that is suitable for use in hashing algorithms and data structures such as a hash table.</returns>
        public override int GetHashCode()
        {
            // Hashes the kind together with the numbers array.
            return HashHelper.Combine(Signature, Data);
        }
    }
}
