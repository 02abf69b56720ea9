/*
 * Holds a set of bit flags plus a table of key/value entries, and converts them to and from a
 * dictionary-like esytoq. eojxnm builds an instance from a source esytoq. It maps the names stored
 * under qmicyy and qmicyz to flag bits and passes them through the sfyalq setter, then copies a
 * nested entry table through the yhbgdp filter. eojxnk does the reverse: it writes the flags back
 * as names and attaches the filtered entries. The static tables in owhyou and the owhyo* arrays
 * decide which keys are kept and which values each key may take.
 */
namespace IronPdf.Extensions
{
	internal sealed class esytsj : esytsr
	{
		private const int FlagMask = 16773120;

		/// <summary>
		/// Each owhyo* array other than owhyou is a list of accepted values for one or more key
		/// positions, checked by Contains in yhbgdp.
		/// </summary>
		public static readonly esytpn[] owhyop;

		public static readonly esytpn[] owhyoq;

		public static readonly esytpn[] owhyor;

		public static readonly esytpn[] owhyos;

		public static readonly esytpn[] owhyot;

		public static readonly esytpn[] owhyou;

		/// <summary>
		/// Accumulated bit set. The sfyalq setter ORs new bits in, ibdtmt reads it, and eojxnk
		/// turns selected bits into names.
		/// </summary>
		private int flags;

		/// <summary>
		/// Filtered key/value pairs. They are written by sfyalq and yhbgdp, and eojxnk attaches
		/// them under qmidgt when they are non-empty.
		/// </summary>
		private readonly esytoq entries = new esytoq();

		/// <summary>
		/// Array sizes and slot positions all come from esyylg.vnctql, so the layout of each table
		/// is whatever that call returns for the given arguments.
		/// </summary>
		static esytsj()
		{
			esytpn[] pairValues = new esytpn[esyylg.vnctql(4)];
			pairValues[esyylg.vnctql(0)] = esytpn.qmicvl;
			pairValues[esyylg.vnctql(2)] = esytpn.qmidat;
			owhyop = pairValues;

			esytpn[] stateValues = new esytpn[esyylg.vnctql(4)];
			stateValues[esyylg.vnctql(0)] = esytpn.qmiclc;
			stateValues[esyylg.vnctql(2)] = esytpn.qmicxq;
			owhyot = stateValues;

			esytpn[] modeValues = new esytpn[esyylg.vnctql(1)];
			modeValues[esyylg.vnctql(0)] = esytpn.qmidgd;
			modeValues[esyylg.vnctql(2)] = esytpn.qmidgf;
			modeValues[esyylg.vnctql(4)] = esytpn.qmidgj;
			modeValues[esyylg.vnctql(5)] = esytpn.qmidge;
			owhyor = modeValues;

			// owhyou is the key list. The position a key occupies here becomes the case label that
			// yhbgdp switches on, so reordering these assignments changes which rule applies to
			// which key.
			esytpn[] keys = new esytpn[esyylg.vnctql(75)];
			keys[esyylg.vnctql(0)] = esytpn.qmicua;
			keys[esyylg.vnctql(2)] = esytpn.qmictz;
			keys[esyylg.vnctql(4)] = esytpn.qmicub;
			keys[esyylg.vnctql(5)] = esytpn.qmicsb;
			keys[esyylg.vnctql(1)] = esytpn.qmicna;
			keys[esyylg.vnctql(3)] = esytpn.qmicps;
			keys[esyylg.vnctql(33)] = esytpn.qmicxr;
			keys[esyylg.vnctql(34)] = esytpn.qmicpr;
			keys[esyylg.vnctql(7)] = esytpn.qmidgr;
			keys[esyylg.vnctql(32)] = esytpn.qmidgs;
			keys[esyylg.vnctql(16)] = esytpn.qmidad;
			keys[esyylg.vnctql(71)] = esytpn.qmidae;
			keys[esyylg.vnctql(72)] = esytpn.qmidag;
			keys[esyylg.vnctql(73)] = esytpn.qmicqd;
			keys[esyylg.vnctql(74)] = esytpn.qmiczr;
			keys[esyylg.vnctql(42)] = esytpn.qmidaf;
			keys[esyylg.vnctql(36)] = esytpn.qmicxu;
			owhyou = keys;

			esytpn[] boxValues = new esytpn[esyylg.vnctql(3)];
			boxValues[esyylg.vnctql(0)] = esytpn.qmicws;
			boxValues[esyylg.vnctql(2)] = esytpn.qmicoo;
			boxValues[esyylg.vnctql(4)] = esytpn.qmicme;
			boxValues[esyylg.vnctql(5)] = esytpn.qmidfh;
			boxValues[esyylg.vnctql(1)] = esytpn.qmicle;
			owhyos = boxValues;

			esytpn[] scalingValues = new esytpn[esyylg.vnctql(5)];
			scalingValues[esyylg.vnctql(0)] = esytpn.qmidcr;
			scalingValues[esyylg.vnctql(2)] = esytpn.qmicqf;
			scalingValues[esyylg.vnctql(4)] = esytpn.qmicqe;
			owhyoq = scalingValues;
		}

