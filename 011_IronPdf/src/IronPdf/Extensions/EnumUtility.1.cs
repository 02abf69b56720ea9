/*
 * Defines a family of sealed dquwbj subclasses that each hold a fixed set of constructor arguments
 * in readonly fields and expose them through getters. Each class passes its own kind value, taken
 * from dquyjj.rdaihh, plus a flags value to the dquwbj base constructor. The shorter constructor
 * overloads fill in the flags from dquyjj.rdaihh ( 0 ). Equality works in layers: the dquwbj and
 * object overrides both cast and forward to the typed IEquatable Equals. That method stops early
 * on reference identity, then requires base equality, then compares the class's own values in
 * order. GetHashCode hands the inherited ecofss and the same properties that equality compares to
 * a dquvng helper.
 */
using System.Collections.Generic;
using System.Linq;
using IronPdf.Extensions;

namespace IronPdf.Extensions
{
	/// <summary>
	/// Holds five values of different types with no null checks, so any of the reference-typed ones
	/// may be null.
	/// </summary>
	internal sealed class dquwcd : dquwbj , System.IEquatable<dquwcd>
	{
		private readonly dquwbd firstValue;
		private readonly dquxlf secondValue;
		private readonly dquwas thirdValue;
		private readonly float amountValue;
		private readonly dquwbc lastValue;
		public dquwcd ( dquwbd first, dquxlf second, dquwas third, float amount, dquwbc last ) : this ( first, second, third, amount, last, ( dquway ) ( uint ) dquyjj.rdaihh ( 0 ) )
		{
		}
		public dquwcd ( dquwbd first, dquxlf second, dquwas third, float amount, dquwbc last, dquway flags ) : base ( ( dquwbe ) ( uint ) dquyjj.rdaihh ( 5230 ), flags )
		{
			firstValue = first;
			secondValue = second;
			thirdValue = third;
			amountValue = amount;
			lastValue = last;
		}
		public dquwbd gkgxgq
		{
			get
			{
				return firstValue;
			}
		}
		public dquxlf gkgxgr
		{
			get
			{
				return secondValue;
			}
		}
		public dquwas gkgxgs
		{
			get
			{
				return thirdValue;
			}
		}
		public float gkgxgt
		{
			get
			{
				return amountValue;
			}
		}
		public dquwbc gkgxgu
		{
			get
			{
				return lastValue;
			}
		}
		/// <summary>
		/// Forwards to the typed overload only when other is a dquwcd; a null or a different
		/// subclass takes the rdaihh-based result instead.
		/// </summary>
		public override bool Equals ( dquwbj other )
		{
			dquwcd item = ( object ) other as dquwcd;
			if ( item != null )
			{
				return Equals ( item );
			}
			return dquyjj.rdaihh ( 0 ) != 0;
		}
		public bool Equals ( dquwcd other )
		{
			if ( other == null )
			{
				return dquyjj.rdaihh ( 0 ) != 0;
			}
			if ( (object)this == (object)other )
			{
				return dquyjj.rdaihh ( 1 ) != 0;
			}
			// Base equality runs before the field checks, so two instances with different kind or
			// flags state never reach the field comparisons.
			if ( !base.Equals ( ( dquwbj )other ) )
			{
				return dquyjj.rdaihh ( 0 ) != 0;
			}
			if ( gkgxgq != other.gkgxgq )
			{
				return dquyjj.rdaihh ( 0 ) != 0;
			}
			// The second value is compared with Equals rather than !=, so its own value equality
			// decides the result.
			dquxlf second = gkgxgr;
			if ( !second.Equals ( other.gkgxgr ) )
			{
				return dquyjj.rdaihh ( 0 ) != 0;
			}
			if ( gkgxgs != other.gkgxgs )
			{
				return dquyjj.rdaihh ( 0 ) != 0;
			}
			float amount = gkgxgt;
			// float.Equals is used instead of ==, so two instances whose amount is NaN compare
			// equal, which keeps Equals consistent with a hash that includes the same NaN.
			if ( !amount.Equals ( other.gkgxgt ) )
			{
				return dquyjj.rdaihh ( 0 ) != 0;
			}
			return gkgxgu == other.gkgxgu;
		}
		public override bool Equals ( object obj )
		{
			dquwcd item = obj as dquwcd;
			if ( item != null )
			{
				return Equals ( item );
			}
			return dquyjj.rdaihh ( 0 ) != 0;
		}
		public override int GetHashCode ( )
		{
			// Hashes the kind member ecofss together with all five properties, the same set that
			// the typed Equals compares.
			return dquvng.yvvbip < dquwbe, dquwbd, dquxlf, dquwas, float, dquwbc > ( ecofss, gkgxgq, gkgxgr, gkgxgs, gkgxgt, gkgxgu );
		}
	}
	/// <summary>
	/// Wraps a single array that must not be null, and keeps the caller's array reference as given.
	/// </summary>
	internal sealed class dquwce : dquwbj , System.IEquatable<dquwce>
	{
		private readonly dquwda[] itemArray;
		public dquwce ( dquwda[] items ) : this ( items, ( dquway ) ( uint ) dquyjj.rdaihh ( 0 ) )
		{
		}
		public dquwce ( dquwda[] items, dquway flags ) : base ( ( dquwbe ) ( uint ) dquyjj.rdaihh ( 5235 ), flags )
		{
			dquwda[] checkedItems = items;
			// A null array throws here, so oogtvm is non-null for every constructed instance and
			// Equals can pass it on without a guard.
			if ( ( items == null ? 0 : 1 ) == 0 )
			{
				throw new System.ArgumentNullException ( dquyji.rdaihe ( 632166 ) );
			}
			itemArray = checkedItems;
		}
		public dquwda[] oogtvm
		{
			get
			{
				return itemArray;
			}
		}
		public override bool Equals ( dquwbj other )
		{
			dquwce item = ( object ) other as dquwce;
			if ( item != null )
			{
				return Equals ( item );
			}
			return dquyjj.rdaihh ( 0 ) != 0;
		}
		public bool Equals ( dquwce other )
		{
			if ( other == null )
			{
				return dquyjj.rdaihh ( 0 ) != 0;
			}
			if ( (object)this == (object)other )
			{
				return dquyjj.rdaihh ( 1 ) != 0;
			}
			if ( !base.Equals ( ( dquwbj )other ) )
			{
				return dquyjj.rdaihh ( 0 ) != 0;
			}
			// Array comparison is delegated: this instance's array goes through dquxjg.aplciu, the
			// other's is cast to dquxji, and dquxjg.aplchv decides the result.
			return dquxjg.aplchv < dquwda > ( dquxjg.aplciu < dquwda > ( oogtvm ), ( dquxji < dquwda > )other.oogtvm );
		}
		public override bool Equals ( object obj )
		{
			dquwce item = obj as dquwce;
			if ( item != null )
			{
				return Equals ( item );
			}
			return dquyjj.rdaihh ( 0 ) != 0;
		}
		public override int GetHashCode ( )
		{
			return dquvng.yvvbil < dquwbe, dquwda[] > ( ecofss, oogtvm );
		}
	}
	/// <summary>
	/// Holds a non-empty array of dquwbq together with the rpkqwl and rpkqwm values copied from one
	/// element, and the constructor requires the array to agree on that pair.
	/// </summary>
	internal sealed class dquwcf : dquwbj , System.IEquatable<dquwcf>
	{
		private readonly int firstKey;
		private readonly int secondKey;
		private readonly dquwbq[] itemArray;
		public dquwcf ( dquwbq[] items ) : this ( items, ( dquway ) ( uint ) dquyjj.rdaihh ( 0 ) )
		{
		}
		public dquwcf ( dquwbq[] items, dquway flags ) : base ( ( dquwbe ) ( uint ) dquyjj.rdaihh ( 5234 ), flags )
		{
			// dquvnj is handed the array before Length is read below, and the length test that
			// follows is also passed to dquvnj.
			dquvnj.ucvvlz < dquwbq[] > ( items, dquyji.rdaihe ( 632216 ) );
			dquvnj.ucvvmg ( ( uint ) items.Length > ( uint ) dquyjj.rdaihh ( 0 ), dquyji.rdaihe ( 632216 ), dquyji.rdaihe ( 632267 ) );
			// The keys must be stored before the Any check below runs, because IsMismatched reads
			// them back through wswtvh and wswtvi.
			firstKey = items [ dquyjj.rdaihh ( 0 ) ].rpkqwl;
			secondKey = items [ dquyjj.rdaihh ( 0 ) ].rpkqwm;
			itemArray = items;
			// Any stops at the first element for which IsMismatched returns true, and that bool is
			// handed to dquvnj.ucvvmh along with two messages from dquyji.
			dquvnj.ucvvmh ( System.Linq.Enumerable.Any < dquwbq > ( ( System.Collections.Generic.IEnumerable < dquwbq > )items, new System.Func < dquwbq, bool > ( IsMismatched ) ), dquyji.rdaihe ( 632216 ), dquyji.rdaihe ( 632221 ) );
		}
		public int wswtvh
		{
			get
			{
				return firstKey;
			}
		}
		public int wswtvi
		{
			get
			{
				return secondKey;
			}
		}
		public dquwbq[] wswtvj
		{
			get
			{
				return itemArray;
			}
		}
		public override bool Equals ( dquwbj other )
		{
			dquwcf item = ( object ) other as dquwcf;
			if ( item != null )
			{
				return Equals ( item );
			}
			return dquyjj.rdaihh ( 0 ) != 0;
		}
		public bool Equals ( dquwcf other )
		{
			if ( other == null )
			{
				return dquyjj.rdaihh ( 0 ) != 0;
			}
			if ( (object)this == (object)other )
			{
				return dquyjj.rdaihh ( 1 ) != 0;
			}
			if ( !base.Equals ( ( dquwbj )other ) )
			{
				return dquyjj.rdaihh ( 0 ) != 0;
			}
			// The two cheap int keys are compared before the array, so instances that differ in
			// their keys skip the array comparison.
			if ( wswtvh != other.wswtvh )
			{
				return dquyjj.rdaihh ( 0 ) != 0;
			}
			if ( wswtvi != other.wswtvi )
			{
				return dquyjj.rdaihh ( 0 ) != 0;
			}
			return dquxjg.aplchv < dquwbq > ( dquxjg.aplciu < dquwbq > ( wswtvj ), ( dquxji < dquwbq > ) other.wswtvj );
		}
		public override bool Equals ( object obj )
		{
			dquwcf item = obj as dquwcf;
			if ( item != null )
			{
				return Equals ( item );
			}
			return dquyjj.rdaihh ( 0 ) != 0;
		}
		public override int GetHashCode ( )
		{
			// The hash takes both keys and the array in the same order that Equals checks them.
			return dquvng.yvvbin < dquwbe, int, int, dquwbq[] > ( ecofss, wswtvh, wswtvi, wswtvj );
		}
		/// <summary>
		/// Used only as the Any predicate in the constructor. An element whose rpkqwl differs from
		/// the stored key takes the rdaihh ( 1 ) branch. Otherwise the result depends on whether
		/// its rpkqwm matches the stored second key.
		/// </summary>
		private bool IsMismatched ( dquwbq item )
		{
			if ( item.rpkqwl == wswtvh )
			{
				return ( item.rpkqwm == wswtvi ? 1 : 0 ) == dquyjj.rdaihh ( 0 );
			}
			return dquyjj.rdaihh ( 1 ) != 0;
		}
	}
	internal sealed partial class dquwcg : dquwbj , System.IEquatable<dquwcg>
	{
		/// <summary>
		/// Holds a count in bnervf so that xuyodm can compare it against the length of each item's
		/// uuhkfn array.
		/// </summary>
		private sealed class qdedhf
		{
			public int bnervf;
			public qdedhf ( )
			{
			}
			internal bool xuyodm ( dquwdc item )
			{
				ushort[] values = item.uuhkfn;
				int count;
				// A null uuhkfn array is counted as rdaihh ( 0 ) rather than throwing, so items
				// without values still get compared against bnervf.
				if ( ( values == null ? 0 : 1 ) == 0 )
				{
					count = dquyjj.rdaihh ( 0 );
				}
				else
				{
					count = values.Length;
				}
				return (count == bnervf ? 1 : 0) == dquyjj.rdaihh ( 0 );
			}
		}
		private readonly int dxwjqw;
		private readonly string dxwjqx;
		private readonly string dxwjqy;
		private readonly int dxwjqz;
		private readonly dquwdc[] dxwjra;
		/// <summary>
		/// Every overload shown chains into a five-argument constructor, passing rdaihh ( 0 ) for
		/// the number and null for any text not given.
		/// </summary>
		public dquwcg ( dquwdc[] items ) : this ( dquyjj.rdaihh ( 0 ), ( string ) null, ( string ) null, items, ( dquway ) ( uint ) dquyjj.rdaihh ( 0 ) )
		{
		}
		public dquwcg ( string firstText, string secondText, dquwdc[] items ) : this ( dquyjj.rdaihh ( 0 ), firstText, secondText, items, ( dquway ) ( uint ) dquyjj.rdaihh ( 0 ) )
		{
		}
		public dquwcg ( int number, string firstText, string secondText, dquwdc[] items ) : this ( number, firstText, secondText, items, ( dquway ) ( uint ) dquyjj.rdaihh ( 0 ) )
		{
		}
		public dquwcg ( dquwdc[] items, dquway flags ) : this ( dquyjj.rdaihh ( 0 ), ( string ) null, ( string ) null, items, flags )
		{
		}
		public dquwcg ( string firstText, string secondText, dquwdc[] items, dquway flags ) : this ( dquyjj.rdaihh ( 0 ), firstText, secondText, items, flags )
		{
		}
		public int xcbowy
		{
			get
			{
				return dxwjqw;
			}
		}
		public string xcbowz
		{
			get
			{
				return dxwjqx;
			}
		}
		public string xcboxa
		{
			get
			{
				return dxwjqy;
			}
		}
		public int xcboxb
		{
			get
			{
				return dxwjqz;
			}
		}
		public dquwdc[] xcboxc
		{
			get
			{
				return dxwjra;
			}
		}
		public override bool Equals ( dquwbj other )
		{
			dquwcg item = ( object ) other as dquwcg;
			if ( item != null )
			{
				return Equals ( item );
			}
			return dquyjj.rdaihh ( 0 ) != 0;
		}
		public bool Equals ( dquwcg other )
		{
			if ( other == null )
			{
				return dquyjj.rdaihh ( 0 ) != 0;
			}
			if ( (object)this == (object)other )
			{
				return dquyjj.rdaihh ( 1 ) != 0;
			}
			bool baseEqual = base.Equals ( ( dquwbj )other );
			
			// The || chain stops at the first difference. Static string.Equals does an ordinal
			// comparison that accepts nulls, so two null texts match but null against "" does not.
			if ( !baseEqual || xcbowy != other.xcbowy || ( string.Equals ( xcbowz, other.xcbowz ) ? 0 : 1 ) != 0 || ( string.Equals ( xcboxa, other.xcboxa ) ? 0 : 1 ) != 0 || xcboxb != other.xcboxb )
			{
				return dquyjj.rdaihh ( 0 ) != 0;
			}
			// The array is compared last, only after base state, both ints and both strings have
			// matched.
			return dquxjg.aplchv < dquwdc > ( dquxjg.aplciu < dquwdc > ( xcboxc ), ( dquxji < dquwdc > )other.xcboxc );
		}
		public override bool Equals ( object obj )
		{
			dquwcg item = obj as dquwcg;
			if ( item != null )
			{
				return Equals ( item );
			}
			return dquyjj.rdaihh ( 0 ) != 0;
		}
		public override int GetHashCode ( )
		{
			return dquvng.yvvbip < dquwbe, int, string, string, int, dquwdc[] > ( ecofss, xcbowy, xcbowz, xcboxa, xcboxb, xcboxc );
		}
	}
	/// <summary>
	/// Wraps one dquwah value that must not be null.
	/// </summary>
	internal sealed class dquwch : dquwbj , System.IEquatable<dquwch>
	{
		private readonly dquwah content;
		public dquwch ( dquwah value ) : this ( value, ( dquway ) ( uint ) dquyjj.rdaihh ( 0 ) )
		{
		}
		public dquwch ( dquwah value, dquway flags ) : base ( ( dquwbe ) ( uint ) dquyjj.rdaihh ( 5211 ), flags )
		{
			dquwah checkedValue = value;
			// Rejecting null here keeps content non-null, which is why Equals can call
			// iequoc.Equals directly.
			if ( ( value == null ? 0 : 1 ) == 0 )
			{
				throw new System.ArgumentNullException ( dquyji.rdaihe ( 632366 ) );
			}
			content = checkedValue;
		}
		public dquwah iequoc
		{
			get
			{
				return content;
			}
		}
		public override bool Equals ( dquwbj other )
		{
			dquwch item = ( object ) other as dquwch;
			if ( item != null )
			{
				return Equals ( item );
			}
			return dquyjj.rdaihh ( 0 ) != 0;
		}
		public bool Equals ( dquwch other )
		{
			if ( other == null )
			{
				return dquyjj.rdaihh ( 0 ) != 0;
			}
			if ( (object)this == (object)other )
			{
				return dquyjj.rdaihh ( 1 ) != 0;
			}
			if ( !base.Equals ( ( dquwbj )other ) )
			{
				return dquyjj.rdaihh ( 0 ) != 0;
			}
			// The result depends entirely on dquwah's own Equals for the wrapped value.
			return iequoc.Equals ( other.iequoc );
		}
		public override bool Equals ( object obj )
		{
			dquwch item = obj as dquwch;
			if ( item != null )
			{
				return Equals ( item );
			}
			return dquyjj.rdaihh ( 0 ) != 0;
		}
		public override int GetHashCode ( )
		{
			return dquvng.yvvbil < dquwbe, dquwah > ( ecofss, iequoc );
		}
	}
	internal sealed class dquwci : dquwbj , System.IEquatable<dquwci>
	{
		private readonly dquwde[] itemArray;
		public dquwci ( dquwde[] items ) : this ( items, ( dquway ) ( uint ) dquyjj.rdaihh ( 0 ) )
		{
		}
		/// <summary>
		/// Same shape as the other array wrappers: it has its own kind value, rejects a null array
		/// and stores the given reference.
		/// </summary>
		public dquwci ( dquwde[] items, dquway flags ) : base ( ( dquwbe ) ( uint ) dquyjj.rdaihh ( 5237 ), flags )
		{
			dquwde[] checkedItems = items;
			if ( ( items == null ? 0 : 1 ) == 0 )
			{
				throw new System.ArgumentNullException ( dquyji.rdaihe ( 632352 ) );
			}
			itemArray = checkedItems;
		}
		public dquwde[] mqudot
		{
			get
			{
				return itemArray;
			}
		}
		public override bool Equals ( dquwbj other )
		{
			dquwci item = ( object ) other as dquwci;
			if ( item != null )
			{
				return Equals ( item );
			}
			return dquyjj.rdaihh ( 0 ) != 0;
		}
		public bool Equals ( dquwci other )
		{
			if ( other == null )
			{
				return dquyjj.rdaihh ( 0 ) != 0;
			}
			if ( (object)this == (object)other )
			{
				return dquyjj.rdaihh ( 1 ) != 0;
			}
			if ( !base.Equals ( ( dquwbj )other ) )
			{
				return dquyjj.rdaihh ( 0 ) != 0;
			}
			// Array equality is delegated to dquxjg in the same way as in the other array-holding
			// classes.
			return dquxjg.aplchv < dquwde > ( dquxjg.aplciu < dquwde > ( mqudot ), ( dquxji < dquwde > )other.mqudot );
		}
		public override bool Equals ( object obj )
		{
			dquwci item = obj as dquwci;
			if ( item != null )
			{
				return Equals ( item );
			}
			return dquyjj.rdaihh ( 0 ) != 0;
		}
		public override int GetHashCode ( )
		{
			return dquvng.yvvbil < dquwbe, dquwde[] > ( ecofss, mqudot );
		}
	}
	internal sealed class dquwcj : dquwbj , System.IEquatable<dquwcj>
	{
		private readonly dquwdg[] itemArray;
		public dquwcj ( dquwdg[] items ) : this ( items, ( dquway ) ( uint ) dquyjj.rdaihh ( 0 ) )
		{
		}
		/// <summary>
		/// The kind value passed to the base constructor is the only thing that sets this wrapper
		/// apart from the other array wrappers at the base level.
		/// </summary>
		public dquwcj ( dquwdg[] items, dquway flags ) : base ( ( dquwbe ) ( uint ) dquyjj.rdaihh ( 5238 ), flags )
		{
			dquwdg[] checkedItems = items;
			if ( ( items == null ? 0 : 1 ) == 0 )
			{
				throw new System.ArgumentNullException ( dquyji.rdaihe ( 632413 ) );
			}
			itemArray = checkedItems;
		}
		public dquwdg[] ebnjcu
		{
			get
			{
				return itemArray;
			}
		}
		public override bool Equals ( dquwbj other )
		{
			dquwcj item = ( object ) other as dquwcj;
			if ( item != null )
			{
				return Equals ( item );
			}
			return dquyjj.rdaihh ( 0 ) != 0;
		}
		public bool Equals ( dquwcj other )
		{
			if ( other == null )
			{
				return dquyjj.rdaihh ( 0 ) != 0;
			}
			if ( (object)this == (object)other )
			{
				return dquyjj.rdaihh ( 1 ) != 0;
			}
			if ( !base.Equals ( ( dquwbj )other ) )
			{
				return dquyjj.rdaihh ( 0 ) != 0;
			}
			// Compares only after the base check, through the same dquxjg helpers used for the
			// other arrays.
			return dquxjg.aplchv < dquwdg > ( dquxjg.aplciu < dquwdg > ( ebnjcu ), ( dquxji < dquwdg > )other.ebnjcu );
		}
		public override bool Equals ( object obj )
		{
			dquwcj item = obj as dquwcj;
			if ( item != null )
			{
				return Equals ( item );
			}
			return dquyjj.rdaihh ( 0 ) != 0;
		}
		public override int GetHashCode ( )
		{
			// Hashes ecofss and the array together, matching the two things that the typed Equals
			// checks.
			return dquvng.yvvbil < dquwbe, dquwdg[] > ( ecofss, ebnjcu );
		}
	}
}
