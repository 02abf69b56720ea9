/*
 * Carries a text object's fields in the layout TextObject marshals to and from unmanaged memory,
 * so field order and types must stay fixed.
 */
using System;

namespace Iron.Pdf.Extensions
{
	internal struct TextObjectStruct{
		internal uint ObjNum;
		internal int CharStringLen;
		internal IntPtr CharStringPointer;

		internal double Left;
		internal double Right;
		internal double Top;
		internal double Bottom;
		internal uint R;
		internal uint G;
		internal uint B;

		internal uint A;
		internal int DidOwnPointer;

	/// <summary>
	/// TextObject's object initializer runs this, then overwrites every field with its own values.
	/// </summary>
	public TextObjectStruct()
	{
		ObjNum = (uint)ntnmzw.tsufta(1);
		CharStringLen = ntnmzw.tsufta(1);
		CharStringPointer = IntPtr.Zero;
		Left = ntnmzw.tsuftd(7);
		Right = ntnmzw.tsuftd(7);
		Top = ntnmzw.tsuftd(7);
		Bottom = ntnmzw.tsuftd(7);
		R = (uint)ntnmzw.tsufta(1);
		G = (uint)ntnmzw.tsufta(1);
		B = (uint)ntnmzw.tsufta(1);
		A = (uint)ntnmzw.tsufta(45);
		DidOwnPointer = ntnmzw.tsufta(0);
	}
}
}
