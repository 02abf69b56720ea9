/*
 * Two readers decode parts of the OS/2 table from a FontBinaryReader through their ParseData
 * overrides. One reads four fixed weight and width fields in a set order. The other takes its
 * flags, either packed from the stream or from HeaderFlags, and reads up to two optional integers
 * only when their flag bits are set.
 */
namespace IronPdf.Extensions
{
    internal sealed class OS2_WeightAndWidthMetrics : OpenTypeFontTable
    {
        internal short ApproximateWeightClassAlgorithm
        {
            get;
            private set;
        }

        internal byte ApproximateWidthClassAlgorithm
        {
            get;
            private set;
        }


        internal byte AlgorithmFamilyClass
        {
            get;
            private set;
        }

        internal short AlgorithmSpecificInfo
        {
            get;
            private set;
        }

        protected OS2_WeightAndWidthMetrics(OpenTypeFontTable OpenTypeTable, FontTableRecord tableRecord)
            : base(OpenTypeTable, tableRecord, OS2_Fields.WeightAndWidthMetrics)
        {
            // Throws when the base constructor has already left hasBeenInitialized set.
            if (hasBeenInitialized)
                throw new OpenTypeException(nameof(hasBeenInitialized));
        }

        protected override void ParseData(FontBinaryReader br)
        {
            // Stream order is a 16-bit value, the family class byte, the width class byte, then
            // another 16-bit value, which differs from the property declaration order.
            ApproximateWeightClassAlgorithm = br.ReadInt16();
            AlgorithmFamilyClass            = br.ReadByte();
            ApproximateWidthClassAlgorithm  = br.ReadByte();
            AlgorithmSpecificInfo           = br.ReadInt16();
        }
    }

    internal sealed class OS2_CharacterWeightAndWidthSlopeProperites : OpenTypeFontTable
    {
        private ushort Flags
        {
            get;
            set;
        }

        internal int? OptionalInt32Value
        {
            get;
            private set;
        }

        internal short? OptionalInt16Value
        {
            get;
            private set;
        }

        public OS2_CharacterWeightAndWidthSlopeProperites(OpenTypeFontTable OpenTypeTable, FontTableRecord tableRecord)
            : base(OpenTypeTable, tableRecord, OS2_Fields.SlopeProperties)
        {
        }

        protected override void ParseData(FontBinaryReader br)
        {
            // An already-initialized table reads only the packed flags and stops, so both optional
            // values stay null.
            if (hasBeenInitialized)
            {
                Flags = br.ReadPackedUInt16(IntegerPool.Get(4));
                return;
            }

            Flags = HeaderFlags;

            // The Int32 is read before the Int16, so these checks fix the stream order.
            if (HasFlags((ushort)IntegerPool.Get(3)))
                OptionalInt32Value = br.ReadInt32();

            if (HasFlags((ushort)IntegerPool.Get(5)))
                OptionalInt16Value = br.ReadInt16();
        }

        private bool HasFlags(ushort mask)
        {
            // True only when every bit in mask is set, so a zero mask always passes.
            return (Flags & mask) == mask;
        }
    }
}
