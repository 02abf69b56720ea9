/*
 * Holds a static registry of font entries (xmuywe) and font sources (xmuyzx). Entries live in one
 * case-insensitive map under both a lookup key and their own yrjevo name, and sources are indexed
 * by numeric hmxtdg id and by name. nfdrhj is the resolving lookup: on a miss it asks the resolver
 * in xmuywh.yyauya for an entry, caches it, and loads its source if no source of that name is
 * known; without a resolver it defers to xmuywj.gwnkqk. Registration uses Dictionary.Add, so a
 * repeated name or id throws, and only some methods bracket access with xmuzcq.afrbdh and afrbdj.
 */
using System;
using System.Collections.Generic;

namespace IronPdf.Extensions
{
	internal static class xmuywd
	{
		static xmuywd()
		{
			xmuywd.cache = new Dictionary<string, xmuywe>(StringComparer.OrdinalIgnoreCase);
			xmuywd.sourcesById = new Dictionary<ulong, xmuyzx>();
			xmuywd.sourcesByName = new Dictionary<string, xmuyzx>(StringComparer.OrdinalIgnoreCase);
		}

		/// <summary>
		/// Both names are checked before either Add, so a conflict leaves the map unchanged instead
		/// of half-registered.
		/// </summary>
		internal static void nfdrhc(string name, xmuywe entry)
		{
			xmuywe existing;
			if (xmuywd.cache.TryGetValue(name, out existing)) {
				throw new InvalidOperationException(xmuzql.dmgoay("", 58585) + name + xmuzql.dmgoay("", 61350));
			}
			if (xmuywd.cache.TryGetValue(entry.yrjevo, out existing)) {
				throw new InvalidOperationException(xmuzql.dmgoay("", 62155) + entry.yrjevo + xmuzql.dmgoay("", 61350));
			}
			xmuywd.cache.Add(name, entry);
			xmuywd.cache.Add(entry.yrjevo, entry);
		}

		public static void nfdrhe(string name, xmuyzx source)
		{
			try {
				xmuzcq.afrbdh();
				xmuywd.sourcesByName.Add(name, source);
			}
			finally {
				xmuzcq.afrbdj();
			}
		}

		public static xmuyzx nfdrhf(xmuyzx source)
		{
			xmuyzx result;
			try {
				xmuzcq.afrbdh();
				xmuyzx existing;
				// A source whose id is already registered wins: the argument is discarded and the
				// stored one is returned, so callers must use the result.
				if (xmuywd.sourcesById.TryGetValue(source.hmxtdg, out existing)) {
					result = existing;
				} else {
					if (source.hmxtdf == null) {
						source.hmxtdf = new xmuywt(source);
					}
					xmuywd.sourcesById.Add(source.hmxtdg, source);
					result = source;
					xmuywd.sourcesByName.Add(source.hmxtdi, source);
				}
			}
			finally {
				xmuzcq.afrbdj();
			}
			return result;
		}

		public static xmuyzx nfdrhg(string name, xmuyzx source)
		{
			xmuyzx existing;
			if (xmuywd.sourcesById.TryGetValue(source.hmxtdg, out existing)) {
				return existing;
			}
			if (source.hmxtdf == null) {
				source.hmxtdf = new xmuywt(source);
			}
			// Unlike nfdrhf, this also registers the source under the extra name and runs without
			// the afrbdh and afrbdj calls.
			xmuywd.sourcesByName.Add(name, source);
			xmuywd.sourcesById.Add(source.hmxtdg, source);
			xmuywd.sourcesByName.Add(source.hmxtdi, source);
			return source;
		}

		public static xmuyzx nfdrhh(string name)
		{
			xmuyzx result;
			if (!xmuywd.sourcesByName.TryGetValue(name, out result)) {
				return null;
			}
			return result;
		}

		public static xmuyzx nfdrhi(string name)
		{
			xmuyzx result;
			if (!xmuywd.sourcesByName.TryGetValue(name, out result)) {
				return null;
			}
			return result;
		}

		public static xmuywe nfdrhj(string name, xmuywf settings, string key)
		{
			if (string.IsNullOrEmpty(key)) {
				// A null or empty key is derived from the name and settings by xmuzaa.xyvoki.
				key = xmuzaa.xyvoki(name, settings);
			}
			try {
				xmuzcq.afrbdh();
				xmuywe entry;
				if (xmuywd.cache.TryGetValue(key, out entry)) {
					return entry;
				}
				xmuywi resolver = xmuywh.yyauya;
				if (resolver != null) {
					entry = resolver.qbobrl(name, settings.olnhve, settings.olnhvg);
					// A null result, or one of type xmuywk, is returned as it is without being
					// cached, so the next call asks the resolver again.
					if (entry != null && !(entry is xmuywk)) {
						if (settings.gcwtcs) {
							// With gcwtcs set, the resolved entry is rebuilt with olnhvh and
							// olnhvi from the settings, keeping its yrjevp and yrjevm.
							entry = new xmuywe(entry.yrjevp, settings.olnhvh, settings.olnhvi, entry.yrjevm);
						}
						string entryName = entry.yrjevo;
						xmuywe known;
						// Another key may already have produced an entry with the same name;
						// reusing it keeps one object per name in the cache.
						if (xmuywd.cache.TryGetValue(entryName, out known)) {
							entry = known;
							xmuywd.cache.Add(key, entry);
						} else {
							xmuywd.cache.Add(key, entry);
							xmuywd.cache.Add(entryName, entry);
							xmuyzx source;
							if (!xmuywd.sourcesByName.TryGetValue(entry.yrjevp, out source)) {
								xmuyzx loaded = xmuyzx.exydpp(resolver.qbobrk(entry.yrjevp));
								// The loaded source is stored under yrjevp only when that name
								// differs from its own hmxtdi under the given comparison; it is
								// not otherwise registered here.
								if (string.Compare(entry.yrjevp, loaded.hmxtdi, (StringComparison)xmuzqi.dmgoao(27)) != 0) {
									xmuywd.sourcesByName.Add(entry.yrjevp, loaded);
								}
							}
						}
					}
				} else {
					entry = xmuywj.gwnkqk(name, settings, key);
				}
				return entry;
			}
			finally {
				xmuzcq.afrbdj();
			}
		}

		public static bool nfdrhk(string name, out xmuywe entry)
		{
			return xmuywd.cache.TryGetValue(name, out entry);
		}

		public static bool nfdrhl(ulong id, out xmuyzx source)
		{
			return xmuywd.sourcesById.TryGetValue(id, out source);
		}

		public static bool nfdrhm(string name, out xmuyzx source)
		{
			return xmuywd.sourcesByName.TryGetValue(name, out source);
		}

		public static bool leixvc
		{
			get
			{
				// This is true once any source has been registered by name.
				return xmuywd.sourcesByName.Count > xmuzqi.dmgoao(0);
			}
		}

		private static readonly Dictionary<string, xmuywe> cache;

		private static readonly Dictionary<ulong, xmuyzx> sourcesById;

		private static readonly Dictionary<string, xmuyzx> sourcesByName;
	}
}
