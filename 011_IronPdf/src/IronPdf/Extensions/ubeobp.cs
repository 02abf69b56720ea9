/*
 * Builds a lookup from keys to resolved ubenxm entries by handling the element events that ubeobm
 * passes in. yopgbt reads each tag's name: some names copy the tag's value into a field such as
 * the key or size text, and others switch the state. The state decides which text buffer yopgbr
 * appends characters to. When yopgbs runs in state 0, Commit registers the collected name with the
 * owner's registry, resolves it to an ubenxm and stores it under the key, where rlqeok can look it
 * up. yopgbw changes the owner and rebuilds the table and registry.
 */
using System;
using System.Collections;

namespace IronPdf.Extensions
{
	internal sealed class ubeobp : ubeobm
	{
		private const string DefaultNumber = "0";

		private const int StateFallback = 1;

		private const int StateReserved = 4;

		private const int StateSkip = 5;

		private const int StateIgnored = 2;

		private const int StateName = 0;

		private const int StateText = 3;

		private int number;

		/// <summary>
		/// Key to ubenxm, written by Commit and read by rlqeok; later commits for the same key
		/// overwrite earlier ones, and Reset replaces the whole table.
		/// </summary>
		private Hashtable attributesByKey;

		private int port;

		private ubeobc registry;

		/// <summary>
		/// Selects the buffer for yopgbr: 0 appends to attributeName, 1 to fallbackName and 3 to
		/// text; any other value drops the character.
		/// </summary>
		private int state;

		/// <summary>
		/// Parsed with int.Parse in Commit, so a non-numeric value makes Commit throw a
		/// FormatException.
		/// </summary>
		private string sizeText = string.Empty;

		private string publicId = string.Empty;

		private string fallbackName = string.Empty;

		private string docType = string.Empty;

		private string attributeName = string.Empty;

		private string key = string.Empty;

		private string text = string.Empty;

		private string requiredValue = string.Empty;

		private string docTypeName = string.Empty;

		/// <summary>
		/// Does not call Reset, so attributesByKey stays null and rlqeok throws until yopgbw has
		/// run.
		/// </summary>
		public ubeobp(): base(default(ubeobd))
		{
		}

		public ubeobp(ubeobd owner): base(owner)
		{
			sizeText = string.Empty;
			publicId = string.Empty;
			fallbackName = string.Empty;
			docType = string.Empty;
			attributeName = string.Empty;
			key = string.Empty;
			text = string.Empty;
			requiredValue = string.Empty;
			docTypeName = string.Empty;
			Reset(ubepde.sqfaer(1) != 0);
		}

		/// <summary>
		/// Tries the full name first, then shorter prefixes made by cutting at the last separator,
		/// and returns the first match whose exdqwh is set.
		/// </summary>
		private ubenxm FindAttribute(string name)
		{
			ubenxm attribute = null;
			int index = -1;
			do
			{
				attribute = ubenxn.yiw(name);
				if (attribute.exdqwh != null)
				{
					return attribute;
				}
				// Each pass cuts at the last separator, so a name holding two separators is tried
				// at three lengths, longest first.
				index = name.LastIndexOf(ubepdf.movqyv("", 58898), (StringComparison)ubepde.sqfaer(3));
				if (index > ubepde.sqfaer(0))
				{
					name = name.Substring(ubepde.sqfaer(0), index);
				}
			}
			while (index > ubepde.sqfaer(0));
			// May return an entry whose exdqwh is null, so callers must test exdqwh rather than
			// the reference.
			return attribute;
		}

		private void Prepare()
		{
			ubenxn.gabwtp();
		}

		/// <summary>
		/// Replaces the lookup table, so keys from the previous owner are gone; the registry is
		/// refreshed only when an owner is present.
		/// </summary>
		private void Reset(bool prepare)
		{
			attributesByKey = new Hashtable();
			if (qorfll != null)
			{
				registry = qorfll.ylj();
			}
			yopgbx();
			if (prepare)
			{
				Prepare();
			}
		}

