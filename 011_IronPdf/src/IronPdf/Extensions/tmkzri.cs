/*
 * Builds a keyed table of tmkznf lookups from a stream of elements and characters. xmigvh reads
 * each element's name and either copies an attribute value into one of the text fields or switches
 * readMode. xmigvf appends incoming characters to the field that readMode selects, and xmigvg
 * commits the gathered entry when the mode is primary-name. A commit can register the names with
 * the registry taken from the context and, when the context allows, resolves a tmkznf and stores
 * it under keyName, where mlvemw later reads it.
 */
using System;
using System.Collections;
using IronPdf;

namespace IronPdf.Extensions
{
	internal sealed class tmkzri : tmkzrf
	{
		private const string DefaultNumberText = "0";

		private const int ModeAlternateName = 1;

		private const int ModeReservedFour = 4;

		private const int ModeIgnored = 5;

		private const int ModeReservedTwo = 2;

		private const int ModePrimaryName = 0;

		private const int ModeContent = 3;

		private int numberValue;

		/// <summary>
		/// Maps keyName to the resolved tmkznf. A later commit with the same key replaces the
		/// earlier value, and mlvemw returns null for a key never committed.
		/// </summary>
		private Hashtable entries;

		private int countValue;

		/// <summary>
		/// Taken from the context in Initialize and stays unset when no context was given.
		/// </summary>
		private tmkzqv registry;

		/// <summary>
		/// Selects the field xmigvf appends to. Only the primary-name, alternate-name and content
		/// modes collect characters; the other modes drop them.
		/// </summary>
		private int readMode;

		private string styleText = string.Empty;

		private string descriptionText = string.Empty;

		private string alternateName = string.Empty;

		private string kindText = string.Empty;

		private string primaryName = string.Empty;

		private string keyName = string.Empty;

		private string contentText = string.Empty;

		private string tagText = string.Empty;

		private string groupText = string.Empty;

		public tmkzri() : base((tmkzqw)null)
		{
		}

		public tmkzri(tmkzqw context) : base(context)
		{
			styleText = string.Empty;
			descriptionText = string.Empty;
			alternateName = string.Empty;
			kindText = string.Empty;
			primaryName = string.Empty;
			keyName = string.Empty;
			contentText = string.Empty;
			tagText = string.Empty;
			groupText = string.Empty;
			// CommitEntry reads rlybjg without a null check, so a context must be set here or
			// through xmigvk before any entry is committed.
			Initialize(tmless.cilcdv(2) != 0);
		}

		/// <summary>
		/// Looks the name up and, while the result's dsxiwb is null, cuts the name back to the part
		/// before the last separator and tries again, so a qualified name falls back to ever
		/// shorter prefixes. If no prefix resolves, the last lookup result is returned with dsxiwb
		/// still null, which callers test.
		/// </summary>
		private tmkznf ResolveByName(string name)
		{
			tmkznf found = null;
			int index = -1;
			do
			{
				found = tmkzng.gwckxt(name);
				if (found.dsxiwb != null)
				{
					return found;
				}
				index = name.LastIndexOf(tmlesr.cilcds(488910), (StringComparison)tmless.cilcdv(1));
				if (index > tmless.cilcdv(0))
				{
					name = name.Substring(tmless.cilcdv(0), index);
				}
			}
			while (index > tmless.cilcdv(0));
			return found;
		}

		private void ResetLookup()
		{
			tmkzng.gwckyl();
		}

		/// <summary>
		/// A new table replaces the old one, so entries gathered under an earlier context are
		/// dropped before a fresh registry is fetched.
		/// </summary>
		private void Initialize(bool resetLookup)
		{
			entries = new Hashtable();
			if (rlybjg != null)
			{
				registry = rlybjg.uannoo();
			}
			xmigvl();
			if (resetLookup)
			{
				ResetLookup();
			}
		}

