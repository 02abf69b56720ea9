/*
 * Builds a fixed set of PointerPath values once, in the static constructor, and exposes them as
 * static readonly fields. A Root path is created from a string returned by StringCipher.Decrypt,
 * and three groups hang off it. Base and its sixteen entries are derived with Append, while
 * Second, Third and their entries combine a parent path with a decrypted string through the +
 * operator and wrap the result in a new PointerPath. Each child reads its parent field, so every
 * parent must be assigned before its children.
 */
namespace IronPdf.Extensions
{
	/// <summary>
	/// Sealed, with only a private instance constructor, so code outside this class cannot create
	/// instances; callers read the static fields directly.
	/// </summary>
	internal sealed class Pointer
	{
		/// <summary>
		/// Parent of every other path here. It must be assigned first in the static constructor
		/// because Base, Second and Third all read it.
		/// </summary>
		public static readonly PointerPath Root;

		/// <summary>
		/// Built with Append on Root, while Second and Third use the + operator; each group keeps
		/// to one style of construction for all of its entries.
		/// </summary>
		public static readonly PointerPath Base;

		public static readonly PointerPath BaseEntry1;

		public static readonly PointerPath BaseEntry2;

		public static readonly PointerPath BaseEntry3;

		public static readonly PointerPath BaseEntry4;

		public static readonly PointerPath BaseEntry5;

		public static readonly PointerPath BaseEntry6;

		public static readonly PointerPath BaseEntry7;

		public static readonly PointerPath BaseEntry8;

		public static readonly PointerPath BaseEntry9;

		public static readonly PointerPath BaseEntry10;

		public static readonly PointerPath BaseEntry11;

		public static readonly PointerPath BaseEntry12;

		public static readonly PointerPath BaseEntry13;

		public static readonly PointerPath BaseEntry14;

		public static readonly PointerPath BaseEntry15;

		public static readonly PointerPath BaseEntry16;

		/// <summary>
		/// SecondEntry1 to SecondEntry7 pass the same key numbers to Decrypt, in the same order, as
		/// ThirdEntry1 to ThirdEntry7; from entry 8 on, the two groups use different numbers.
		/// </summary>
		public static readonly PointerPath Second;

		public static readonly PointerPath SecondEntry1;

		public static readonly PointerPath SecondEntry2;

		public static readonly PointerPath SecondEntry3;

		public static readonly PointerPath SecondEntry4;

		public static readonly PointerPath SecondEntry5;

		public static readonly PointerPath SecondEntry6;

		public static readonly PointerPath SecondEntry7;

		public static readonly PointerPath SecondEntry8;

		public static readonly PointerPath SecondEntry9;

		public static readonly PointerPath SecondEntry10;

		public static readonly PointerPath SecondEntry11;

		public static readonly PointerPath SecondEntry12;

		public static readonly PointerPath SecondEntry13;

		public static readonly PointerPath SecondEntry14;

		public static readonly PointerPath SecondEntry15;

		public static readonly PointerPath SecondEntry16;

		public static readonly PointerPath SecondEntry17;

		public static readonly PointerPath SecondEntry18;

		public static readonly PointerPath SecondEntry19;

		public static readonly PointerPath SecondEntry20;

		public static readonly PointerPath SecondEntry21;

		public static readonly PointerPath Third;

		public static readonly PointerPath ThirdEntry1;

		public static readonly PointerPath ThirdEntry2;

		public static readonly PointerPath ThirdEntry3;

		public static readonly PointerPath ThirdEntry4;

		public static readonly PointerPath ThirdEntry5;

		public static readonly PointerPath ThirdEntry6;

		public static readonly PointerPath ThirdEntry7;

		public static readonly PointerPath ThirdEntry8;

		public static readonly PointerPath ThirdEntry9;

		public static readonly PointerPath ThirdEntry10;

		public static readonly PointerPath ThirdEntry11;

		public static readonly PointerPath ThirdEntry12;

		public static readonly PointerPath ThirdEntry13;

		public static readonly PointerPath ThirdEntry14;

		public static readonly PointerPath ThirdEntry15;

		public static readonly PointerPath ThirdEntry16;

		/// <summary>
		/// Blocks instantiation from outside; the class exists only to hold its static fields.
		/// </summary>
		private Pointer()
		{
		}

