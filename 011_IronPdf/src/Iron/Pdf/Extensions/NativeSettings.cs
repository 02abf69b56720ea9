/*
 * Holds a flat set of unsigned, signed, floating-point and handle fields. The parameterless
 * constructor sets them from ConstantTable by index rather than from literals, so building a
 * NativeSettings this way loads the ConstantTable resource on first use.
 */
namespace Iron.Pdf.Extensions
{
    internal struct NativeSettings
    {
        internal uint UIntValue1;
        internal uint UIntValue2;
        internal int IntValue1;
        internal nint Handle1;
        internal double DoubleValue1;
        internal double DoubleValue2;
        internal double DoubleValue3;
        internal double DoubleValue4;
        internal double DoubleValue5;
        internal double DoubleValue6;
        internal double DoubleValue7;
        internal double DoubleValue8;
        internal double DoubleValue9;
        internal double DoubleValue10;
        internal double DoubleValue11;
        internal double DoubleValue12;
        internal double DoubleValue13;
        internal double DoubleValue14;
        internal uint UIntValue3;
        internal uint UIntValue4;
        internal uint UIntValue5;
        internal uint UIntValue6;
        internal uint UIntValue7;
        internal uint UIntValue8;
        internal uint UIntValue9;
        internal uint UIntValue10;
        internal int IntValue2;
        internal float FloatValue1;
        internal nint Handle2;
        internal int IntValue3;
        /// <summary>
        /// Only an explicit new NativeSettings() runs this constructor. default(NativeSettings),
        /// uninitialized fields and array elements skip it and leave every field zero, so code that
        /// depends on these values must create the struct with new. The indices used are Int32
        /// entries 0, 1 and 7 * 8 = 56, Double entries 8 and 8 + 7 = 15, and Single entry 2, so the
        /// loaded table must have at least 57 Int32 values, 16 doubles and 3 singles or this
        /// constructor throws. Both handle fields start as IntPtr.Zero.
        /// </summary>
        public NativeSettings()
        {
            UIntValue1 = (uint)ConstantTable.GetInt32(1);
            UIntValue2 = (uint)ConstantTable.GetInt32(1);
            IntValue1 = ConstantTable.GetInt32(1);
            Handle1 = System.IntPtr.Zero;
            DoubleValue1 = ConstantTable.GetDouble(8);
            DoubleValue2 = ConstantTable.GetDouble(8);
            DoubleValue3 = ConstantTable.GetDouble(8);
            DoubleValue4 = ConstantTable.GetDouble(8);
            DoubleValue5 = ConstantTable.GetDouble(8 + 7);
            DoubleValue6 = ConstantTable.GetDouble(8 + 7);
            DoubleValue7 = ConstantTable.GetDouble(8);
            DoubleValue8 = ConstantTable.GetDouble(8);
            DoubleValue9 = ConstantTable.GetDouble(8);
            DoubleValue10 = ConstantTable.GetDouble(8);
            DoubleValue11 = ConstantTable.GetDouble(8);
            DoubleValue12 = ConstantTable.GetDouble(8);
            DoubleValue13 = ConstantTable.GetDouble(8);
            DoubleValue14 = ConstantTable.GetDouble(8);
            UIntValue3 = (uint)ConstantTable.GetInt32(1);
            UIntValue4 = (uint)ConstantTable.GetInt32(1);
            UIntValue5 = (uint)ConstantTable.GetInt32(1);
            UIntValue6 = (uint)ConstantTable.GetInt32(7 * 8);
            UIntValue7 = (uint)ConstantTable.GetInt32(1);
            UIntValue8 = (uint)ConstantTable.GetInt32(1);
            UIntValue9 = (uint)ConstantTable.GetInt32(1);
            UIntValue10 = (uint)ConstantTable.GetInt32(7 * 8);
            IntValue2 = ConstantTable.GetInt32(1);
            FloatValue1 = ConstantTable.GetSingle(2);
            Handle2 = System.IntPtr.Zero;
            IntValue3 = ConstantTable.GetInt32(0);
        }
    }
}