		/// <summary>
		/// Runs at the end of a state-0 element and turns the collected buffers into a registry
		/// entry and a lookup entry.
		/// </summary>
		private void Commit()
		{
			string attName = default(string);
			ubenxm att = default(ubenxm);
			attributeName = attributeName.Trim();
			// The early returns skip yopgbx, so the buffers are not cleared here when the name or
			// the key is empty.
			if (attributeName.Length == 0)
			{
				return;
			}
			if (key.Length == 0)
			{
				return;
			}
			// Keeps only the part before the first separator, so a suffix after it plays no part
			// in registration or lookup.
			if (attributeName.Length > ubepde.sqfaer(0) && attributeName.IndexOf(ubepdf.movqyv("", 60392), (StringComparison)ubepde.sqfaer(3)) >= ubepde.sqfaer(0))
			{
				attributeName = attributeName.Substring(ubepde.sqfaer(0), attributeName.IndexOf(ubepdf.movqyv("", 60392), (StringComparison)ubepde.sqfaer(3)));
			}
			if (qorfll.ylr())
			{
				// If registering the main name fails and a fallback name exists, the fallback is
				// registered with the same size; an empty sizeText falls back to a fixed literal.
				if (!registry.dgvoqf(key, attributeName, int.Parse((!(sizeText == string.Empty)) ? sizeText : ubepdf.movqyv("", 59407))) && fallbackName.Length > ubepde.sqfaer(0))
				{
					registry.dgvoqf(key, fallbackName, int.Parse((!(sizeText == string.Empty)) ? sizeText : ubepdf.movqyv("", 59407)));
				}
			}
			if (qorfll.ylp())
			{
				attName = attributeName;
				att = FindAttribute(attName);
				// Lookup order: the main name with its prefixes, then the fallback name with its
				// prefixes, then the fixed candidate names below.
				bool found = att.exdqwh != null;
				if (!found && fallbackName.Length > ubepde.sqfaer(0))
				{
					att = FindAttribute(fallbackName);
				}
				if (att.exdqwh == null)
				{
					// The test checks whether a candidate string contains attName, not the
					// reverse, and the first candidate that matches wins; if none matches, the
					// default is the same name as the second candidate.
					if (ubepdf.movqyv("", 58771).IndexOf(attName, (StringComparison)ubepde.sqfaer(28)) > -1)
					{
						att = ubenxn.yiw(ubepdf.movqyv("", 58771));
					}
					else if (ubepdf.movqyv("", 63197).IndexOf(attName, (StringComparison)ubepde.sqfaer(28)) > -1)
					{
						att = ubenxn.yiw(ubepdf.movqyv("", 63197));
					}
					else if (ubepdf.movqyv("", 63432).IndexOf(attName, (StringComparison)ubepde.sqfaer(28)) > -1)
					{
						att = ubenxn.yiw(ubepdf.movqyv("", 63432));
					}
					else if (ubepdf.movqyv("", 58301).IndexOf(attName, (StringComparison)ubepde.sqfaer(28)) > -1)
					{
						att = ubenxn.yiw(ubepdf.movqyv("", 58301));
					}
					else if (ubepdf.movqyv("", 63125).IndexOf(attName, (StringComparison)ubepde.sqfaer(28)) > -1)
					{
						att = ubenxn.yiw(ubepdf.movqyv("", 63125));
					}
					else
					{
						att = ubenxn.yiw(ubepdf.movqyv("", 63197));
					}
				}
				attributesByKey[key] = att;
			}
			// Clears the per-element state only after a successful commit.
			yopgbx();
		}

		public override bool yopgbq()
		{
			return ubepde.sqfaer(1) != 0;
		}

		public ubenxm rlqeok(string key)
		{
			return (ubenxm)attributesByKey[key];
		}

		public override bool yopgbr(int c)
		{
			// Characters always go into the buffer chosen by the last state-setting tag, until
			// yopgbs runs.
			switch (state)
			{
			case 0:
				attributeName += ((char)c).ToString();
				break;
			case 1:
				fallbackName += ((char)c).ToString();
				break;
			case 3:
				text += ((char)c).ToString();
				break;
			case 5:
				break;
			}
			return ubepde.sqfaer(1) != 0;
		}

