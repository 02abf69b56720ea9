/*
 * Declares a set of static name values and several record types that each turn their fields into a
 * sequence. NameConstants fills its 21 static fields once, in its static constructor, by passing a
 * numbered lookup through xmuune.uwuxry and wrapping the result in xmuukr. NameTables holds three
 * shared dictionaries and a typed lookup into one of them. SixValueRecord, ValueNamePair,
 * IndexedTriple and NameGroup each override yhshif to copy their fields into an xmuuiz array in a
 * fixed order and return it wrapped in xmuulr.
 */
using System;
using System.Collections;

namespace IronPdf.Extensions {
	internal abstract class NameConstants {

		public static readonly xmuukr Name1;

		public static readonly xmuukr Name2;

		public static readonly xmuukr Name3;

		public static readonly xmuukr Name4;

		public static readonly xmuukr Name5;

		public static readonly xmuukr Name6;

		public static readonly xmuukr Name7;

		public static readonly xmuukr Name8;

		public static readonly xmuukr Name9;

		public static readonly xmuukr Name10;

		public static readonly xmuukr Name11;

		public static readonly xmuukr Name12;

		public static readonly xmuukr Name13;

		public static readonly xmuukr Name14;

		public static readonly xmuukr Name15;

		public static readonly xmuukr Name16;

		public static readonly xmuukr Name17;

		public static readonly xmuukr Name18;

		public static readonly xmuukr Name19;

		public static readonly xmuukr Name20;

		public static readonly xmuukr Name21;

		protected NameConstants()
		{
		}

		/// <summary>
		/// Runs once, before the first use of any field. The assignment order does not follow the
		/// field numbering. Name19 and Name21 are built from the same argument, as are Name20 and
		/// Name18, but each is a separate xmuukr instance.
		/// </summary>
		static NameConstants()
		{
			Name1 = new xmuukr(xmuune.uwuxry(xmuzqi.dmgoao(2672)));
			Name16 = new xmuukr(xmuune.uwuxry(xmuzqi.dmgoao(2673)));
			Name5 = new xmuukr(xmuune.uwuxry(xmuzqi.dmgoao(2674)));
			Name3 = new xmuukr(xmuune.uwuxry(xmuzqi.dmgoao(2675)));
			Name10 = new xmuukr(xmuune.uwuxry(xmuzqi.dmgoao(2676)));
			Name9 = new xmuukr(xmuune.uwuxry(xmuzqi.dmgoao(2677)));
			Name14 = new xmuukr(xmuune.uwuxry(xmuzqi.dmgoao(2678)));
			Name2 = new xmuukr(xmuune.uwuxry(xmuzqi.dmgoao(2679)));
			Name20 = new xmuukr(xmuune.uwuxry(xmuzqi.dmgoao(2680)));
			Name6 = new xmuukr(xmuune.uwuxry(xmuzqi.dmgoao(2681)));
			Name11 = new xmuukr(xmuune.uwuxry(xmuzqi.dmgoao(2682)));
			Name19 = new xmuukr(xmuune.uwuxry(xmuzqi.dmgoao(2683)));
			Name21 = new xmuukr(xmuune.uwuxry(xmuzqi.dmgoao(2683)));
			Name8 = new xmuukr(xmuune.uwuxry(xmuzqi.dmgoao(2684)));
			Name18 = new xmuukr(xmuune.uwuxry(xmuzqi.dmgoao(2680)));
			Name17 = new xmuukr(xmuune.uwuxry(xmuzqi.dmgoao(2685)));
			Name15 = new xmuukr(xmuune.uwuxry(xmuzqi.dmgoao(2686)));
			Name4 = new xmuukr(xmuune.uwuxry(xmuzqi.dmgoao(2687)));
			Name7 = new xmuukr(xmuune.uwuxry(xmuzqi.dmgoao(2688)));
			Name12 = new xmuukr(xmuune.uwuxry(xmuzqi.dmgoao(2689)));
			Name13 = new xmuukr(xmuune.uwuxry(xmuzqi.dmgoao(2690)));
		}

	}
}

namespace IronPdf.Extensions {
	internal sealed class NameTables {

		internal static readonly IDictionary NamesByKey;

		internal static readonly IDictionary EntriesByName;

		internal static readonly IDictionary KeysByName;

		private NameTables()
		{
		}