		private void CommitEntry()
		{
			// Trimming first means a whitespace-only name counts as empty. These early returns
			// also skip the xmigvl call at the end.
			primaryName = primaryName.Trim();
			if (primaryName.Length == 0)
			{
				return;
			}
			if (keyName.Length == 0)
			{
				return;
			}
			// Keeps only the text before the first marker for both registration and lookup.
			if (primaryName.Length > tmless.cilcdv(0) && primaryName.IndexOf(tmlesr.cilcds(488904), (StringComparison)tmless.cilcdv(1)) >= tmless.cilcdv(0))
			{
				primaryName = primaryName.Substring(tmless.cilcdv(0), primaryName.IndexOf(tmlesr.cilcds(488904), (StringComparison)tmless.cilcdv(1)));
			}
			if (rlybjg.uannpd())
			{
				// Registers the primary name under keyName with the style number, using a default
				// text when no style was set. If the registry reports failure and an alternate
				// name exists, that name is registered instead. int.Parse throws FormatException
				// when the style is not a whole number.
				if (!registry.rvaegl(keyName, primaryName, int.Parse((styleText == string.Empty) ? tmlesr.cilcds(488906) : styleText)) && alternateName.Length > tmless.cilcdv(0))
				{
					registry.rvaegl(keyName, alternateName, int.Parse((styleText == string.Empty) ? tmlesr.cilcds(488906) : styleText));
				}
			}
			if (rlybjg.uannpc())
			{
				string lookupName = primaryName;
				tmkznf found = ResolveByName(lookupName);
				// The alternate name is tried only after the primary name and all its prefixes
				// fail to resolve.
				if (found.dsxiwb == null && alternateName.Length > tmless.cilcdv(0))
				{
					found = ResolveByName(alternateName);
				}
				if (found.dsxiwb == null)
				{
					// As a last resort, the name is matched as a substring of several fixed
					// candidates in order, and the first candidate containing it is looked up. If
					// none matches, the second candidate is the default. lookupName is never empty
					// here because of the length check above.
					if (tmlesr.cilcds(488948).IndexOf(lookupName, (StringComparison)tmless.cilcdv(3)) > -1)
					{
						found = tmkzng.gwckxt(tmlesr.cilcds(488948));
					}
					else if (tmlesr.cilcds(488956).IndexOf(lookupName, (StringComparison)tmless.cilcdv(3)) > -1)
					{
						found = tmkzng.gwckxt(tmlesr.cilcds(488956));
					}
					else if (tmlesr.cilcds(488934).IndexOf(lookupName, (StringComparison)tmless.cilcdv(3)) > -1)
					{
						found = tmkzng.gwckxt(tmlesr.cilcds(488934));
					}
					else if (tmlesr.cilcds(488940).IndexOf(lookupName, (StringComparison)tmless.cilcdv(3)) > -1)
					{
						found = tmkzng.gwckxt(tmlesr.cilcds(488940));
					}
					else if (tmlesr.cilcds(488939).IndexOf(lookupName, (StringComparison)tmless.cilcdv(3)) > -1)
					{
						found = tmkzng.gwckxt(tmlesr.cilcds(488939));
					}
					else
					{
						found = tmkzng.gwckxt(tmlesr.cilcds(488956));
					}
				}
				// Stored even when the fallback lookup's dsxiwb is null.
				entries[keyName] = found;
			}
			xmigvl();
		}

		public override bool xmigve()
		{
			return tmless.cilcdv(2) != 0;
		}

		public tmkznf mlvemw(string key)
		{
			return (tmkznf)entries[key];
		}

		public override bool xmigvf(int character)
		{
			switch (readMode)
			{
			case ModePrimaryName:
				primaryName += ((char)character).ToString();
				break;
			case ModeAlternateName:
				alternateName += ((char)character).ToString();
				break;
			case ModeContent:
				contentText += ((char)character).ToString();
				break;
			}
			return tmless.cilcdv(2) != 0;
		}

