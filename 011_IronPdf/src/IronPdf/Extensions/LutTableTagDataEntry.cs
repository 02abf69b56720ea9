#pragma warning disable 1591
namespace IronPdf.Extensions
{
    /// <summary>
    /// Holds a lookup table entry: a 3x3 matrix, input tables, a colour lookup table and output tables.
    /// </summary>
    internal sealed partial class LutTableTagDataEntry : TagDataEntry, System.IEquatable<LutTableTagDataEntry>
    {
        /// <value>
        /// The matrix used when none is given.
        /// </value>
        static readonly float[,] IdentityMatrix;
        /// <summary>
        /// Stored as a 4x4 matrix built from the 3x3 input by CreateMatrix, so the caller's array
        /// is not kept.
        /// </summary>
        private readonly Matrix4 matrix;
        /// <summary>
        /// Each input table stands for one input channel, so InputChannelCount is this array's
        /// length.
        /// </summary>
        private readonly LookupTable[] inputValues;
        private readonly ColorLookupTable clutValues;
        /// <summary>
        /// Each output table stands for one output channel, so OutputChannelCount is this array's
        /// length.
        /// </summary>
        private readonly LookupTable[] outputValues;
        /// <value>
        /// Initializes a new instance of the <see cref="IronPdf.Extensions.LutTableTagDataEntry"/> class.
        /// </value>
        /// <param name='inputValues'>
        /// The input tables.
        /// </param>
        /// <param name='clutValues'>
        /// The colour lookup table.
        /// </param>
        /// <param name='outputValues'>
        /// The output tables.
        /// </param>
        public LutTableTagDataEntry(LookupTable[] inputValues, ColorLookupTable clutValues, LookupTable[] outputValues)
            : this((IdentityMatrix), inputValues, clutValues, outputValues, TagSignature.Unknown)
        {
        }
        /// <value>
        /// Initializes a new instance of the <see cref="IronPdf.Extensions.LutTableTagDataEntry"/> class.
        /// </value>
        /// <param name='inputValues'>
        /// The input tables.
        /// </param>
        /// <param name='clutValues'>
        /// The colour lookup table.
        /// </param>
        /// <param name='outputValues'>
        /// The output tables.
        /// </param>
        /// <param name='tagSignature'>
        /// The tag of the entry.
        /// </param>
        public LutTableTagDataEntry(LookupTable[] inputValues, ColorLookupTable clutValues, LookupTable[] outputValues, TagSignature tagSignature)
            : this((IdentityMatrix), inputValues, clutValues, outputValues, tagSignature)
        {
        }
        /// <value>
        /// Initializes a new instance of the <see cref="IronPdf.Extensions.LutTableTagDataEntry"/> class.
        /// </value>
        /// <param name='matrix'>
        /// The 3x3 matrix.
        /// </param>
        /// <param name='inputValues'>
        /// The input tables.
        /// </param>
        /// <param name='clutValues'>
        /// The colour lookup table.
        /// </param>
        /// <param name='outputValues'>
        /// The output tables.
        /// </param>
        public LutTableTagDataEntry(float[,] matrix, LookupTable[] inputValues, ColorLookupTable clutValues, LookupTable[] outputValues)
            : this(matrix, inputValues, clutValues, outputValues, TagSignature.Unknown)
        {
        }
        /// <value>
        /// Initializes a new instance of the <see cref="IronPdf.Extensions.LutTableTagDataEntry"/> class.
        /// </value>
        /// <param name='matrix'>
        /// The 3x3 matrix.
        /// </param>
        /// <param name='inputValues'>
        /// The input tables.
        /// </param>
        /// <param name='clutValues'>
        /// The colour lookup table.
        /// </param>
        /// <param name='outputValues'>
        /// The output tables.
        /// </param>
        /// <param name='tagSignature'>
        /// The tag of the entry.
        /// </param>
        public LutTableTagDataEntry(float[,] matrix, LookupTable[] inputValues, ColorLookupTable clutValues, LookupTable[] outputValues, TagSignature tagSignature)
            : base(TagEntryType.LutTable, tagSignature)
        {
            // The matrix is checked for null before its size is read, so a missing matrix fails
            // here and not with a null reference at GetLength.
            Guard.Check(matrix, Strings.Get(393728));
            // Both dimensions must match before CreateMatrix runs, because it reads every cell of
            // a three by three grid. A 2x3 or 4x4 array is rejected here instead of failing inside
            // the copy.
            Guard.Check((matrix.GetLength(Constants.Int(0)) == Constants.Int(3)) && (matrix.GetLength(Constants.Int(1)) == Constants.Int(3)), Strings.Get(393728), Strings.Get(393753));
            // Converted after the size check and before the tables are checked, so a bad matrix is
            // reported before any table argument.
            this.matrix = CreateMatrix(matrix);
            var inputs = inputValues;
            // Tested before the channel checks below, which read InputValues.Length and would
            // otherwise fail without naming the argument.
            if (inputValues == null) throw new System.ArgumentNullException(Strings.Get(393971));
            this.inputValues = inputs;
            var clut = clutValues;
            // Must be non-null before the channel checks read its channel counts.
            if (clutValues == null) throw new System.ArgumentNullException(Strings.Get(393927));
            this.clutValues = clut;
            var outputs = outputValues;
            // Tested before OutputChannelCount is read in the last check.
            if (outputValues == null) throw new System.ArgumentNullException(Strings.Get(393944));
            this.outputValues = outputs;
            // The number of input tables must equal the colour lookup table's input channels, for
            // example three tables for a three-input table. Any other count is rejected.
            Guard.Check(InputChannelCount == clutValues.InputChannelCount, Strings.Get(393927), Strings.Get(393881));
            // Likewise, the number of output tables must equal the colour lookup table's output
            // channels.
            Guard.Check(OutputChannelCount == clutValues.OutputChannelCount, Strings.Get(393927), Strings.Get(393903));
        }
        /// <value>
        /// Gets the number of input channels.
        /// </value>
        public int InputChannelCount
        {
            get {
                // Relies on the constructor's null check, so this never reads a null array.
                return InputValues.Length;
            }
        }
        /// <value>
        /// Gets the number of output channels.
        /// </value>
        public int OutputChannelCount
        {
            get {
                return OutputValues.Length;
            }
        }
        /// <value>
        /// Gets the matrix.
        /// </value>
        public Matrix4 Matrix
        {
            get {
                return matrix;
            }
        }
        /// <value>
        /// Gets the input tables.
        /// </value>
        public LookupTable[] InputValues
        {
            get {
                return inputValues;
            }
        }
        /// <value>
        /// Gets the colour lookup table.
        /// </value>
        public ColorLookupTable ClutValues
        {
            get {
                return clutValues;
            }
        }
        /// <value>
        /// Gets the output tables.
        /// </value>
        public LookupTable[] OutputValues
        {
            get {
                return outputValues;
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
            LutTableTagDataEntry otherEntry = other as LutTableTagDataEntry;
            // Any entry of another kind, or null, is never equal to this one.
            if (otherEntry == null) return Constants.Int(0) != 0;
            return Equals(otherEntry);
        }
        /// <value>
        /// Determine whether the specified object is equal to the current object.
        /// </value>
        /// <param name="obj">The object to compare with the current object.</param>
        public override bool Equals(object obj)
        {
            LutTableTagDataEntry otherEntry = obj as LutTableTagDataEntry;
            // Objects of any other type, or null, are never equal to this entry.
            if (otherEntry == null) return Constants.Int(0) != 0;
            return Equals(otherEntry);
        }
        /// <value>
        /// Serve as a hash function for the entry.
        /// </value>
        /// <returns>A hash code for this instance that is suitable for use in hashing algorithms and data structures such as a hash table.</returns>
        public override int GetHashCode()
        {
            // Combines the kind with every stored part, so entries that differ only in one table
            // hash from different inputs.
            return HashHelper.Combine<TagEntryType, Matrix4, LookupTable[], ColorLookupTable, LookupTable[]>(Signature, Matrix, InputValues, ClutValues, OutputValues);
        }
        /// <value>
        /// Creates a 4x4 matrix from a 3x3 matrix.
        /// </value>
        /// <returns>
        /// <para>
        /// The 4x4 matrix.
        /// </para>
        /// </returns>
        /// <param name='coefficients'>
        /// The 3x3 matrix.
        /// </param>
        private static Matrix4 CreateMatrix(float[,] coefficients)
        {
            // Row by row, the nine coefficients fill the upper-left 3x3 block in the same order,
            // and the fourth column, the fourth row and the corner come from fixed constants. The
            // caller must already have checked the array is 3x3.
            return new Matrix4(
                coefficients[Constants.Int(0), Constants.Int(0)], coefficients[Constants.Int(0), Constants.Int(1)], coefficients[Constants.Int(0), Constants.Int(2)], Constants.Float(12),
                coefficients[Constants.Int(1), Constants.Int(0)], coefficients[Constants.Int(1), Constants.Int(1)], coefficients[Constants.Int(1), Constants.Int(2)], Constants.Float(12),
                coefficients[Constants.Int(2), Constants.Int(0)], coefficients[Constants.Int(2), Constants.Int(1)], coefficients[Constants.Int(2), Constants.Int(2)], Constants.Float(12),
                Constants.Float(12), Constants.Float(12), Constants.Float(12), Constants.Float(15));
        }
    }
}