		/// <summary>
		/// Indexes EntriesByName by the name and casts the result to xmuuic. A stored value of
		/// another type throws InvalidCastException. What a missing key yields depends on the
		/// dictionary implementation behind the field.
		/// </summary>
		public static xmuuic GetEntry(xmuukr name)
		{
			return (xmuuic)EntriesByName[name];
		}
	}
}

namespace IronPdf.Extensions {
	internal sealed class SixValueRecord : xmuuiz {

		internal readonly xmuuko Third;

		internal readonly xmuuko Fourth;

		internal readonly xmuuko First;

		internal readonly xmuuko Second;

		internal readonly xmuuko Fifth;

		internal readonly xmuuko Sixth;

		public override xmuuje yhshif()
		{
			// Both the array length and each slot index come from xmuzqi.dmgoao. The position of
			// each field is set by those arguments, not by the order in which the fields are
			// declared.
			xmuuiz[] objArray = new xmuuiz[xmuzqi.dmgoao(2)];
			objArray[xmuzqi.dmgoao(0)] = First;
			objArray[xmuzqi.dmgoao(1)] = Second;
			objArray[xmuzqi.dmgoao(3)] = Third;
			objArray[xmuzqi.dmgoao(4)] = Fourth;
			objArray[xmuzqi.dmgoao(14)] = Fifth;
			objArray[xmuzqi.dmgoao(27)] = Sixth;
			return new xmuulr(objArray);
		}
	}
}

namespace IronPdf.Extensions {
	internal sealed class ValueNamePair : xmuuiz {

		private readonly xmuujf Value;

		private readonly xmuukr Name;

		public override xmuuje yhshif()
		{
			xmuuiz[] objArray = new xmuuiz[xmuzqi.dmgoao(3)];
			// Value is placed ahead of Name in the produced sequence, so code reading the result
			// depends on this order.
			objArray[xmuzqi.dmgoao(0)] = Value;
			objArray[xmuzqi.dmgoao(1)] = Name;
			return new xmuulr(objArray);
		}
	}
}

namespace IronPdf.Extensions 
{
	internal sealed class IndexedTriple : xmuuiz 
	{
		private readonly int Index;

		private readonly xmuuko First;

		private readonly xmuuko Second;

		private readonly xmuuko Third;

		public override xmuuje yhshif()
		{
			xmuuiz[] objArray = new xmuuiz[xmuzqi.dmgoao(14)];
			// Index is wrapped in a new xmuuko so the int can sit in the xmuuiz array next to the
			// three xmuuko fields.
			objArray[xmuzqi.dmgoao(0)] = new xmuuko(Index);
			objArray[xmuzqi.dmgoao(1)] = First;
			objArray[xmuzqi.dmgoao(3)] = Second;
			objArray[xmuzqi.dmgoao(4)] = Third;
			return new xmuulr(objArray);
		}
	}
}

namespace IronPdf.Extensions {
	internal sealed class NameGroup : xmuuiz {

		private xmuukr firstName;

		private xmuukr secondName;

		private xmuukr thirdName;

		/// <summary>
		/// Two-name form that delegates with third set to null, which yhshif treats as absent.
		/// </summary>
		public NameGroup(xmuukr first, xmuukr second) : this(first, second, null)
		{
		}

		public NameGroup(xmuukr first, xmuukr second, xmuukr third)
		{
			// First and second are both required. The checks run before any field is assigned, so
			// a rejected call never produces a partly set object.
			if (first == null)
			{
				throw new ArgumentNullException(xmuune.uwuxry(xmuzqi.dmgoao(2711)));
			}
			if (second == null)
			{
				throw new ArgumentNullException(xmuune.uwuxry(xmuzqi.dmgoao(2712)));
			}
			firstName = first;
			secondName = second;
			thirdName = third;
		}

		public override xmuuje yhshif()
		{
			xmuuiz[] objArray = new xmuuiz[xmuzqi.dmgoao(3)];
			objArray[xmuzqi.dmgoao(0)] = firstName;
			objArray[xmuzqi.dmgoao(1)] = secondName;
			xmuuja f = new xmuuja(objArray);
			// The third name is added only when it is present. It goes to fhffbt as its own
			// one-element array after the first two have been wrapped in xmuuja.
			if (thirdName != null)
			{
				xmuuiz[] extra = new xmuuiz[xmuzqi.dmgoao(1)];
				extra[xmuzqi.dmgoao(0)] = thirdName;
				f.fhffbt(extra);
			}
			return new xmuulr(f);
		}
	}
}
