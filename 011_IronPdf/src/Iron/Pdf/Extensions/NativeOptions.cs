/*
 * Holds a flat block of unsigned, signed, pointer, double and float fields whose constructor seeds
 * every field from ConstantTable, setting both pointers to IntPtr.Zero.
 */
using System;

namespace Iron.Pdf.Extensions
{
	/// <summary>
	/// Structs use sequential layout by default, so reordering these fields changes the in-memory
	/// order of the data.
	/// </summary>
	internal struct NativeOptions
	{
		internal uint Unsigned1;

		internal uint Unsigned2;

		internal int Signed1;

		internal IntPtr Pointer1;

		internal double Double1;

		internal double Double2;

		internal double Double3;

		internal double Double4;

		internal double Double5;

		internal double Double6;

		internal double Double7;

		internal double Double8;

		internal double Double9;

		internal double Double10;

		internal double Double11;

		internal double Double12;

		internal double Double13;

		internal double Double14;

		internal uint Unsigned3;

		internal uint Unsigned4;

		internal uint Unsigned5;

		internal uint Unsigned6;

		internal uint Unsigned7;

		internal uint Unsigned8;

		internal uint Unsigned9;

		internal uint Unsigned10;

		internal int Signed2;

		internal float Single1;

		internal IntPtr Pointer2;

		internal int Signed3;

		/// <summary>
		/// Only an explicit new NativeOptions() runs this; default(NativeOptions) and array
		/// elements get all-zero fields instead. Fields that share an index start equal: Double1 to
		/// Double4 and Double7 to Double14 use double entry 8, Double5 and Double6 use entry 15,
		/// and Unsigned6 and Unsigned10 use int entry 55.
		/// </summary>
		public NativeOptions()
		{
			Unsigned1 = (uint)ConstantTable.GetInt32(1);
			Unsigned2 = (uint)ConstantTable.GetInt32(1);
			Signed1 = ConstantTable.GetInt32(1);
			Pointer1 = IntPtr.Zero;
			Double1 = ConstantTable.GetDouble(8);
			Double2 = ConstantTable.GetDouble(8);
			Double3 = ConstantTable.GetDouble(8);
			Double4 = ConstantTable.GetDouble(8);
			Double5 = ConstantTable.GetDouble(15);
			Double6 = ConstantTable.GetDouble(15);
			Double7 = ConstantTable.GetDouble(8);
			Double8 = ConstantTable.GetDouble(8);
			Double9 = ConstantTable.GetDouble(8);
			Double10 = ConstantTable.GetDouble(8);
			Double11 = ConstantTable.GetDouble(8);
			Double12 = ConstantTable.GetDouble(8);
			Double13 = ConstantTable.GetDouble(8);
			Double14 = ConstantTable.GetDouble(8);
			Unsigned3 = (uint)ConstantTable.GetInt32(1);
			Unsigned4 = (uint)ConstantTable.GetInt32(1);
			Unsigned5 = (uint)ConstantTable.GetInt32(1);
			Unsigned6 = (uint)ConstantTable.GetInt32(55);
			Unsigned7 = (uint)ConstantTable.GetInt32(1);
			Unsigned8 = (uint)ConstantTable.GetInt32(1);
			Unsigned9 = (uint)ConstantTable.GetInt32(1);
			Unsigned10 = (uint)ConstantTable.GetInt32(55);
			Signed2 = ConstantTable.GetInt32(1);
			Single1 = ConstantTable.GetSingle(2);
			Pointer2 = IntPtr.Zero;
			Signed3 = ConstantTable.GetInt32(0);
		}
	}
}
