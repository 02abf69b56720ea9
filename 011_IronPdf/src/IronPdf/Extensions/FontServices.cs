/*
 * Keeps process-wide font lookup tables: resolver infos by typeface key or by their own Key, and
 * font sources by numeric id and by name. ResolveTypeface answers from the info table first.
 * Otherwise it asks the provider in ggagmq.yvwcpv and records the answer under both the requested
 * key and the info's Key, so equal answers share one instance; with no provider it falls back to
 * ggagms.bidowm. The CacheFontSource methods give a source an id when it lacks one and register it
 * under that id and its name. GetFontCachesState renders all three tables, sorted, as text.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Globalization;
using System.Text;
using ValueTable = IronPdf.Extensions.ggafrr;
using StringTable = IronPdf.Extensions.ggaepq;
namespace IronPdf.Extensions
{
	internal static class FontFactory
	{
		/// <summary>
		/// Each info is stored twice, under the typeface key it was requested with and under its
		/// own Key, so a lookup by either one hits.
		/// </summary>
		private static readonly Dictionary<string, FontResolverInfo> FontResolverInfosByName;
		private static readonly Dictionary<ulong, ggagqa> FontSourcesByKey;
		private static readonly Dictionary<string, ggagqa> FontSourcesByName;

		/// <summary>
		/// Both keys are checked before either is added, so a clash throws
		/// InvalidOperationException with the table unchanged. Unlike the other writers, this
		/// method makes no ggagmi.dswony or dswooa calls.
		/// </summary>
		internal static void AddFontResolverInfo(string typefaceKey, FontResolverInfo fontResolverInfo)
		{
			if (FontResolverInfosByName.TryGetValue(typefaceKey, out var existing))
			{
				throw new InvalidOperationException
					(StringTable.aibjvo(431652) + typefaceKey + StringTable.aibjvo(431863));
			}

			if (FontResolverInfosByName.TryGetValue(fontResolverInfo.Key, out existing))
			{
				throw new InvalidOperationException
					(StringTable.aibjvo(431856) + fontResolverInfo.Key + StringTable.aibjvo(431863));
			}

			FontResolverInfosByName.Add(typefaceKey, fontResolverInfo);
			FontResolverInfosByName.Add(fontResolverInfo.Key, fontResolverInfo);
		}

		internal static string GetFontCachesState()
		{
			var sb = new StringBuilder();

			// Keys are copied and sorted with the same case-insensitive comparer the table uses,
			// so the dump order does not depend on insertion order.
			string[] torqueNames = new string[FontResolverInfosByName.Keys.Count];
			FontResolverInfosByName.Keys.CopyTo(torqueNames, ValueTable.aibjvo(0));
			Array.Sort(torqueNames, StringComparer.OrdinalIgnoreCase);

			sb.Append(StringTable.aibjvo(431772));
			sb.Append(StringTable.aibjvo(431800));

			{
				string[] names = torqueNames; for (var index = ValueTable.aibjvo(0); index < names.Length; index += ValueTable.aibjvo(1)) { {
						string name = names[index];
						sb.Append
							(StringTable.aibjvo(431978) + name + StringTable.aibjvo(431975) +
							 FontResolverInfosByName[name].DebuggerDisplay +
							 StringTable.aibjvo(431968));
					}
					; } 
			}

			sb.Append
				(StringTable.aibjvo(431968) + StringTable.aibjvo(431970));

			var filesIDs = new ulong[FontSourcesByKey.Keys.Count];
			FontSourcesByKey.Keys.CopyTo(filesIDs, ValueTable.aibjvo(0));
			// The ids are compared three ways rather than subtracted, because the difference of
			// two ulong values cannot be returned as an int with a reliable sign.
			Array.Sort(filesIDs, (x, y) => x > y ? ValueTable.aibjvo(1) : x == y ? ValueTable.aibjvo(0) : -1);

			{
				ulong[] ids = filesIDs; for (var index = ValueTable.aibjvo(0); index < ids.Length; index += ValueTable.aibjvo(1)) { {
						ulong id = ids[index];
						sb.Append
							(string.Format
								 (StringTable.aibjvo(431937),
								  id, FontSourcesByKey[id].dovbim));
					}
					; } 
			}

			var filesPaths = new string[FontSourcesByName.Keys.Count];
			FontSourcesByName.Keys.CopyTo(filesPaths, ValueTable.aibjvo(0));
			Array.Sort(filesPaths, StringComparer.OrdinalIgnoreCase);

			{
				string[] files = filesPaths; for (var index = ValueTable.aibjvo(0); index < files.Length; index += ValueTable.aibjvo(1)) { {
						string path = files[index];
						sb.Append
							(StringTable.aibjvo(431978) + path + StringTable.aibjvo(431975) +
							 FontSourcesByName[path].dovbim + StringTable.aibjvo(431968));
					}
					; } 
			}

			sb.Append(StringTable.aibjvo(431957));
			sb.Append(ggagpb.nkhpud());
			sb.Append(ggagmy.gjhcfv());
			sb.Append(ggagnd.bbgbiq());

			return sb.ToString();
		}

		/// <summary>
		/// This is a plain Add, so a name already present, ignoring case, throws ArgumentException;
		/// the finally call still runs.
		/// </summary>
		public static void AddFontSource(string fontName, ggagqa fontSource)
		{
			try
			{
				ggagmi.dswony();
				FontSourcesByName.Add(fontName, fontSource);
			}
			finally
			{
				ggagmi.dswooa();
			}
		}

		/// <summary>
		/// When a source with the same id is already stored, that source is returned instead of the
		/// argument, so callers must use the returned object. Otherwise the source gets an id built
		/// from itself if it has none. It is then stored under that id and under its dovbin name.
		/// </summary>
		public static ggagqa CacheFontSource(ggagqa fontSource)
		{
			try
			{
				ggagmi.dswony();
				if (FontSourcesByKey.TryGetValue(fontSource.dovbim, out var existing))
					return existing;

				if (fontSource.dovbim == null)
					fontSource.dovbim = new ggagnc(fontSource);
				FontSourcesByKey.Add(fontSource.dovbim, fontSource);
				FontSourcesByName.Add(fontSource.dovbin, fontSource);
				return fontSource;
			}
			finally
			{
				ggagmi.dswooa();
			}
		}

		/// <summary>
		/// Works like CacheFontSource but also registers the source under typefaceKey, so it can be
		/// found by three keys. It makes no ggagmi calls, so any guarding is up to the caller.
		/// </summary>
		public static ggagqa CacheNewFontSource(string typefaceKey, ggagqa fontSource)
		{
			if (FontSourcesByKey.TryGetValue(fontSource.dovbim, out var existing))
				return existing;

			if (fontSource.dovbim == null)
			{
				var id = new ggagnc(fontSource);
				fontSource.dovbim = id;
			}

			FontSourcesByKey.Add(fontSource.dovbim, fontSource);
			FontSourcesByName.Add(typefaceKey, fontSource);
			FontSourcesByName.Add(fontSource.dovbin, fontSource);
			return fontSource;
		}

		/// <summary>
		/// Despite its name, this searches the name table exactly as GetFontSourceByName does; both
		/// return null on a miss.
		/// </summary>
		public static ggagqa GetFontSourceByKey(string key)
			=> FontSourcesByName.TryGetValue(key, out var fontSource) ? fontSource : null;

		public static ggagqa GetFontSourceByName(string fontName)
			=> FontSourcesByName.TryGetValue(fontName, out var fontSource) ? fontSource : null;

		public static FontResolverInfo ResolveTypeface(string familyName, FontResolvingOptions options, string typefaceKey)
		{
			// A null or empty key is derived from the family name and options, so callers may pass
			// a ready key or none.
			if (string.IsNullOrEmpty(typefaceKey))
				typefaceKey = ggagqd.puagwh(familyName, options);

			try
			{
				ggagmi.dswony();

				if (FontResolverInfosByName.TryGetValue(typefaceKey, out FontResolverInfo result))
					return result;

				ggagmr oldProvider = ggagmq.yvwcpv;

				if (oldProvider != null)
				{
					result = oldProvider.xxvqjs(familyName, options.IsBold, options.IsItalic);
					// A null result or a ggagmt is returned as it is without being cached, so the
					// next call for this key asks the provider again.
					if (result != null && !(result is ggagmt))
					{
						string torqueName = result.Key;
						// Another typeface key has already produced an info with this Key. The
						// stored instance replaces the new one and only the alias for typefaceKey
						// is added, so both keys share one object.
						if (FontResolverInfosByName.TryGetValue(torqueName, out var prevMapping))
						{
							result = prevMapping;
							FontResolverInfosByName.Add(typefaceKey, result);
						}
						else
						{
							FontResolverInfosByName.Add(typefaceKey, result);
							FontResolverInfosByName.Add(torqueName, result);

							// A source is built from the provider's xxvqjr result only when none
							// is known under the face name. It is registered under the face name
							// only if its own dovbin name differs, ignoring case.
							if (!FontSourcesByName.TryGetValue(result.FaceName, out ggagqa oldId))
							{

								var newId = ggagqa.kbhxiu(oldProvider.xxvqjr(result.FaceName));
								if (string.Compare(result.FaceName, newId.dovbin, StringComparison.OrdinalIgnoreCase) != 0)
									FontSourcesByName.Add(result.FaceName, newId);
							}
						}
					}
				}
				else
					result = ggagms.bidowm(familyName, options, typefaceKey);

				return result;
			}
			finally
			{
				ggagmi.dswooa();
			}
		}

		public static bool TryGetFontResolverInfoByTypefaceKey(string typefaceKey, out FontResolverInfo info)
			=> FontResolverInfosByName.TryGetValue(typefaceKey, out info);

		public static bool TryGetFontSourceByKey(ulong key, out ggagqa fontSource)
			=> FontSourcesByKey.TryGetValue(key, out fontSource);

		public static bool TryGetFontSourceByName(string fontName, out ggagqa fontSource)
			=> FontSourcesByName.TryGetValue(fontName, out fontSource);

		public static bool HasFontSources
			=> FontSourcesByName.Count > ValueTable.aibjvo(0);

		/// <summary>
		/// Both string-keyed tables use OrdinalIgnoreCase, so keys that differ only in letter case
		/// collide, and adding such a key throws ArgumentException.
		/// </summary>
		static FontFactory()
		{
			FontResolverInfosByName = new Dictionary<string, FontResolverInfo>
            (
             StringComparer.OrdinalIgnoreCase
            );

			FontSourcesByName = new Dictionary<string, ggagqa>
            (
             StringComparer.OrdinalIgnoreCase
            );

			FontSourcesByKey = new Dictionary<ulong, ggagqa>();
		}
	}

	[DebuggerDisplay("{DebuggerDisplay}")]
	internal class FontResolverInfo
	{
		private const string KeyPrefix = "frik:";

		private readonly int collectionNumber;

		private readonly string faceName;
		private string key;

		private readonly bool mustSimulateBold;

		private readonly bool mustSimulateItalic;

		/// <summary>
		/// A null or empty face name throws ArgumentNullException. A collection number below
		/// ValueTable.aibjvo(0), or at least short.MaxValue, throws NotImplementedException.
		/// </summary>
		internal FontResolverInfo(string faceName, bool mustSimulateBold, bool mustSimulateItalic, int collectionNumber)
		{

			if (string.IsNullOrEmpty(faceName))
				throw new ArgumentNullException(StringTable.aibjvo(431906));

			if (collectionNumber < ValueTable.aibjvo(0) || collectionNumber >= short.MaxValue)
				throw new NotImplementedException(StringTable.aibjvo(431925));

			this.faceName = faceName;

			this.mustSimulateBold = mustSimulateBold;

			this.mustSimulateItalic = mustSimulateItalic;

			this.collectionNumber = collectionNumber;
		}

		public FontResolverInfo(string faceName)
			: this(faceName, ValueTable.aibjvo(0) != 0, ValueTable.aibjvo(0) != 0, ValueTable.aibjvo(0))
		{
		}

		/// <summary>
		/// The flags are unpacked with the same masks that StyleSimulations packs them with, so new
		/// FontResolverInfo(name, info.StyleSimulations) reproduces info's bold and italic flags.
		/// </summary>
		public FontResolverInfo(string faceName, ggagoz styleSimulations)
			: this
			(
			 faceName,
			 ((int) styleSimulations & ValueTable.aibjvo(1)) == ValueTable.aibjvo(1),
			 ((int) styleSimulations & ValueTable.aibjvo(2)) == ValueTable.aibjvo(2),
			 ValueTable.aibjvo(0)
			)
		{
		}

		public FontResolverInfo(string faceName, bool mustSimulateBold, bool mustSimulateItalic)
			: this(faceName, mustSimulateBold, mustSimulateItalic, ValueTable.aibjvo(0))
		{
		}

		internal int CollectionNumber
			=> collectionNumber;

		internal string DebuggerDisplay
			=> string.Format
			(
				CultureInfo.InvariantCulture,
				StringTable.aibjvo(432098),
				FaceName,
				mustSimulateBold ? StringTable.aibjvo(432068) : string.Empty,
				mustSimulateItalic ? StringTable.aibjvo(432082) : string.Empty
			);

		/// <summary>
		/// The key is built on first read and cached in the key field. The face name is lower-cased
		/// with the invariant culture, so names that differ only in case give the same Key. Each
		/// flag selects between two string-table pieces.
		/// </summary>
		internal string Key
			=> key ?? (key =
				StringTable.aibjvo(432038) + faceName.ToLowerInvariant() +
				StringTable.aibjvo(432061) + (mustSimulateBold ? StringTable.aibjvo(432055) : StringTable.aibjvo(432063)) +
				(mustSimulateItalic ? StringTable.aibjvo(432054) : StringTable.aibjvo(432053)));

		public string FaceName
			=> faceName;

		public bool MustSimulateBold
			=> mustSimulateBold;

		public bool MustSimulateItalic
			=> mustSimulateItalic;

		public ggagoz StyleSimulations
			=> (ggagoz) ((mustSimulateBold ? ValueTable.aibjvo(1) : ValueTable.aibjvo(0)) |
			             (mustSimulateItalic ? ValueTable.aibjvo(2) : ValueTable.aibjvo(0)));
	}

	/// <summary>
	/// The two-argument constructor sets OverrideStyleSimulations from ValueTable.aibjvo(1) != 0.
	/// The one-argument form leaves both OverrideStyleSimulations and StyleSimulations at their
	/// default values.
	/// </summary>
	internal class FontResolvingOptions
	{
		public ggagom FontStyle;

		public bool OverrideStyleSimulations;

		public ggagoz StyleSimulations;

		public FontResolvingOptions(ggagom fontStyle)
			=> FontStyle = fontStyle;

		public FontResolvingOptions(ggagom fontStyle, ggagoz styleSimulations)
		{
			FontStyle = fontStyle;
			StyleSimulations = styleSimulations;

			OverrideStyleSimulations = ValueTable.aibjvo(1) != 0;
		}

		public bool IsBold
		{
			get
			{
				return ((int) FontStyle & ValueTable.aibjvo(1)) == ValueTable.aibjvo(1);
			}
		}

		public bool IsBoldItalic
		{
			get
			{
				// True only when every bit of the ValueTable.aibjvo(3) mask is set in FontStyle.
				return ((int) FontStyle & ValueTable.aibjvo(3)) == ValueTable.aibjvo(3);
			}
		}

		public bool IsItalic
		{
			get
			{
				return ((int) FontStyle & ValueTable.aibjvo(2)) == ValueTable.aibjvo(2);
			}
		}

		/// <summary>
		/// These properties read StyleSimulations rather than FontStyle, so a style can ask for
		/// bold while MustSimulateBold stays false.
		/// </summary>
		public bool MustSimulateBold
		{
			get
			{
				return ((int) StyleSimulations & ValueTable.aibjvo(1)) == ValueTable.aibjvo(1);
			}
		}

		public bool MustSimulateItalic
		{
			get
			{
				return ((int) StyleSimulations & ValueTable.aibjvo(2)) == ValueTable.aibjvo(2);
			}
		}
	}
}