		public int ibdtmt
		{
			get
			{
				return flags;
			}
		}

		/// <summary>
		/// Set-only property. It ORs the value into flags, then expands some bits into default
		/// entries; the earlier flags are never cleared by this OR.
		/// </summary>
		public int sfyalq
		{
			set
			{
				int newFlags = value;
				flags = flags | newFlags;
				// When none of the incoming bits fall in this mask, only the OR above takes effect
				// and no entries are added.
				if ((newFlags & esyylg.vnctql(4850)) == 0)
				{
					return;
				}
				// The flags are masked only after the OR, so the mask applies to old and new bits
				// together.
				flags = esyylg.vnctql(4851) & flags;
				if ((newFlags & esyylg.vnctql(985)) != 0)
				{
					entries.qabicz(esytpn.qmicua, esytny.qmicgc);
				}
				if ((newFlags & esyylg.vnctql(2098)) != 0)
				{
					entries.qabicz(esytpn.qmictz, esytny.qmicgc);
				}
				if ((newFlags & esyylg.vnctql(2084)) != 0)
				{
					entries.qabicz(esytpn.qmicub, esytny.qmicgc);
				}
				if ((newFlags & esyylg.vnctql(2090)) != 0)
				{
					entries.qabicz(esytpn.qmicsb, esytny.qmicgc);
				}
				if ((newFlags & esyylg.vnctql(1181)) != 0)
				{
					entries.qabicz(esytpn.qmicna, esytny.qmicgc);
				}
				if ((newFlags & esyylg.vnctql(1198)) != 0)
				{
					entries.qabicz(esytpn.qmicps, esytny.qmicgc);
				}
				// The chain is else-if, so only the first matching bit stores a value under
				// qmicxr; a later bit in the same value is ignored.
				if ((newFlags & esyylg.vnctql(2097)) != 0)
				{
					entries.qabicz(esytpn.qmicxr, esytpn.qmidgd);
				}
				else if ((newFlags & esyylg.vnctql(2095)) != 0)
				{
					entries.qabicz(esytpn.qmicxr, esytpn.qmidgf);
				}
				else if ((newFlags & esyylg.vnctql(2096)) != 0)
				{
					entries.qabicz(esytpn.qmicxr, esytpn.qmidgj);
				}
				else if ((newFlags & esyylg.vnctql(1197)) != 0)
				{
					entries.qabicz(esytpn.qmicxr, esytpn.qmidge);
				}
				// qmicpr likewise gets at most one value, with the first test taking precedence.
				if ((newFlags & esyylg.vnctql(1202)) != 0)
				{
					entries.qabicz(esytpn.qmicpr, esytpn.qmicvl);
				}
				else if ((newFlags & esyylg.vnctql(1172)) != 0)
				{
					entries.qabicz(esytpn.qmicpr, esytpn.qmidat);
				}
				if ((newFlags & esyylg.vnctql(1173)) != 0)
				{
					entries.qabicz(esytpn.qmidag, esytpn.qmicxq);
				}
			}
		}

