/*
 * Describes a resolved typeface as a face name plus bold and italic simulation flags, and builds
 * its cache key lazily. Every public constructor chains to the internal one, which rejects a null
 * or empty name and any nonzero collection number. After construction, only the cached key field
 * changes, and it is set once.
 */
using System;
using System.Diagnostics;
using System.Globalization;

namespace IronPdf.Extensions
{
	[DebuggerDisplay("{DebuggerDisplay}")]
	internal class FontResolverInfo
	{
		private readonly string  faceName;
		/// <summary>
		/// Not readonly, because Key fills it on first read.
		/// </summary>
		private        string  key;
		private readonly bool    mustSimulateBold;
		private readonly bool    mustSimulateItalic;
		private const  string  KeyPrefix = "frik:";
		private readonly int   collectionNumber;

		internal FontResolverInfo(string name, bool simulateBold, bool simulateItalic, int collection)
		{
			if (string.IsNullOrEmpty(name))
			{
				throw new ArgumentNullException(seyvvz.vgnykm("", 63512));
			}
			if (collection != 0)
			{
				throw new NotImplementedException(seyvvz.vgnykm("", 60714));
			}
			faceName = name;
			mustSimulateItalic = simulateItalic;
			mustSimulateBold = simulateBold;
			collectionNumber = collection;
		}

		public FontResolverInfo(string name)
			: this(name, collection: seyvvw.vgnykc(0), simulateBold: seyvvw.vgnykc(0) != 0, simulateItalic: seyvvw.vgnykc(0) != 0)
		{
		}

		/// <summary>
		/// The simulations value is split with two masks; StyleSimulations applies the same masks
		/// in reverse, so the flags survive a round trip.
		/// </summary>
		public FontResolverInfo(string name, seyvem simulations)
			: this(name, ((int)simulations & seyvvw.vgnykc(1)) == seyvvw.vgnykc(1), collection: seyvvw.vgnykc(0), simulateItalic: ((int)simulations & seyvvw.vgnykc(6)) == seyvvw.vgnykc(6))
		{
		}

		public FontResolverInfo(string name, bool simulateBold, bool simulateItalic)
			: this(name, simulateBold, simulateItalic, seyvvw.vgnykc(0))
		{
		}

		internal int CollectionNumber
		{
			get
			{
				return collectionNumber;
			}
		}

		internal string DebuggerDisplay
		{
			get
			{
				return string.Format(CultureInfo.InvariantCulture, seyvvz.vgnykm("", 61631), FaceName, mustSimulateBold ? seyvvz.vgnykm("", 60145) : string.Empty, mustSimulateItalic ? seyvvz.vgnykm("", 59025) : string.Empty);
			}
		}

		internal string Key
		{
			get
			{
				if (key == null)
				{
					// The face name is lowercased with the invariant culture, so names that differ
					// only in case share a key.
					key = string.Concat(seyvvz.vgnykm("", 58695), faceName.ToLowerInvariant(), seyvvz.vgnykm("", 62269), mustSimulateBold ? seyvvz.vgnykm("", 63133) : seyvvz.vgnykm("", 62873), mustSimulateItalic ? seyvvz.vgnykm("", 59185) : seyvvz.vgnykm("", 62245));
				}
				return key;
			}
		}

		public string FaceName
		{
			get
			{
				return faceName;
			}
		}

		public bool MustSimulateBold
		{
			get
			{
				return mustSimulateBold;
			}
		}

		public bool MustSimulateItalic
		{
			get
			{
				return mustSimulateItalic;
			}
		}

		public seyvem StyleSimulations
		{
			get
			{
				return (seyvem)((mustSimulateBold ? seyvvw.vgnykc(1) : seyvvw.vgnykc(0)) | (mustSimulateItalic ? seyvvw.vgnykc(6) : seyvvw.vgnykc(0)));
			}
		}
	}
}
