/*
 * Holds a set of named formatting properties in a string-keyed table and tells registered
 * listeners about each change. AddBits, AddLongBits, SetProperty and RemoveProperty all change the
 * table in the same order: first utqclt notifies every listener before the write, then the write
 * happens, then utqcls notifies after it, and finally utqcmc maps the key's prefix onto one of
 * four boolean flags. utqclu and utqclv read values back, utqcmi and utqcmj apply named presets,
 * and utqcmk flips a key between being present and being absent.
 */
using System;
using System.Collections;

namespace IronPdf.Extensions
{
	internal sealed partial class fvdyjx
	{
		public const string rtfsvs = "character.";
		public const string rtfsvt = "character.bold";
		public const string rtfsvu = "character.font";
		public const string rtfsvv = "character.italic";
		public const string rtfsvw = "character.size";
		public const string rtfsvx = "character.style";
		public const string rtfsvy = "character.underline";
		public const string rtfsvz = "color.";
		public const string rtfswa = "color.bg";
		public const string rtfswb = "color.fg";
		public const string rtfswc = "document.";
		public const string rtfswd = "document.defaultFontNumber";
		public const string rtfswe = "document.enableFacingPages";
		public const string rtfswf = "document.marginBottomTwips";
		public const string rtfswg = "document.marginLeftTwips";
		public const string rtfswh = "document.marginRightTwips";
		public const string rtfswi = "document.marginTopTwips";
		public const string rtfswj = "document.pageHeightTwips";
		public const string rtfswk = "document.pageNumberStart";
		public const string rtfswl = "document.pageOrientation";
		public const string rtfswm = "document.pageWidthTwips";
		public const int rtfswn = 2;
		public const int rtfswo = 3;
		public const int rtfswp = 0;
		public const int rtfswq = 1;
		public const int rtfswr = 0;
		public const int rtfsws = 1;
		public const string rtfswt = "1";
		public const string rtfswu = "0";
		public const string rtfswv = "paragraph.";
		public const string rtfsww = "paragraph.border";
		public const int rtfswx = 1;
		public const string rtfswy = "paragraph.borderCell";
		public const int rtfswz = 16;
		public const int rtfsxa = 32;
		public const int rtfsxb = 4;
		public const int rtfsxc = 0;
		public const int rtfsxd = 8;
		public const int rtfsxe = 64;
		public const int rtfsxf = 128;
		public const int rtfsxg = 2;
		public const string rtfsxh = "paragraph.indentFirstLine";
		public const string rtfsxi = "paragraph.indentLeft";
		public const string rtfsxj = "paragraph.indentRight";
		public const string rtfsxk = "paragraph.justification";
		public const int rtfsxl = 0;
		public const int rtfsxm = 4;
		public const int rtfsxn = 3;
		public const int rtfsxo = 2;
		public const int rtfsxp = 1;
		public const int rtfsxq = 1;
		public const int rtfsxr = 2;
		public const int rtfsxs = 0;
		public const int rtfsxt = 3;
		public const int rtfsxu = 4;
		public const string rtfsxv = "section.";
		public const string rtfsxw = "section.SectionBreakType";
		public const string rtfsxx = "section.numberOfColumns";
		public const string rtfsxy = "section.pageNumberFormat";
		public const string rtfsxz = "section.pageNumberPositionX";
		public const string rtfsya = "section.pageNumberPositionY";

		/// <summary>
		/// Listeners are notified in the order they were added. A listener added twice is called
		/// twice, and utqcmb removes only its first occurrence. Adding or removing a listener from
		/// inside a notification changes the ArrayList while it is being enumerated, which makes
		/// the foreach throw.
		/// </summary>
		private readonly System.Collections.ArrayList listeners = new System.Collections.ArrayList();
		protected Hashtable properties = new Hashtable();
		private bool ignoreRevisions, landscape, mirrorMargins, facingPages;

		private bool AddBits(string key, int bits)
		{
			if (key == null)
			{
				return fvedlp.igfdbs(0) != 0;
			}
			// The key must already hold a boxed int. A missing key unboxes null and throws, and a
			// boxed long throws InvalidCastException.
			int current = (int)properties[key];
			// If every requested bit is already set, the method returns early and no listener is
			// notified. For example, with current 5 (binary 101), bits 4 leaves it at 5 and
			// returns here, while bits 2 makes it 7 and goes on to notify.
			if ((current | bits) == current)
			{
				return fvedlp.igfdbs(1) != 0;
			}
			current |= bits;
			utqclt(key);
			properties[key] = current;
			utqcls(key);
			utqcmc(key, fvedlp.igfdbs(1) != 0);
			return fvedlp.igfdbs(1) != 0;
		}