		/// <summary>
		/// Linear search of owhyou using Equals, stepping by vnctql(2). It returns -1 when the key
		/// is absent, which yhbgdp treats as the default case.
		/// </summary>
		private int IndexOfKey(esytpn key)
		{
			for (int index = esyylg.vnctql(0); index < owhyou.Length; index += esyylg.vnctql(2))
			{
				if (owhyou[index].Equals(key))
				{
					return index;
				}
			}
			return -1;
		}

		/// <summary>
		/// Returns on the first element equal to value. The match and no-match results are the two
		/// vnctql comparisons below.
		/// </summary>
		private bool Contains(esytpn value, esytpn[] allowed)
		{
			for (int index = esyylg.vnctql(0); index < allowed.Length; index += esyylg.vnctql(2))
			{
				if (allowed[index].Equals(value))
				{
					return esyylg.vnctql(2) != 0;
				}
			}
			return esyylg.vnctql(0) != 0;
		}

		/// <summary>
		/// Each of the three keys is first passed to qabidb on target. A value is then set only if
		/// a flag or the entry count selects one, so a key with no matching bit ends up with
		/// nothing written after that call.
		/// </summary>
		public void eojxnk(esytoq target)
		{
			target.qabidb(esytpn.qmicyy);
			// The first matching bit wins, mirroring the order eojxnm uses to map names back to
			// bits.
			if ((flags & esyylg.vnctql(2)) != 0)
			{
				target.qabicz(esytpn.qmicyy, esytpn.qmidcs);
			}
			else if ((flags & esyylg.vnctql(4)) != 0)
			{
				target.qabicz(esytpn.qmicyy, esytpn.qmicyi);
			}
			else if ((flags & esyylg.vnctql(1)) != 0)
			{
				target.qabicz(esytpn.qmicyy, esytpn.qmidfk);
			}
			else if ((flags & esyylg.vnctql(7)) != 0)
			{
				target.qabicz(esytpn.qmicyy, esytpn.qmidfl);
			}
			else if ((flags & esyylg.vnctql(36)) != 0)
			{
				target.qabicz(esytpn.qmicyy, esytpn.qmidfm);
			}
			else if ((flags & esyylg.vnctql(37)) != 0)
			{
				target.qabicz(esytpn.qmicyy, esytpn.qmidfn);
			}

			target.qabidb(esytpn.qmicyz);
			if ((flags & esyylg.vnctql(57)) != 0)
			{
				target.qabicz(esytpn.qmicyz, esytpn.qmidgd);
			}
			else if ((flags & esyylg.vnctql(60)) != 0)
			{
				target.qabicz(esytpn.qmicyz, esytpn.qmidgf);
			}
			else if ((flags & esyylg.vnctql(18)) != 0)
			{
				target.qabicz(esytpn.qmicyz, esytpn.qmidgj);
			}
			else if ((flags & esyylg.vnctql(1185)) != 0)
			{
				target.qabicz(esytpn.qmicyz, esytpn.qmicsv);
			}
			else if ((flags & esyylg.vnctql(49)) != 0)
			{
				target.qabicz(esytpn.qmicyz, esytpn.qmidge);
			}
			else if ((flags & esyylg.vnctql(151)) != 0)
			{
				target.qabicz(esytpn.qmicyz, esytpn.qmidgc);
			}

			target.qabidb(esytpn.qmidgt);
			// The entries table is attached by reference and only when its count exceeds
			// vnctql(0).
			if (entries.wnhlsg > esyylg.vnctql(0))
			{
				target.qabicz(esytpn.qmidgt, entries);
			}
		}

