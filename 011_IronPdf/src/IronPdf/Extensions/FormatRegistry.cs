/*
 * A Hashtable that the constructor fills with FormatEntry objects keyed by each entry's lowercased
 * Key. Many entries share a name and differ only in key, alias mappings or preset options. Because
 * the indexer assignment replaces any existing slot, a later entry whose key matches an earlier
 * one, after lowercasing, overwrites it instead of throwing. The static predicates test a name
 * against fixed patterns through NameMatcher without touching the table. IsAnyKind combines five
 * of them.
 */
using System.Collections;

namespace IronPdf.Extensions
{
	internal sealed class FormatRegistry : Hashtable
	{
		public FormatRegistry()
		{
			// One variable is reused for every entry, so each one must be stored under its Key
			// before the next constructor call replaces it.
			FormatEntry entry = new FormatEntry(StringPool.Get(555800), StringPool.Get(555794));
			this[entry.Key] = entry;
			entry = new FormatEntry(StringPool.Get(555799), StringPool.Get(555790));
			this[entry.Key] = entry;
			entry = new FormatEntry(StringPool.Get(555779), StringPool.Get(555781));
			// AddMapping takes the target value first and the alias second. A pair with the same
			// string in both places lets the value itself be accepted as an alias.
			entry.AddMapping(StringPool.Get(555781), StringPool.Get(555838));
			entry.AddMapping(StringPool.Get(555974), StringPool.Get(525556));
			entry.AddMapping(StringPool.Get(525539), StringPool.Get(525539));
			this[entry.Key] = entry;
			entry = new FormatEntry(StringPool.Get(525541), StringPool.Get(525596));
			entry.AddMapping(StringPool.Get(525586), StringPool.Get(525586));
			entry.AddMapping(StringPool.Get(525383), StringPool.Get(525437));
			this[entry.Key] = entry;
			// This entry and the next share a name and a mapping but have different keys, so both
			// stay in the table as separate slots.
			entry = new FormatEntry(StringPool.Get(555986), StringPool.Get(525430));
			entry.AddMapping(StringPool.Get(555980), StringPool.Get(555980));
			this[entry.Key] = entry;
			entry = new FormatEntry(StringPool.Get(555986), StringPool.Get(555976));
			entry.AddMapping(StringPool.Get(555980), StringPool.Get(555980));
			this[entry.Key] = entry;
			// These six entries take their keys from FormatNames.All by index. They set the same
			// option name and differ only in the value preset for it.
			entry = new FormatEntry(StringPool.Get(555986), FormatNames.All[IntPool.Get(0)]);
			entry.SetOption(StringPool.Get(555974), StringPool.Get(556027));
			this[entry.Key] = entry;
			entry = new FormatEntry(StringPool.Get(555986), FormatNames.All[IntPool.Get(1)]);
			entry.SetOption(StringPool.Get(555974), StringPool.Get(525618));
			this[entry.Key] = entry;
			entry = new FormatEntry(StringPool.Get(555986), FormatNames.All[IntPool.Get(2)]);
			entry.SetOption(StringPool.Get(555974), StringPool.Get(525454));
			this[entry.Key] = entry;
			entry = new FormatEntry(StringPool.Get(555986), FormatNames.All[IntPool.Get(3)]);
			entry.SetOption(StringPool.Get(555974), StringPool.Get(525453));
			this[entry.Key] = entry;
			entry = new FormatEntry(StringPool.Get(555986), FormatNames.All[IntPool.Get(13)]);
			entry.SetOption(StringPool.Get(555974), StringPool.Get(525562));
			this[entry.Key] = entry;
			entry = new FormatEntry(StringPool.Get(555986), FormatNames.All[IntPool.Get(26)]);
			entry.SetOption(StringPool.Get(555974), StringPool.Get(525561));
			this[entry.Key] = entry;
			// This pair shares a name and the second preset option. Only the value of the first
			// option differs between them.
			entry = new FormatEntry(StringPool.Get(525353), StringPool.Get(525564));
			entry.SetOption(StringPool.Get(525345), StringPool.Get(525555));
			entry.SetOption(StringPool.Get(525406), StringPool.Get(556027));
			this[entry.Key] = entry;
			entry = new FormatEntry(StringPool.Get(525353), StringPool.Get(525346));
			entry.SetOption(StringPool.Get(525345), StringPool.Get(555855));
			entry.SetOption(StringPool.Get(525406), StringPool.Get(556027));
			this[entry.Key] = entry;
			entry = new FormatEntry(StringPool.Get(525387), StringPool.Get(525376));
			this[entry.Key] = entry;
			// Entries under this shared name are told apart by key. Most preset one option, but
			// the entry at 112 sets two.
			entry = new FormatEntry(StringPool.Get(555799), StringPool.Get(555964));
			entry.SetOption(StringPool.Get(555819), StringPool.Get(555809));
			this[entry.Key] = entry;
			entry = new FormatEntry(StringPool.Get(555799), StringPool.Get(555954));
			entry.SetOption(StringPool.Get(555819), StringPool.Get(555809));
			this[entry.Key] = entry;
			entry = new FormatEntry(StringPool.Get(555799), StringPool.Get(556010));
			entry.SetOption(StringPool.Get(555819), StringPool.Get(556008));
			this[entry.Key] = entry;
			entry = new FormatEntry(StringPool.Get(555799), StringPool.Get(525440));
			entry.SetOption(StringPool.Get(555819), StringPool.Get(556008));
			this[entry.Key] = entry;
			entry = new FormatEntry(StringPool.Get(555799), StringPool.Get(525499));
			entry.SetOption(StringPool.Get(555819), StringPool.Get(525497));
			this[entry.Key] = entry;
			entry = new FormatEntry(StringPool.Get(555799), StringPool.Get(525573));
			// This entry presets a different option name from its neighbours, and the entry at 112
			// sets both.
			entry.SetOption(StringPool.Get(555781), StringPool.Get(555827));
			this[entry.Key] = entry;
			entry = new FormatEntry(StringPool.Get(555799), StringPool.Get(525630));
			entry.SetOption(StringPool.Get(555781), StringPool.Get(555827));
			entry.SetOption(StringPool.Get(555819), StringPool.Get(555809));
			this[entry.Key] = entry;
			entry = new FormatEntry(StringPool.Get(555799), StringPool.Get(555864));
			entry.SetOption(StringPool.Get(555819), StringPool.Get(555870));
			this[entry.Key] = entry;
			entry = new FormatEntry(StringPool.Get(555779), StringPool.Get(556030));
			// These two entries preset OptionNames.Primary with different values under a shared
			// name.
			entry.SetOption(OptionNames.Primary, StringPool.Get(556018));
			this[entry.Key] = entry;
			entry = new FormatEntry(StringPool.Get(555779), StringPool.Get(556022));
			entry.SetOption(OptionNames.Primary, StringPool.Get(555953));
			this[entry.Key] = entry;
			entry = new FormatEntry(StringPool.Get(555946), StringPool.Get(555941));
			this[entry.Key] = entry;
			// Name and key are the same string here. The alias list below includes several
			// identity mappings.
			entry = new FormatEntry(StringPool.Get(555992), StringPool.Get(555992));
			entry.AddMapping(StringPool.Get(555897), StringPool.Get(555897));
			entry.AddMapping(StringPool.Get(555891), StringPool.Get(555875));
			entry.AddMapping(StringPool.Get(555931), StringPool.Get(555931));
			entry.AddMapping(StringPool.Get(555927), StringPool.Get(555919));
			entry.AddMapping(StringPool.Get(555904), StringPool.Get(555904));
			entry.AddMapping(StringPool.Get(525428), StringPool.Get(525428));
			entry.AddMapping(StringPool.Get(525408), StringPool.Get(525468));
			entry.AddMapping(StringPool.Get(555980), StringPool.Get(555980));
			this[entry.Key] = entry;
			entry = new FormatEntry(StringPool.Get(525463), StringPool.Get(525451));
			this[entry.Key] = entry;
			// This entry and the next carry identical alias lists and differ only in key and the
			// value preset at 148 and 159.
			entry = new FormatEntry(StringPool.Get(555841), StringPool.Get(525482));
			entry.AddMapping(StringPool.Get(555897), StringPool.Get(555897));
			entry.AddMapping(StringPool.Get(555891), StringPool.Get(555875));
			entry.AddMapping(StringPool.Get(555931), StringPool.Get(555931));
			entry.AddMapping(StringPool.Get(556013), StringPool.Get(556013));
			entry.AddMapping(StringPool.Get(556005), StringPool.Get(556005));
			entry.AddMapping(StringPool.Get(525341), StringPool.Get(525341));
			// An alias mapped onto a value that other entries also use as a target.
			entry.AddMapping(StringPool.Get(525332), StringPool.Get(555980));
			entry.AddMapping(StringPool.Get(525316), StringPool.Get(525366));
			entry.SetOption(StringPool.Get(555860), StringPool.Get(555855));
			this[entry.Key] = entry;
			entry = new FormatEntry(StringPool.Get(555841), StringPool.Get(555898));
			entry.AddMapping(StringPool.Get(555897), StringPool.Get(555897));
			entry.AddMapping(StringPool.Get(555891), StringPool.Get(555875));
			entry.AddMapping(StringPool.Get(555931), StringPool.Get(555931));
			entry.AddMapping(StringPool.Get(556013), StringPool.Get(556013));
			entry.AddMapping(StringPool.Get(556005), StringPool.Get(556005));
			entry.AddMapping(StringPool.Get(525341), StringPool.Get(525341));
			entry.AddMapping(StringPool.Get(525332), StringPool.Get(555980));
			entry.AddMapping(StringPool.Get(525316), StringPool.Get(525366));
			entry.SetOption(StringPool.Get(555860), StringPool.Get(525555));
			this[entry.Key] = entry;
			// This entry maps four aliases, one of them onto a value that entries above use too.
			entry = new FormatEntry(StringPool.Get(525591), StringPool.Get(525577));
			entry.AddMapping(StringPool.Get(525581), StringPool.Get(525569));
			entry.AddMapping(StringPool.Get(525481), StringPool.Get(525481));
			entry.AddMapping(StringPool.Get(525485), StringPool.Get(555897));
			entry.AddMapping(StringPool.Get(525528), StringPool.Get(525524));
			this[entry.Key] = entry;
			entry = new FormatEntry(StringPool.Get(525519), StringPool.Get(525511));
			this[entry.Key] = entry;
		}