		private bool AddLongBits(string key, long bits)
		{
			if (key == null)
			{
				return fvedlp.igfdbs(0) != 0;
			}
			// This is the same as AddBits, but the stored value must be a boxed long.
			long current = (long)properties[key];
			if ((current | bits) == current)
			{
				return fvedlp.igfdbs(1) != 0;
			}
			current |= bits;
			utqclt(key);
			properties[key] = current;
			utqcls(key);
			utqcmc(key, fvedlp.igfdbs(1) != 0);
			return fvedlp.igfdbs(1) != 0;
		}

		private bool RemoveProperty(string key)
		{
			if (key == null)
			{
				return fvedlp.igfdbs(0) != 0;
			}
			// A missing key produces no notifications and no flag update.
			if (properties.ContainsKey(key))
			{
				utqclt(key);
				properties.Remove(key);
				utqcls(key);
				utqcmc(key, fvedlp.igfdbs(1) != 0);
			}
			return fvedlp.igfdbs(1) != 0;
		}

		private bool SetProperty(string key, object value)
		{
			if (key == null || value == null)
			{
				return fvedlp.igfdbs(0) != 0;
			}
			object current = utqclv(key);
			// Equal int or long values are skipped without notifying anyone. Values of any other
			// type, such as fvdyfs or string, are always replaced and notified, even when they are
			// equal.
			if (current is int && value is int && (int)current == (int)value)
			{
				return fvedlp.igfdbs(1) != 0;
			}
			if (current is long && value is long && (long)current == (long)value)
			{
				return fvedlp.igfdbs(1) != 0;
			}
			utqclt(key);
			properties[key] = value;
			utqcls(key);
			utqcmc(key, fvedlp.igfdbs(1) != 0);
			return fvedlp.igfdbs(1) != 0;
		}

		public void utqclr(fvdyjv listener)
		{
			listeners.Add(listener);
		}

		public void utqcls(string key)
		{
			foreach (fvdyjv listener in listeners)
			{
				listener.uxiyxy(key);
			}
		}

		public void utqclt(string key)
		{
			foreach (fvdyjv listener in listeners)
			{
				listener.uxiyxz(key);
			}
		}

		public Hashtable utqclu(string prefix)
		{
			// Returns a new table that holds only the matching entries. The values themselves are
			// shared with properties, not copied. An empty table gives an empty result.
			Hashtable result = new Hashtable();
			if (properties.Count != 0)
			{
				// Each key is cast to string, so the table must hold only string keys.
				foreach (string key in properties.Keys)
				{
					if (key.StartsWith(prefix))
					{
						result[key] = properties[key];
					}
				}
			}
			return result;
		}

		public object utqclv(string key)
		{
			return properties[key];
		}

		public bool utqclw()
		{
			// When any of these three flags is set, the result is this comparison and landscape is
			// not consulted. Only when all three are clear does the result fall back to landscape.
			if (ignoreRevisions || mirrorMargins || facingPages)
			{
				return fvedlp.igfdbs(1) != 0;
			}
			return landscape;
		}

		public bool utqclx()
		{
			return ignoreRevisions;
		}

		public bool utqcly()
		{
			return landscape;
		}

		public bool utqclz()
		{
			return mirrorMargins;
		}

		public bool utqcma()
		{
			return facingPages;
		}

		public void utqcmb(fvdyjv listener)
		{
			listeners.Remove(listener);
		}

		public void utqcmc(string key, bool value)
		{
			// The prefixes are tested in this order and the first match wins, so each call sets at
			// most one flag. A key that matches none of them changes no flag. A null key throws
			// from StartsWith.
			if (key.StartsWith(fvedlo.igfdbp(483470)))
			{
				utqcmd(value);
				return;
			}
			if (key.StartsWith(fvedlo.igfdbp(483483)))
			{
				utqcmf(value);
				return;
			}
			if (key.StartsWith(fvedlo.igfdbp(483424)))
			{
				utqcmg(value);
				return;
			}
			if (key.StartsWith(fvedlo.igfdbp(483439)))
			{
				utqcme(value);
			}
		}

		public void utqcmd(bool value)
		{
			ignoreRevisions = value;
		}

		public void utqcme(bool value)
		{
			landscape = value;
		}

		public void utqcmf(bool value)
		{
			mirrorMargins = value;
		}

		public void utqcmg(bool value)
		{
			facingPages = value;
		}

		public bool utqcmh(fvdykn property)
		{
			string key = property.vwabmx;
			object value = property.vwabmv;
			// The result of SetProperty is ignored, so a rejected null key or null value still
			// reaches the same return value.
			SetProperty(key, value);
			return fvedlp.igfdbs(1) != 0;
		}

		public void utqcmi()
		{
			// The five presets are applied in this order. A later preset can overwrite a key that
			// an earlier one set.
			utqcmj(fvedlo.igfdbp(483445));
			utqcmj(fvedlo.igfdbp(483396));
			utqcmj(fvedlo.igfdbp(483416));
			utqcmj(fvedlo.igfdbp(483409));
			utqcmj(fvedlo.igfdbp(483454));
		}