		public override bool xmigvg()
		{
			// Only ending text in primary-name mode commits the entry. Every call resets readMode
			// afterwards.
			if (readMode == 0)
			{
				CommitEntry();
			}
			readMode = tmless.cilcdv(0);
			return tmless.cilcdv(2) != 0;
		}

		/// <summary>
		/// Compares the element name against fixed names one at a time. The checks are separate ifs
		/// rather than else-ifs, so when several of them set readMode the last match wins. The
		/// uhhbhl attribute feeds key, style, count, number and description; other names set kind,
		/// tag or group to fixed text. The element is kept in rlybje whether or not anything
		/// matched.
		/// </summary>
		public override bool xmigvh(tmkzrq element)
		{
			bool result = tmless.cilcdv(2) != 0;
			if (element.uhhbhf.Equals(tmlesr.cilcds(488856)))
			{
				mlvend(element.uhhbhl);
				result = tmless.cilcdv(2) != 0;
			}
			if (element.uhhbhf.Equals(tmlesr.cilcds(488858)))
			{
				mlvemy(element.uhhbhl);
				result = tmless.cilcdv(2) != 0;
			}
			if (element.uhhbhf.Equals(tmlesr.cilcds(488835)))
			{
				mlvenb(tmlesr.cilcds(488840));
				result = tmless.cilcdv(2) != 0;
			}
			if (element.uhhbhf.Equals(tmlesr.cilcds(488886)))
			{
				mlvenb(tmlesr.cilcds(488840));
				result = tmless.cilcdv(2) != 0;
			}
			if (element.uhhbhf.Equals(tmlesr.cilcds(488893)))
			{
				mlvenb(tmlesr.cilcds(488868));
				result = tmless.cilcdv(2) != 0;
			}
			if (element.uhhbhf.Equals(tmlesr.cilcds(488866)))
			{
				mlvenb(tmlesr.cilcds(488874));
				result = tmless.cilcdv(2) != 0;
			}
			if (element.uhhbhf.Equals(tmlesr.cilcds(488785)))
			{
				mlvenb(tmlesr.cilcds(488793));
				result = tmless.cilcdv(2) != 0;
			}
			if (element.uhhbhf.Equals(tmlesr.cilcds(488768)))
			{
				mlvenb(tmlesr.cilcds(488783));
				result = tmless.cilcdv(2) != 0;
			}
			if (element.uhhbhf.Equals(tmlesr.cilcds(488821)))
			{
				mlvenb(tmlesr.cilcds(488819));
				result = tmless.cilcdv(2) != 0;
			}
			if (element.uhhbhf.Equals(tmlesr.cilcds(488824)))
			{
				mlvenb(tmlesr.cilcds(488806));
				result = tmless.cilcdv(2) != 0;
			}
			if (element.uhhbhf.Equals(tmlesr.cilcds(488803)))
			{
				mlvene(element.uhhbhl);
				result = tmless.cilcdv(2) != 0;
			}
			if (element.uhhbhf.Equals(tmlesr.cilcds(488808)))
			{
				mlvemx(element.uhhbhl);
				result = tmless.cilcdv(2) != 0;
			}
			if (element.uhhbhf.Equals(tmlesr.cilcds(488726)))
			{
				mlvenf(tmlesr.cilcds(488726));
				result = tmless.cilcdv(2) != 0;
			}
			if (element.uhhbhf.Equals(tmlesr.cilcds(488735)))
			{
				mlvenf(tmlesr.cilcds(488735));
				result = tmless.cilcdv(2) != 0;
			}
			if (element.uhhbhf.Equals(tmlesr.cilcds(488704)))
			{
				mlvenf(tmlesr.cilcds(488704));
				result = tmless.cilcdv(2) != 0;
			}
			if (element.uhhbhf.Equals(tmlesr.cilcds(488713)))
			{
				mlvenf(tmlesr.cilcds(488713));
				result = tmless.cilcdv(2) != 0;
			}
			if (element.uhhbhf.Equals(tmlesr.cilcds(488754)))
			{
				mlvenf(tmlesr.cilcds(488754));
				result = tmless.cilcdv(2) != 0;
			}
			if (element.uhhbhf.Equals(tmlesr.cilcds(488763)))
			{
				mlvenf(tmlesr.cilcds(488763));
				result = tmless.cilcdv(2) != 0;
			}
			if (element.uhhbhf.Equals(tmlesr.cilcds(488748)))
			{
				mlvenf(tmlesr.cilcds(488748));
				result = tmless.cilcdv(2) != 0;
			}
			if (element.uhhbhf.Equals(tmlesr.cilcds(486101)))
			{
				mlvenf(tmlesr.cilcds(486101));
				result = tmless.cilcdv(2) != 0;
			}
			if (element.uhhbhf.Equals(tmlesr.cilcds(486110)))
			{
				readMode = tmless.cilcdv(5);
				result = tmless.cilcdv(2) != 0;
			}
			if (element.uhhbhf.Equals(tmlesr.cilcds(486085)))
			{
				readMode = tmless.cilcdv(4);
				result = tmless.cilcdv(2) != 0;
			}
			if (element.uhhbhf.Equals(tmlesr.cilcds(486083)))
			{
				readMode = tmless.cilcdv(2);
				result = tmless.cilcdv(2) != 0;
			}
			if (element.uhhbhf.Equals(tmlesr.cilcds(486088)))
			{
				readMode = tmless.cilcdv(1);
				result = tmless.cilcdv(2) != 0;
			}
			if (element.uhhbhf.Equals(tmlesr.cilcds(486128)))
			{
				mlveng(tmlesr.cilcds(486128));
				result = tmless.cilcdv(2) != 0;
			}
			if (element.uhhbhf.Equals(tmlesr.cilcds(486142)))
			{
				mlveng(tmlesr.cilcds(486142));
				result = tmless.cilcdv(2) != 0;
			}
			if (element.uhhbhf.Equals(tmlesr.cilcds(486088)))
			{
				readMode = tmless.cilcdv(3);
				result = tmless.cilcdv(2) != 0;
			}
			if (element.uhhbhf.Equals(tmlesr.cilcds(486113)))
			{
				mlvemz(element.uhhbhl);
				result = tmless.cilcdv(2) != 0;
			}
			rlybje = element;
			return result;
		}