		public override bool yopgbs()
		{
			// Only state 0 commits; whatever the state, it goes back to sqfaer(0) afterwards.
			if (state == 0)
			{
				Commit();
			}
			state = ubepde.sqfaer(0);
			return ubepde.sqfaer(1) != 0;
		}

		public override bool yopgbt(ubeobx tag)
		{
			bool result = ubepde.sqfaer(1) != 0;
			// The tests are independent ifs, not else-ifs, so every matching branch runs and a
			// later state assignment overrides an earlier one.
			if (tag.tcigxp.Equals(ubepdf.movqyv("", 61260)))
			{
				rlqeop(tag.tcigxv);
				result = ubepde.sqfaer(1) != 0;
			}
			if (tag.tcigxp.Equals(ubepdf.movqyv("", 58127)))
			{
				ymf(tag.tcigxv);
				result = ubepde.sqfaer(1) != 0;
			}
			if (tag.tcigxp.Equals(ubepdf.movqyv("", 59222)))
			{
				rlqeon(ubepdf.movqyv("", 58971));
				result = ubepde.sqfaer(1) != 0;
			}
			if (tag.tcigxp.Equals(ubepdf.movqyv("", 58499)))
			{
				rlqeon(ubepdf.movqyv("", 58971));
				result = ubepde.sqfaer(1) != 0;
			}
			if (tag.tcigxp.Equals(ubepdf.movqyv("", 57516)))
			{
				rlqeon(ubepdf.movqyv("", 63495));
				result = ubepde.sqfaer(1) != 0;
			}
			if (tag.tcigxp.Equals(ubepdf.movqyv("", 59512)))
			{
				rlqeon(ubepdf.movqyv("", 58854));
				result = ubepde.sqfaer(1) != 0;
			}
			if (tag.tcigxp.Equals(ubepdf.movqyv("", 57842)))
			{
				rlqeon(ubepdf.movqyv("", 59291));
				result = ubepde.sqfaer(1) != 0;
			}
			if (tag.tcigxp.Equals(ubepdf.movqyv("", 63195)))
			{
				rlqeon(ubepdf.movqyv("", 58467));
				result = ubepde.sqfaer(1) != 0;
			}
			if (tag.tcigxp.Equals(ubepdf.movqyv("", 61909)))
			{
				rlqeon(ubepdf.movqyv("", 61779));
				result = ubepde.sqfaer(1) != 0;
			}
			if (tag.tcigxp.Equals(ubepdf.movqyv("", 61147)))
			{
				rlqeon(ubepdf.movqyv("", 60611));
				result = ubepde.sqfaer(1) != 0;
			}
			if (tag.tcigxp.Equals(ubepdf.movqyv("", 63561)))
			{
				rlqeoq(tag.tcigxv);
				result = ubepde.sqfaer(1) != 0;
			}
			if (tag.tcigxp.Equals(ubepdf.movqyv("", 59528)))
			{
				yme(tag.tcigxv);
				result = ubepde.sqfaer(1) != 0;
			}
			if (tag.tcigxp.Equals(ubepdf.movqyv("", 62990)))
			{
				rlqeor(ubepdf.movqyv("", 62990));
				result = ubepde.sqfaer(1) != 0;
			}
			if (tag.tcigxp.Equals(ubepdf.movqyv("", 61575)))
			{
				rlqeor(ubepdf.movqyv("", 61575));
				result = ubepde.sqfaer(1) != 0;
			}
			if (tag.tcigxp.Equals(ubepdf.movqyv("", 59784)))
			{
				rlqeor(ubepdf.movqyv("", 59784));
				result = ubepde.sqfaer(1) != 0;
			}
			if (tag.tcigxp.Equals(ubepdf.movqyv("", 60608)))
			{
				rlqeor(ubepdf.movqyv("", 60608));
				result = ubepde.sqfaer(1) != 0;
			}
			if (tag.tcigxp.Equals(ubepdf.movqyv("", 63594)))
			{
				rlqeor(ubepdf.movqyv("", 63594));
				result = ubepde.sqfaer(1) != 0;
			}
			if (tag.tcigxp.Equals(ubepdf.movqyv("", 57745)))
			{
				rlqeor(ubepdf.movqyv("", 57745));
				result = ubepde.sqfaer(1) != 0;
			}
			if (tag.tcigxp.Equals(ubepdf.movqyv("", 60065)))
			{
				rlqeor(ubepdf.movqyv("", 60065));
				result = ubepde.sqfaer(1) != 0;
			}
			if (tag.tcigxp.Equals(ubepdf.movqyv("", 62015)))
			{
				rlqeor(ubepdf.movqyv("", 62015));
				result = ubepde.sqfaer(1) != 0;
			}
			if (tag.tcigxp.Equals(ubepdf.movqyv("", 59201)))
			{
				state = ubepde.sqfaer(6);
				result = ubepde.sqfaer(1) != 0;
			}
			if (tag.tcigxp.Equals(ubepdf.movqyv("", 60644)))
			{
				state = ubepde.sqfaer(2);
				result = ubepde.sqfaer(1) != 0;
			}
			if (tag.tcigxp.Equals(ubepdf.movqyv("", 61689)))
			{
				state = ubepde.sqfaer(1);
				result = ubepde.sqfaer(1) != 0;
			}
			if (tag.tcigxp.Equals(ubepdf.movqyv("", 57890)))
			{
				state = ubepde.sqfaer(3);
				result = ubepde.sqfaer(1) != 0;
			}
			if (tag.tcigxp.Equals(ubepdf.movqyv("", 63173)))
			{
				rlqeos(ubepdf.movqyv("", 63173));
				result = ubepde.sqfaer(1) != 0;
			}
			if (tag.tcigxp.Equals(ubepdf.movqyv("", 57513)))
			{
				rlqeos(ubepdf.movqyv("", 57513));
				result = ubepde.sqfaer(1) != 0;
			}
			// The same name is tested for the state change above, so for that tag this assignment
			// is the one that takes effect.
			if (tag.tcigxp.Equals(ubepdf.movqyv("", 57890)))
			{
				state = ubepde.sqfaer(28);
				result = ubepde.sqfaer(1) != 0;
			}
			if (tag.tcigxp.Equals(ubepdf.movqyv("", 58295)))
			{
				rlqeol(tag.tcigxv);
				result = ubepde.sqfaer(1) != 0;
			}
			// Every tag is recorded in qorflj, whether or not any name matched.
			qorflj = tag;
			return result;
		}

