#pragma warning disable 1591
namespace IronPdf.Extensions
{
    /// <summary>
    /// Holds arbitrary binary data.
    /// </summary>
    internal sealed partial class DataTagDataEntry : TagDataEntry, System.IEquatable<DataTagDataEntry>
    {
        private readonly byte[] data;
        private readonly bool isAscii;
        /// <value>
        /// Initializes a new instance of the <see cref="IronPdf.Extensions.DataTagDataEntry"/> class.
        /// </value>
        /// <param name='data'>
        /// The data.
        /// </param>
        public DataTagDataEntry(byte[] data)
            : this(data, Constants.Int(0) != 0, TagSignature.Unknown)
        {
        }
        /// <value>
        /// Initializes a new instance of the <see cref="IronPdf.Extensions.DataTagDataEntry"/> class.
        /// </value>
        /// <param name='data'>
        /// The data.
        /// </param>
        /// <param name='isAscii'>
        /// Whether the data is ASCII text.
        /// </param>
        public DataTagDataEntry(byte[] data, bool isAscii)
            : this(data, isAscii, TagSignature.Unknown)
        {
        }
        /// <value>
        /// Initializes a new instance of the <see cref="IronPdf.Extensions.DataTagDataEntry"/> class.
        /// </value>
        /// <param name='data'>
        /// The data.
        /// </param>
        /// <param name='isAscii'>
        /// Whether the data is ASCII text.
        /// </param>
        /// <param name='tagSignature'>
        /// The tag of the entry.
        /// </param>
        public DataTagDataEntry(byte[] data, bool isAscii, TagSignature tagSignature)
            : base(TagEntryType.Data, tagSignature)
        {
            var checkedData = data;
            // A null array is rejected, so Data and AsciiString never see null. An empty array is
            // accepted.
            if (data == null) throw new System.ArgumentException(Strings.Get(393742));
            this.data = checkedData;
            // The flag is only stored, not checked against the bytes; it decides whether
            // AsciiString decodes at all.
            this.isAscii = isAscii;
        }
        /// <value>
        /// Gets the data.
        /// </value>
        public byte[] Data
        {
            get {
                return data;
            }
        }
        /// <value>
        /// Gets a value indicating whether the data is ASCII text.
        /// </value>
        public bool IsAscii
        {
            get {
                return isAscii;
            }
        }
        /// <value>
        /// Gets the data as ASCII text, or null when it is not ASCII text.
        /// </value>
        public string AsciiString
        {
            get {
                // When the flag is off, the result is null even if every byte happens to be ASCII.
                if (!IsAscii) return null;
                // Decodes the whole array. With the standard ASCII encoding, bytes above 127
                // become '?' instead of throwing.
                return System.Text.Encoding.ASCII.GetString(Data, Constants.Int(0), Data.Length);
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
            DataTagDataEntry otherEntry = other as DataTagDataEntry;
            if (otherEntry == null) return Constants.Int(0) != 0;
            return Equals(otherEntry);
        }
        /// <value>
        /// Determine whether the specified object is equal to the current object.
        /// </value>
        /// <param name="obj">The object to compare with the current object.</param>
        public override bool Equals(object obj)
        {
            DataTagDataEntry otherEntry = obj as DataTagDataEntry;
            if (otherEntry == null) return Constants.Int(0) != 0;
            return Equals(otherEntry);
        }
        /// <value>
        /// Serve as a hash function for the entry.
        /// </value>
        /// <returns>A hash code for this instance that is suitable for use in hashing algorithms and data structures such as a hash table.</returns>
        public override int GetHashCode()
        {
            // Both the bytes and the ASCII flag take part, so the same bytes with a different flag
            // are treated as a different entry.
            return HashHelper.Combine<TagEntryType, byte[], bool>(Signature, Data, IsAscii);
        }
    }
}