		public override bool xmigvi()
		{
			return tmless.cilcdv(2) != 0;
		}

		public override bool xmigvj()
		{
			return tmless.cilcdv(2) != 0;
		}

		/// <summary>
		/// int.Parse throws on a non-numeric or out-of-range attribute. mlvene behaves the same way
		/// for countValue.
		/// </summary>
		public void mlvemx(string value)
		{
			numberValue = int.Parse(value);
		}

		public void mlvemy(string value)
		{
			// An empty style is replaced by a fixed default, so CommitEntry's empty-style fallback
			// applies only when no style element was seen.
			if (value.Length == 0)
			{
				value = tmlesr.cilcds(486125);
			}
			styleText = value;
		}

		public void mlvemz(string value)
		{
			descriptionText = value;
		}

		public void mlvena(string value)
		{
			alternateName = value;
		}

		public void mlvenb(string value)
		{
			kindText = value;
		}

		public void mlvenc(string value)
		{
			primaryName = value;
		}

		public void mlvend(string value)
		{
			keyName = value;
		}

		public override void xmigvk(tmkzqw context)
		{
			// Passing the same context again returns early, since reinitializing would discard the
			// collected entries and fetch a new registry.
			if (rlybjg != null && rlybjg.Equals(context))
			{
				return;
			}
			rlybjg = context;
			Initialize(tmless.cilcdv(2) != 0);
		}

		public void mlvene(string value)
		{
			countValue = int.Parse(value);
		}

		public void mlvenf(string value)
		{
			tagText = value;
		}

		public void mlveng(string value)
		{
			groupText = value;
		}
	}
}
