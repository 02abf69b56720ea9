/*
 * Holds a fixed set of numeric fields that the parameterless constructor fills with values fetched
 * from ConstantTable by index, setting the two nint fields to IntPtr.Zero. Building one therefore
 * triggers the ConstantTable resource load if it has not yet happened.
 */
using System;

namespace Iron.Pdf.Extensions;

/// <summary>
/// Structs default to sequential layout, so reordering or retyping fields changes the in-memory
/// layout seen by any code that reads this struct as raw memory.
/// </summary>
internal struct NativeSettings
{
	internal uint Setting01;

	internal uint Setting02;

	internal int Setting03;

	internal nint Setting04;

	internal double Setting05;

	internal double Setting06;

	internal double Setting07;

	internal double Setting08;

	internal double Setting09;

	internal double Setting10;

	internal double Setting11;

	internal double Setting12;

	internal double Setting13;

	internal double Setting14;

	internal double Setting15;

	internal double Setting16;

	internal double Setting17;

	internal double Setting18;

	internal uint Setting19;

	internal uint Setting20;

	internal uint Setting21;

	internal uint Setting22;

	internal uint Setting23;

	internal uint Setting24;

	internal uint Setting25;

	internal uint Setting26;

	internal int Setting27;

	internal float Setting28;

	internal nint Setting29;

	internal int Setting30;

	/// <summary>
	/// This constructor runs for new NativeSettings() but not for default(NativeSettings) or fresh
	/// array elements, which leave every field zero.
	/// </summary>
	public NativeSettings()
	{
		// The table int is cast to uint unchecked, so a negative stored value wraps, for example
		// -1 becomes 4294967295.
		Setting01 = (uint)ConstantTable.GetInt(1);
		Setting02 = (uint)ConstantTable.GetInt(1);
		Setting03 = ConstantTable.GetInt(1);
		Setting04 = IntPtr.Zero;
		Setting05 = ConstantTable.GetDouble(8);
		Setting06 = ConstantTable.GetDouble(8);
		Setting07 = ConstantTable.GetDouble(8);
		Setting08 = ConstantTable.GetDouble(8);
		// Index 15 requires at least 16 doubles in the table.
		Setting09 = ConstantTable.GetDouble(15);
		Setting10 = ConstantTable.GetDouble(15);
		Setting11 = ConstantTable.GetDouble(8);
		Setting12 = ConstantTable.GetDouble(8);
		Setting13 = ConstantTable.GetDouble(8);
		Setting14 = ConstantTable.GetDouble(8);
		Setting15 = ConstantTable.GetDouble(8);
		Setting16 = ConstantTable.GetDouble(8);
		Setting17 = ConstantTable.GetDouble(8);
		Setting18 = ConstantTable.GetDouble(8);
		Setting19 = (uint)ConstantTable.GetInt(1);
		Setting20 = (uint)ConstantTable.GetInt(1);
		Setting21 = (uint)ConstantTable.GetInt(1);
		// Index 56 requires at least 57 ints in the table.
		Setting22 = (uint)ConstantTable.GetInt(56);
		Setting23 = (uint)ConstantTable.GetInt(1);
		Setting24 = (uint)ConstantTable.GetInt(1);
		Setting25 = (uint)ConstantTable.GetInt(1);
		Setting26 = (uint)ConstantTable.GetInt(56);
		Setting27 = ConstantTable.GetInt(1);
		// Index 2 requires at least three floats in the table.
		Setting28 = ConstantTable.GetFloat(2);
		Setting29 = IntPtr.Zero;
		Setting30 = ConstantTable.GetInt(0);
	}
}
