#pragma warning disable 1591
namespace IronPdf.Extensions
{
    /// <summary>
    /// Holds a date and time value.
    /// </summary>
    internal sealed class DateTimeTagDataEntry : TagDataEntry, System.IEquatable<DateTimeTagDataEntry>
    {
        /// <summary>
        /// DateTime is a value type, so the stored date cannot change after construction.
        /// </summary>
        private readonly System.DateTime value;
        /// <value>
        /// Initializes a new instance of the <see cref="IronPdf.Extensions.DateTimeTagDataEntry"/> class.
        /// </value>
        /// <param name='value'>
        /// The date and time.
        /// </param>
        public DateTimeTagDataEntry(System.DateTime value)
            : this(value, TagSignature.Unknown)
        {
        }
        /// <value>
        /// Initializes a new instance of the <see cref="IronPdf.Extensions.DateTimeTagDataEntry"/> class.
        /// </value>
        /// <param name='value'>
        /// The date and time.
        /// </param>
        /// <param name='tagSignature'>
        /// The tag of the entry.
        /// </param>
        public DateTimeTagDataEntry(System.DateTime value, TagSignature tagSignature)
            : base(TagEntryType.DateTime, tagSignature)
        {
            // No range or kind check is made; any DateTime is accepted as given.
            var dateTime = value;
            this.value = dateTime;
        }
        /// <value>
        /// Gets the value.
        /// </value>
        public System.DateTime Value
        {
            get {
                return value;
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
            DateTimeTagDataEntry otherEntry = other as DateTimeTagDataEntry;
            if (otherEntry == null) return Constants.Int(0) != 0;
            return Equals(otherEntry);
        }
        /// <value>
        /// Determine whether this instance is equal to the specified entry.
        /// </value>
        /// <returns>
        /// <para>
        /// Whether both entries are equal.
        /// </para>
        /// </returns>
        /// <param name='other'>
        /// The entry to compare with.
        /// </param>
        public bool Equals(DateTimeTagDataEntry other)
        {
            if (other == null) return Constants.Int(0) != 0;
            // Same instance is equal without comparing fields.
            if ((object)this == (object)other) return Constants.Int(1) != 0;
            // The base comparison runs first, so entries whose kind or tag differ are unequal
            // whatever their dates.
            if (!(base.Equals((TagDataEntry)other))) return Constants.Int(0) != 0;
            System.DateTime val = Value;
            // DateTime.Equals compares ticks only, so two values of the same instant but different
            // Kind are equal here.
            return val.Equals(other.Value);
        }
        /// <value>
        /// Determine whether the specified object is equal to the current object.
        /// </value>
        /// <param name="obj">The object to compare with the current object.</param>
        public override bool Equals(object obj)
        {
            DateTimeTagDataEntry otherEntry = obj as DateTimeTagDataEntry;
            if (otherEntry == null) return Constants.Int(0) != 0;
            return Equals(otherEntry);
        }
        /// <value>
        /// Serve as a hash function for the entry.
        /// </value>
        /// <returns>A hash code for this instance that is suitable for use in hashing algorithms and data structures such as a hash table.</returns>
        public override int GetHashCode()
        {
            // Hashes the same fields the equality check compares beyond the base.
            return HashHelper.Combine<TagEntryType, System.DateTime>(Signature, Value);
        }
    }
}