		public void utqcmj(string preset)
		{
			// Each branch compares the preset name against one value and returns once its
			// properties are set. A preset name that matches no branch, including null, leaves
			// everything unchanged.
			if (fvedlo.igfdbp(483365).Equals(preset))
			{
				SetProperty(fvedlo.igfdbp(483374), new fvdyfs(fvedlp.igfdbs(0), fvedlp.igfdbs(0), fvedlp.igfdbs(0)));
				SetProperty(fvedlo.igfdbp(483381), new fvdyfs(fvedlp.igfdbs(25), fvedlp.igfdbs(25), fvedlp.igfdbs(25)));
				return;
			}
			if (fvedlo.igfdbp(483388).Equals(preset))
			{
				utqclp(fvedlo.igfdbp(483337), fvedlp.igfdbs(0));
				utqclp(fvedlo.igfdbp(483354), fvedlp.igfdbs(0));
				utqclp(fvedlo.igfdbp(487368), fvedlp.igfdbs(0));
				utqclp(fvedlo.igfdbp(487406), fvedlp.igfdbs(88));
				utqclp(fvedlo.igfdbp(487423), fvedlp.igfdbs(0));
				return;
			}
			if (fvedlo.igfdbp(487391).Equals(preset))
			{
				utqclp(fvedlo.igfdbp(487332), fvedlp.igfdbs(0));
				utqclp(fvedlo.igfdbp(487270), fvedlp.igfdbs(0));
				utqclp(fvedlo.igfdbp(487288), fvedlp.igfdbs(0));
				utqclp(fvedlo.igfdbp(487310), fvedlp.igfdbs(0));
				utqclp(fvedlo.igfdbp(487359), fvedlp.igfdbs(0));
				utqclp(fvedlo.igfdbp(487254), fvedlp.igfdbs(0));
				return;
			}
			if (fvedlo.igfdbp(487209).Equals(preset))
			{
				utqclp(fvedlo.igfdbp(487216), fvedlp.igfdbs(0));
				utqclp(fvedlo.igfdbp(487176), fvedlp.igfdbs(0));
				utqclp(fvedlo.igfdbp(487143), fvedlp.igfdbs(0));
				utqclp(fvedlo.igfdbp(487107), fvedlp.igfdbs(0));
				utqclp(fvedlo.igfdbp(487135), fvedlp.igfdbs(0));
				return;
			}
			if (fvedlo.igfdbp(487094).Equals(preset))
			{
				utqclp(fvedlo.igfdbp(487100), fvedlp.igfdbs(4462));
				utqclp(fvedlo.igfdbp(486938), fvedlp.igfdbs(4464));
				utqclp(fvedlo.igfdbp(487025), fvedlp.igfdbs(3081));
				utqclp(fvedlo.igfdbp(486863), fvedlp.igfdbs(0));
				utqclp(fvedlo.igfdbp(486820), fvedlp.igfdbs(4464));
				utqclp(fvedlo.igfdbp(486990), fvedlp.igfdbs(1));
				// This is the only entry in this preset that stores a string through SetProperty;
				// the others go through utqclp.
				SetProperty(fvedlo.igfdbp(487060), fvedlo.igfdbp(487027));
				utqclp(fvedlo.igfdbp(486896), fvedlp.igfdbs(1));
				utqclp(fvedlo.igfdbp(486955), fvedlp.igfdbs(3081));
				utqclp(fvedlo.igfdbp(486915), fvedlp.igfdbs(4463));
			}
		}

		public bool utqcmk(fvdykn property)
		{
			string key = property.vwabmx;
			// A null or empty key is rejected before any lookup.
			if (string.IsNullOrEmpty(key))
			{
				return fvedlp.igfdbs(0) != 0;
			}
			object value = utqclv(key);
			// A missing key is created with the value fvedlp.igfdbs(1), and listeners are
			// notified.
			if (value == null)
			{
				value = fvedlp.igfdbs(1);
				SetProperty(key, value);
				return fvedlp.igfdbs(1) != 0;
			}
			if (value is int)
			{
				// A nonzero int removes the key, while a zero int is left in place with no
				// notification. The long branch below follows the same rule.
				if ((int)value != 0)
				{
					RemoveProperty(key);
				}
				return fvedlp.igfdbs(1) != 0;
			}
			if (value is long)
			{
				if ((long)value != 0L)
				{
					RemoveProperty(key);
				}
				return fvedlp.igfdbs(1) != 0;
			}
			// A non-numeric value is written back unchanged. Because SetProperty skips the
			// equality check for these types, listeners are still notified.
			SetProperty(key, value);
			return fvedlp.igfdbs(1) != 0;
		}

		public fvdyjx()
		{
		}
	}
}