		/// <summary>
		/// Each IsKind predicate passes its own fixed pattern, plus the caller's name, to
		/// NameMatcher. What counts as a match is decided there.
		/// </summary>
		public static bool IsKindA(string name)
		{
			return NameMatcher.Matches(StringPool.Get(525617), name);
		}

		public static bool IsKindB(string name)
		{
			return NameMatcher.Matches(StringPool.Get(525610), name);
		}

		public static bool IsKindC(string name)
		{
			return NameMatcher.Matches(StringPool.Get(525615), name);
		}

		public static bool IsKindD(string name)
		{
			return NameMatcher.Matches(StringPool.Get(525600), name);
		}

		public static bool IsKindE(string name)
		{
			return NameMatcher.Matches(StringPool.Get(525605), name);
		}

		/// <summary>
		/// Short-circuits in the order C, B, E, D, A and returns true on the first match. IsKindF
		/// is not included.
		/// </summary>
		public static bool IsAnyKind(string name)
		{
			return FormatRegistry.IsKindC(name) || FormatRegistry.IsKindB(name) || FormatRegistry.IsKindE(name) || FormatRegistry.IsKindD(name) || FormatRegistry.IsKindA(name);
		}

		/// <summary>
		/// Kept apart from IsAnyKind, so a name matching only this pattern is not reported by it.
		/// </summary>
		public static bool IsKindF(string name)
		{
			return NameMatcher.Matches(StringPool.Get(525662), name);
		}
	}
}