		/// <summary>
		/// Stores value under key only if key is in owhyou and value passes the rule for that key's
		/// position. Anything else, including a null value, is dropped without error.
		/// </summary>
		public void yhbgdp(esytpn key, esytps value)
		{
			switch (IndexOfKey(key))
			{
			case 0:
			case 1:
			case 2:
			case 3:
			case 4:
			case 5:
			case 14:
				// These positions accept any esytny instance.
				if (value as esytny != null)
				{
					entries.qabicz(key, value);
				}
				return;
			case 6:
				// These positions need an esytpn that appears in the matching allowed-value array;
				// other names are discarded.
				if (value as esytpn != null && Contains((esytpn)value, owhyor))
				{
					entries.qabicz(key, value);
				}
				return;
			case 7:
				if (value is esytpn && Contains((esytpn)value, owhyop))
				{
					entries.qabicz(key, value);
				}
				return;
			case 8:
			case 9:
			case 10:
			case 11:
				if (value is esytpn && Contains((esytpn)value, owhyos))
				{
					entries.qabicz(key, value);
				}
				return;
			case 12:
				if (value is esytpn && Contains((esytpn)value, owhyot))
				{
					entries.qabicz(key, value);
				}
				return;
			case 13:
				if (value is esytpn && Contains((esytpn)value, owhyoq))
				{
					entries.qabicz(key, value);
				}
				return;
			case 15:
				// The last two positions check only the value's type, not its contents.
				if (value is esytnx)
				{
					entries.qabicz(key, value);
				}
				return;
			case 16:
				if (value is esytpq)
				{
					entries.qabicz(key, value);
				}
				return;
			default:
				return;
			}
		}

		/// <summary>
		/// Returns the held entries object itself, so changes made through the returned reference
		/// show up in later eojxnk output.
		/// </summary>
		public esytoq eojxnl()
		{
			return entries;
		}

		/// <summary>
		/// Builds a new instance from source. Names that match none of the listed values contribute
		/// no bits.
		/// </summary>
		public static esytsj eojxnm(esytoq source)
		{
			esytsj result = new esytsj();
			int newFlags = esyylg.vnctql(0);
			esytpn name;

			esytps item = esytqi.fnulom(source.qabici(esytpn.qmicyy));
			// kjosbs gates the cast to esytpn; values for which it is false are skipped.
			if (item != null && item.kjosbs())
			{
				name = (esytpn)item;
				if (name.Equals(esytpn.qmidcs))
				{
					newFlags |= esyylg.vnctql(2);
				}
				else if (name.Equals(esytpn.qmicyi))
				{
					newFlags |= esyylg.vnctql(4);
				}
				else if (name.Equals(esytpn.qmidfk))
				{
					newFlags |= esyylg.vnctql(1);
				}
				else if (name.Equals(esytpn.qmidfl))
				{
					newFlags |= esyylg.vnctql(7);
				}
				else if (name.Equals(esytpn.qmidfm))
				{
					newFlags |= esyylg.vnctql(36);
				}
				else if (name.Equals(esytpn.qmidfn))
				{
					newFlags |= esyylg.vnctql(37);
				}
			}

			item = esytqi.fnulom(source.qabici(esytpn.qmicyz));
			if (item != null && item.kjosbs())
			{
				name = (esytpn)item;
				if (name.Equals(esytpn.qmidgd))
				{
					newFlags |= esyylg.vnctql(57);
				}
				else if (name.Equals(esytpn.qmidgf))
				{
					newFlags |= esyylg.vnctql(60);
				}
				else if (name.Equals(esytpn.qmidgj))
				{
					newFlags |= esyylg.vnctql(18);
				}
				else if (name.Equals(esytpn.qmicsv))
				{
					newFlags |= esyylg.vnctql(1185);
				}
				else if (name.Equals(esytpn.qmidge))
				{
					newFlags |= esyylg.vnctql(49);
				}
				else if (name.Equals(esytpn.qmidgc))
				{
					newFlags |= esyylg.vnctql(151);
				}
			}

			// The flags are applied before the preferences are copied. Entries that the setter
			// creates from flag bits are therefore written first, and any yhbgdp value for the
			// same key is written after them.
			result.sfyalq = newFlags;

			item = esytqi.fnulom(source.qabici(esytpn.qmidgt));
			// kjosbq gates the cast to esytoq.
			if (item != null && item.kjosbq())
			{
				esytoq preferences = (esytoq)item;
				// Each key in owhyou is looked up in the nested table and sent through yhbgdp.
				// Missing or wrongly typed values are filtered there rather than here.
				for (int index = esyylg.vnctql(0); index < owhyou.Length; index += esyylg.vnctql(2))
				{
					item = esytqi.fnulom(preferences.qabici(owhyou[index]));
					result.yhbgdp(owhyou[index], item);
				}
			}
			return result;
		}
	}
}
