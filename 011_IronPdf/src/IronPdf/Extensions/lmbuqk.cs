/*
 * Holds static registries of font information and font sources. infosByName maps names to lmbuql
 * entries, and each lmbuty source is indexed both by the ulong key taken from its bhsxym and by
 * name. A lookup that misses can fall back to the resolver in lmbuqo.atwqie, which supplies new
 * entries and their sources, or to lmbuqq.ulgohs when no resolver is set. Three of the methods
 * that add entries run between paired lmbuqg.wjidbt and wjidbv calls. klpmvx(string, lmbuql), awlc
 * and the plain lookups run without that pair.
 */
#pragma warning disable 1591

namespace IronPdf.Extensions
{
	using System;
	using System.Collections.Generic;
	using System.Text;

	internal static class lmbuqk
	{
		private static readonly Dictionary<string, lmbuql> infosByName;

		private static readonly Dictionary<ulong, lmbuty> sourcesByKey;

		private static readonly Dictionary<string, lmbuty> sourcesByName;

		/// <summary>
		/// Registers one entry under both the given key and its own tkafjc name, and throws
		/// InvalidOperationException before adding anything if either name is already taken.
		/// </summary>
		internal static void klpmvx(string key, lmbuql info)
		{
			lmbuql existing;

			if (infosByName.TryGetValue(key, out existing))
			{
				throw new InvalidOperationException(lmbyha.ykscjw(394588) + key + lmbyha.ykscjw(394475));
			}

			if (infosByName.TryGetValue(info.tkafjc, out existing))
			{
				throw new InvalidOperationException(lmbyha.ykscjw(394472) + info.tkafjc + lmbyha.ykscjw(394475));
			}

			infosByName.Add(key, info);
			infosByName.Add(info.tkafjc, info);
		}

		/// <summary>
		/// Builds a text dump with info names and source names sorted case-insensitively and source
		/// keys sorted numerically, followed by the text returned by three other classes.
		/// </summary>
		internal static string klpmvx()
		{
			int index;
			StringBuilder state = new StringBuilder();

			state.Append(lmbyha.ykscjw(394448));
			state.Append(lmbyha.ykscjw(394298));

			Dictionary<string, lmbuql>.KeyCollection infoKeys = infosByName.Keys;
			string[] names = new string[infoKeys.Count];
			infoKeys.CopyTo(names, lmbyhb.ykscjw(0));
			Array.Sort(names, StringComparer.OrdinalIgnoreCase);

			for (index = lmbyhb.ykscjw(0); index < names.Length; index = index + lmbyhb.ykscjw(1))
			{
				string infoName = names[index];
				state.Append(lmbyha.ykscjw(394270) + infoName + lmbyha.ykscjw(394267) + infosByName[infoName].tkafjb + lmbyha.ykscjw(394264));
			}

			state.Append(lmbyha.ykscjw(394264));
			state.Append(lmbyha.ykscjw(394262));

			Dictionary<ulong, lmbuty>.KeyCollection sourceKeys = sourcesByKey.Keys;
			ulong[] keys = new ulong[sourceKeys.Count];
			sourceKeys.CopyTo(keys, lmbyhb.ykscjw(0));
			Array.Sort(keys, delegate(ulong left, ulong right) { if (left == right) return lmbyhb.ykscjw(0); if (left > right) return lmbyhb.ykscjw(1); return -1; });

			for (index = lmbyhb.ykscjw(0); index < keys.Length; index = index + lmbyhb.ykscjw(1))
			{
				ulong key = keys[index];
				state.Append(string.Format(lmbyha.ykscjw(394361), key, sourcesByKey[key].bhsxym));
			}

			Dictionary<string, lmbuty>.KeyCollection sourceNames = sourcesByName.Keys;
			names = new string[sourceNames.Count];
			sourceNames.CopyTo(names, lmbyhb.ykscjw(0));
			Array.Sort(names, StringComparer.OrdinalIgnoreCase);

			for (index = lmbyhb.ykscjw(0); index < names.Length; index = index + lmbyhb.ykscjw(1))
			{
				string sourceName = names[index];
				state.Append(lmbyha.ykscjw(394270) + sourceName + lmbyha.ykscjw(394267) + sourcesByName[sourceName].bhsxym + lmbyha.ykscjw(394264));
			}

			state.Append(lmbyha.ykscjw(394317));

			state.Append(lmbusz.kfbugs());
			state.Append(lmbuqw.naxeof());
			state.Append(lmburb.tldwjx());

			return state.ToString();
		}

		public static void klpmvx(string name, lmbuty source)
		{
			try
			{
				lmbuqg.wjidbt();
				// Dictionary.Add throws ArgumentException when the name is already registered.
				sourcesByName.Add(name, source);
			}
			finally
			{
				lmbuqg.wjidbv();
			}
		}