		public override bool yopgbu()
		{
			return ubepde.sqfaer(1) != 0;
		}

		public override bool yopgbv()
		{
			return ubepde.sqfaer(1) != 0;
		}

		/// <summary>
		/// int.Parse throws on a non-numeric argument.
		/// </summary>
		public void yme(string args)
		{
			number = int.Parse(args);
		}

		public void ymf(string name)
		{
			// An empty size is replaced with a fixed literal, which keeps the later int.Parse in
			// Commit from failing on an empty string.
			if (name.Length == 0)
			{
				name = ubepdf.movqyv("", 61696);
			}
			sizeText = name;
		}

		public void rlqeol(string value)
		{
			publicId = value;
		}

		public void rlqeom(string value)
		{
			fallbackName = value;
		}

		public void rlqeon(string value)
		{
			docType = value;
		}

		public void rlqeoo(string value)
		{
			attributeName = value;
		}

		public void rlqeop(string value)
		{
			key = value;
		}

		public override void yopgbw(ubeobd owner)
		{
			// Setting the same owner again keeps the existing table; a different owner, or null,
			// triggers a full Reset.
			if (qorfll != null && qorfll.Equals(owner))
			{
				return;
			}
			qorfll = owner;
			Reset(ubepde.sqfaer(1) != 0);
		}

		/// <summary>
		/// Throws a FormatException if the value is not an integer.
		/// </summary>
		public void rlqeoq(string value)
		{
			port = int.Parse(value);
		}

		public void rlqeor(string value)
		{
			requiredValue = value;
		}

		public void rlqeos(string value)
		{
			docTypeName = value;
		}
	}
}