		/// <summary>
		/// The runtime runs this once, before the first access to any static field of Pointer. If
		/// any Decrypt, Append or PointerPath construction throws, that access fails with a
		/// TypeInitializationException. The type then stays unusable for later accesses as well.
		/// </summary>
		static Pointer()
		{
			// Must stay the first assignment: every later statement reads Root, directly or
			// through Base, Second or Third, and would see null if it ran earlier.
			Root = new PointerPath(StringCipher.Decrypt("", 63223));

			// Reads Root, so placing it above the Root assignment would call Append on null and
			// make type initialization fail.
			Base = Root.Append(StringCipher.Decrypt("", 59359));
			// Every BaseEntry is appended to Base, not Root, so changing Base changes all sixteen
			// of them.
			BaseEntry1 = Base.Append(StringCipher.Decrypt("", 58520));
			// Passes the same key number, 59359, that Base itself uses.
			BaseEntry2 = Base.Append(StringCipher.Decrypt("", 59359));
			BaseEntry3 = Base.Append(StringCipher.Decrypt("", 57983));
			BaseEntry4 = Base.Append(StringCipher.Decrypt("", 63717));
			BaseEntry5 = Base.Append(StringCipher.Decrypt("", 60371));
			BaseEntry6 = Base.Append(StringCipher.Decrypt("", 62389));
			BaseEntry7 = Base.Append(StringCipher.Decrypt("", 61959));
			BaseEntry8 = Base.Append(StringCipher.Decrypt("", 62331));
			BaseEntry9 = Base.Append(StringCipher.Decrypt("", 57868));
			BaseEntry10 = Base.Append(StringCipher.Decrypt("", 61487));
			BaseEntry11 = Base.Append(StringCipher.Decrypt("", 62806));
			BaseEntry12 = Base.Append(StringCipher.Decrypt("", 59763));
			BaseEntry13 = Base.Append(StringCipher.Decrypt("", 61155));
			BaseEntry14 = Base.Append(StringCipher.Decrypt("", 57397));
			BaseEntry15 = Base.Append(StringCipher.Decrypt("", 58579));
			BaseEntry16 = Base.Append(StringCipher.Decrypt("", 58217));

			// Combines Root with the decrypted string through the + operator, then wraps the
			// result in a new PointerPath. The key number 58120 is reused by SecondEntry1 and
			// ThirdEntry1.
			Second = new PointerPath(Root + StringCipher.Decrypt("", 58120));
			// Every SecondEntry is built from Second, so Second must be assigned before any of
			// these lines run.
			SecondEntry1 = new PointerPath(Second + StringCipher.Decrypt("", 58120));
			SecondEntry2 = new PointerPath(Second + StringCipher.Decrypt("", 57971));
			SecondEntry3 = new PointerPath(Second + StringCipher.Decrypt("", 57533));
			SecondEntry4 = new PointerPath(Second + StringCipher.Decrypt("", 62290));
			SecondEntry5 = new PointerPath(Second + StringCipher.Decrypt("", 59696));
			SecondEntry6 = new PointerPath(Second + StringCipher.Decrypt("", 59528));
			SecondEntry7 = new PointerPath(Second + StringCipher.Decrypt("", 58862));
			SecondEntry8 = new PointerPath(Second + StringCipher.Decrypt("", 61293));
			SecondEntry9 = new PointerPath(Second + StringCipher.Decrypt("", 58609));
			SecondEntry10 = new PointerPath(Second + StringCipher.Decrypt("", 63402));
			SecondEntry11 = new PointerPath(Second + StringCipher.Decrypt("", 62713));
			SecondEntry12 = new PointerPath(Second + StringCipher.Decrypt("", 58683));
			SecondEntry13 = new PointerPath(Second + StringCipher.Decrypt("", 59151));
			SecondEntry14 = new PointerPath(Second + StringCipher.Decrypt("", 63654));
			SecondEntry15 = new PointerPath(Second + StringCipher.Decrypt("", 61064));
			SecondEntry16 = new PointerPath(Second + StringCipher.Decrypt("", 62383));
			SecondEntry17 = new PointerPath(Second + StringCipher.Decrypt("", 58924));
			SecondEntry18 = new PointerPath(Second + StringCipher.Decrypt("", 61906));
			SecondEntry19 = new PointerPath(Second + StringCipher.Decrypt("", 58666));
			SecondEntry20 = new PointerPath(Second + StringCipher.Decrypt("", 61381));
			SecondEntry21 = new PointerPath(Second + StringCipher.Decrypt("", 61661));

			// Key number 57533 is the same one that SecondEntry3 and ThirdEntry3 pass.
			Third = new PointerPath(Root + StringCipher.Decrypt("", 57533));
			// Built from Third rather than Root. With the same key as SecondEntry1, this entry
			// differs from it only in its parent path.
			ThirdEntry1 = new PointerPath(Third + StringCipher.Decrypt("", 58120));
			ThirdEntry2 = new PointerPath(Third + StringCipher.Decrypt("", 57971));
			ThirdEntry3 = new PointerPath(Third + StringCipher.Decrypt("", 57533));
			ThirdEntry4 = new PointerPath(Third + StringCipher.Decrypt("", 62290));
			ThirdEntry5 = new PointerPath(Third + StringCipher.Decrypt("", 59696));
			ThirdEntry6 = new PointerPath(Third + StringCipher.Decrypt("", 59528));
			ThirdEntry7 = new PointerPath(Third + StringCipher.Decrypt("", 58862));
			// Here the Third keys stop matching the Second keys: 58499 here against 61293 for
			// SecondEntry8.
			ThirdEntry8 = new PointerPath(Third + StringCipher.Decrypt("", 58499));
			ThirdEntry9 = new PointerPath(Third + StringCipher.Decrypt("", 59501));
			ThirdEntry10 = new PointerPath(Third + StringCipher.Decrypt("", 59922));
			ThirdEntry11 = new PointerPath(Third + StringCipher.Decrypt("", 60871));
			ThirdEntry12 = new PointerPath(Third + StringCipher.Decrypt("", 57819));
			ThirdEntry13 = new PointerPath(Third + StringCipher.Decrypt("", 60347));
			ThirdEntry14 = new PointerPath(Third + StringCipher.Decrypt("", 62572));
			ThirdEntry15 = new PointerPath(Third + StringCipher.Decrypt("", 60746));
			// Last assignment. The Third group ends at sixteen entries while Second has
			// twenty-one, so the entry numbers do not line up across groups past sixteen.
			ThirdEntry16 = new PointerPath(Third + StringCipher.Decrypt("", 60210));
		}
	}
}