		public static lmbuty klpmvx(lmbuty source)
		{
			try
			{
				lmbuqg.wjidbt();
				lmbuty existing;
				lmbuty result;
				lmbura fontface;

				// If a source with the same key is already registered, the stored source is
				// returned instead, so callers should use the returned object.
				if (sourcesByKey.TryGetValue(source.bhsxym, out existing))
				{
					result = existing;
				}
				else
				{
					lmbura current = source.bhsxym;

					// A source without bhsxym gets a new lmbura built from itself, which then
					// serves as its ulong key.
					if (current == null)
					{
						fontface = new lmbura(source);
						source.bhsxym = fontface;
					}

					sourcesByKey.Add(source.bhsxym, source);
					sourcesByName.Add(source.bhsxyn, source);
					result = source;
				}

				return result;
			}
			finally
			{
				lmbuqg.wjidbv();
			}
		}

		/// <summary>
		/// Performs the same registration as klpmvx(lmbuty) but without wjidbt/wjidbv, and first
		/// registers the source under the extra name.
		/// </summary>
		public static lmbuty awlc(string name, lmbuty source)
		{
			lmbuty existing;

			if (sourcesByKey.TryGetValue(source.bhsxym, out existing))
			{
				return existing;
			}

			lmbura fontface = source.bhsxym;

			if (fontface == null)
			{
				fontface = new lmbura(source);
				source.bhsxym = fontface;
			}

			sourcesByName.Add(name, source);
			sourcesByKey.Add(source.bhsxym, source);
			sourcesByName.Add(source.bhsxyn, source);

			return source;
		}

		public static lmbuty klpmvx(string name)
		{
			lmbuty source;
			return sourcesByName.TryGetValue(name, out source) ? source : null;
		}

		/// <summary>
		/// Performs the same lookup as klpmvx(string) and returns null for an unknown name.
		/// </summary>
		public static lmbuty klpmvy(string name)
		{
			lmbuty source;

			if (sourcesByName.TryGetValue(name, out source))
			{
				return source;
			}

			return null;
		}

		public static lmbuql klpmvx(string familyName, lmbuqm style, string key)
		{
			// A null or empty key is derived from the family name and style through lmbuub.sdqjve.
			if (string.IsNullOrEmpty(key))
			{
				key = lmbuub.sdqjve(familyName, style);
			}

			try
			{
				lmbuqg.wjidbt();
				lmbuql info;

				if (infosByName.TryGetValue(key, out info))
				{
					return info;
				}

				lmbuqp resolver = lmbuqo.atwqie;

				if (resolver != null)
				{
					info = resolver.rjqcqz(familyName, style.mxwsno, style.mxwsnq);

					// A null result or one of type lmbuqr is returned without being stored, so the
					// next call asks the resolver again.
					if (info != null && !(info is lmbuqr))
					{
						string infoKey = info.tkafjc;
						lmbuql existing;

						if (!infosByName.TryGetValue(infoKey, out existing))
						{
							infosByName.Add(key, info);
							infosByName.Add(infoKey, info);
							lmbuty found;

							if (!sourcesByName.TryGetValue(info.tkafjd, out found))
							{
								lmbuty source = lmbuty.ftlkwf(resolver.rjqcqy(info.tkafjd));

								// The source is stored under tkafjd only when that name differs,
								// ignoring case, from the source's own bhsxyn.
								if (string.Compare(info.tkafjd, source.bhsxyn, StringComparison.OrdinalIgnoreCase) != 0)
								{
									sourcesByName.Add(info.tkafjd, source);
								}
							}
						}
						else
						{
							// When an entry already owns tkafjc, the key is mapped to the new
							// result, but the entry stored earlier is returned.
							infosByName.Add(key, info);
							info = existing;
						}
					}
				}
				else
				{
					info = lmbuqq.ulgohs(familyName, style, key);
				}

				return info;
			}
			finally
			{
				lmbuqg.wjidbv();
			}
		}

		/// <summary>
		/// These TryGet wrappers read the dictionaries without the wjidbt/wjidbv pair.
		/// </summary>
		public static bool klpmvx(string key, out lmbuql info)
		{
			return infosByName.TryGetValue(key, out info);
		}

		public static bool klpmvx(ulong key, out lmbuty source)
		{
			return sourcesByKey.TryGetValue(key, out source);
		}

		public static bool klpmvx(string name, out lmbuty source)
		{
			return sourcesByName.TryGetValue(name, out source);
		}

		/// <summary>
		/// True once at least one source is registered by name.
		/// </summary>
		public static bool hpsoej
		{
			get
			{
				return sourcesByName.Count > lmbyhb.ykscjw(0);
			}
		}
	}
}
