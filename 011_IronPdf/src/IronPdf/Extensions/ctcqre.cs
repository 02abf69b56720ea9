/*
 * Collects font entries from a stream of parser callbacks and resolves each entry to a ctcqnb font
 * found by name. xvvfvl reads each control item's name (rgcqmh) and either stores its parameter in
 * a field or changes readState. xvvfvj appends incoming characters to the name buffer that
 * readState selects. xvvfvk closes an entry and commits it when readState equals StateName.
 * CommitFont passes the entry to the ctcqqr registry and/or stores the resolved font in fontsById
 * under the entry's id, where tljpza looks it up.
 */
using System;
using System.Collections;

namespace IronPdf.Extensions
{
	internal sealed class ctcqre : ctcqrb
	{
		private const string DefaultCharset = "0";

		private const int StateAltName = 1;

		private const int StateEmbedded = 4;

		private const int StateIgnore = 5;

		private const int StatePanose = 2;

		private const int StateName = 0;

		private const int StateTaggedName = 3;

		/// <summary>
		/// Set by ydk through int.Parse, so a parameter that is empty or not a number throws
		/// FormatException.
		/// </summary>
		private int codePage;

		/// <summary>
		/// Maps entry id strings to resolved ctcqnb fonts. Reset replaces the whole map, and a
		/// later entry with the same id overwrites the earlier one.
		/// </summary>
		private Hashtable fontsById;

		private int pitch;

		/// <summary>
		/// Refreshed from upekbl.dxsbfj() in Reset only when upekbl is not null; otherwise it keeps
		/// its previous value, which may be null.
		/// </summary>
		private ctcqqr fontRegistry;

		/// <summary>
		/// Picks the buffer xvvfvj appends to. Any value other than StateName, StateAltName or
		/// StateTaggedName drops incoming characters.
		/// </summary>
		private int readState;

		/// <summary>
		/// An empty value makes CommitFont parse a fixed fallback string in place of the charset.
		/// </summary>
		private string charset = "";

		private string fontParameter = "";

		private string altName = "";

		private string family = "";

		private string fontName = "";

		private string fontId = "";

		private string taggedName = "";

		private string fontType = "";

		private string embedKind = "";

		/// <summary>
		/// This constructor never calls Reset, so fontsById stays null until xvvfvo installs a
		/// ctcqqs. Calling tljpza before that throws NullReferenceException.
		/// </summary>
		public ctcqre()
			: base((ctcqqs)null)
		{
		}

		public ctcqre(ctcqqs mrd)
			: base(mrd)
		{
			charset = "";
			fontParameter = "";
			altName = "";
			family = "";
			fontName = "";
			fontId = "";
			taggedName = "";
			fontType = "";
			embedKind = "";
			// Reset also runs xvvfvp, which clears these same fields again.
			Reset(ctcrst.rxbajm(1) != 0);
		}

		/// <summary>
		/// Looks the name up, and while the result's tngftg is null, cuts the name at the last
		/// separator and tries the shorter prefix. The loop stops at the first hit or when no
		/// usable separator is left. It returns the last result, which can still have a null
		/// tngftg.
		/// </summary>
		private ctcqnb FindFont(string name)
		{
			ctcqnb font = ctcqnc.ybj(name);
			while (font.tngftg == null)
			{
				int index = name.LastIndexOf(ctcrsw.rxbajm("", 57969), (StringComparison)ctcrst.rxbajm(2));
				if (index <= ctcrst.rxbajm(0))
				{
					break;
				}
				name = name.Substring(ctcrst.rxbajm(0), index);
				font = ctcqnc.ybj(name);
			}
			return font;
		}

		private void PrepareFontLookup()
		{
			ctcqnc.nymugy();
		}

		/// <summary>
		/// Starts a fresh id map, reloads the registry from upekbl if one is set, and clears the
		/// per-entry fields. It prepares ctcqnc's lookup only when asked.
		/// </summary>
		private void Reset(bool prepareLookup)
		{
			fontsById = new Hashtable();
			if (upekbl != null)
			{
				fontRegistry = upekbl.dxsbfj();
			}
			xvvfvp();
			if (prepareLookup)
			{
				PrepareFontLookup();
			}
		}

		/// <summary>
		/// Both the trimmed name and the id must be non-empty. Otherwise the method returns before
		/// xvvfvp, so the partial values carry over into the next entry.
		/// </summary>
		private void CommitFont()
		{
			string text = fontName.Trim();
			fontName = text;
			if (fontName.Length == 0)
			{
				return;
			}
			if (fontId.Length == 0)
			{
				return;
			}
			// Keeps only the text before the first marker string.
			if (fontName.Length > ctcrst.rxbajm(0) && fontName.IndexOf(ctcrsw.rxbajm("", 58141), (StringComparison)ctcrst.rxbajm(2)) >= ctcrst.rxbajm(0))
			{
				fontName = fontName.Substring(ctcrst.rxbajm(0), fontName.IndexOf(ctcrsw.rxbajm("", 58141), (StringComparison)ctcrst.rxbajm(2)));
			}
			if (upekbl.dxsbfy())
			{
				// afgjvp reports success. If it fails and an alternate name was read, the same id
				// is registered again under altName. A charset that is not numeric makes int.Parse
				// throw.
				if (!fontRegistry.afgjvp(fontId, fontName, (charset != string.Empty) ? int.Parse(charset) : int.Parse(ctcrsw.rxbajm("", 60758))) && altName.Length > ctcrst.rxbajm(0))
				{
					fontRegistry.afgjvp(fontId, altName, (charset != string.Empty) ? int.Parse(charset) : int.Parse(ctcrsw.rxbajm("", 60758)));
				}
			}
			if (upekbl.dxsbfx())
			{
				string a = fontName;
				ctcqnb ctcqnb = FindFont(a);
				if (ctcqnb.tngftg == null && altName.Length > ctcrst.rxbajm(0))
				{
					ctcqnb = FindFont(altName);
				}
				// When neither name resolves, each fixed candidate name is checked for containing
				// the requested name as a substring. The first candidate that matches is looked
				// up. If none match, the default at the else branch is used, which is the same
				// string as the second candidate.
				if (ctcqnb.tngftg == null)
				{
					if (ctcrsw.rxbajm("", 59481).IndexOf(a, (StringComparison)ctcrst.rxbajm(28)) > -1)
					{
						ctcqnb = ctcqnc.ybj(ctcrsw.rxbajm("", 59481));
					}
					else if (ctcrsw.rxbajm("", 62496).IndexOf(a, (StringComparison)ctcrst.rxbajm(28)) > -1)
					{
						ctcqnb = ctcqnc.ybj(ctcrsw.rxbajm("", 62496));
					}
					else if (ctcrsw.rxbajm("", 60938).IndexOf(a, (StringComparison)ctcrst.rxbajm(28)) > -1)
					{
						ctcqnb = ctcqnc.ybj(ctcrsw.rxbajm("", 60938));
					}
					else if (ctcrsw.rxbajm("", 59511).IndexOf(a, (StringComparison)ctcrst.rxbajm(28)) > -1)
					{
						ctcqnb = ctcqnc.ybj(ctcrsw.rxbajm("", 59511));
					}
					else if (ctcrsw.rxbajm("", 58252).IndexOf(a, (StringComparison)ctcrst.rxbajm(28)) > -1)
					{
						ctcqnb = ctcqnc.ybj(ctcrsw.rxbajm("", 58252));
					}
					else
					{
						ctcqnb = ctcqnc.ybj(ctcrsw.rxbajm("", 62496));
					}
				}
				// The fallback chain always assigns a ctcqnb, so a committed id maps to a result
				// even when its tngftg is null.
				fontsById[fontId] = ctcqnb;
			}
			xvvfvp();
		}

		public override bool xvvfvi()
		{
			return ctcrst.rxbajm(1) != 0;
		}

		/// <summary>
		/// Hashtable returns null for a missing key, so an unknown id gives null rather than an
		/// exception.
		/// </summary>
		public ctcqnb tljpza(string mrg)
		{
			return (ctcqnb)fontsById[mrg];
		}

		public override bool xvvfvj(int vxb)
		{
			switch (readState)
			{
			case StateName:
				// Each int is cast to a single char, so values above 0xFFFF are truncated.
				fontName += ((char)vxb).ToString();
				break;
			case StateAltName:
				altName += ((char)vxb).ToString();
				break;
			case StateTaggedName:
				taggedName += ((char)vxb).ToString();
				break;
			}
			return ctcrst.rxbajm(1) != 0;
		}

		/// <summary>
		/// Ends the current group. Only a group still in the name state produces a committed font,
		/// and the state is reset afterwards either way.
		/// </summary>
		public override bool xvvfvk()
		{
			if (readState == StateName)
			{
				CommitFont();
			}
			readState = ctcrst.rxbajm(0);
			return ctcrst.rxbajm(1) != 0;
		}

		/// <summary>
		/// The tests are independent ifs, not else-ifs. Every matching test runs, and a later match
		/// can overwrite a field or readState set by an earlier one. The item is saved in upekbj
		/// whatever the outcome.
		/// </summary>
		public override bool xvvfvl(ctcqrm vxk)
		{
			bool flag = ctcrst.rxbajm(1) != 0;
			if (vxk.rgcqmh.Equals(ctcrsw.rxbajm("", 63198)))
			{
				tljpzf(vxk.rgcqmn);
				flag = (ctcrst.rxbajm(1) != 0);
			}
			if (vxk.rgcqmh.Equals(ctcrsw.rxbajm("", 61784)))
			{
				ydl(vxk.rgcqmn);
				flag = (ctcrst.rxbajm(1) != 0);
			}
			if (vxk.rgcqmh.Equals(ctcrsw.rxbajm("", 62582)))
			{
				tljpzd(ctcrsw.rxbajm("", 60129));
				flag = (ctcrst.rxbajm(1) != 0);
			}
			if (vxk.rgcqmh.Equals(ctcrsw.rxbajm("", 60298)))
			{
				tljpzd(ctcrsw.rxbajm("", 60129));
				flag = (ctcrst.rxbajm(1) != 0);
			}
			if (vxk.rgcqmh.Equals(ctcrsw.rxbajm("", 60160)))
			{
				tljpzd(ctcrsw.rxbajm("", 59314));
				flag = (ctcrst.rxbajm(1) != 0);
			}
			if (vxk.rgcqmh.Equals(ctcrsw.rxbajm("", 57884)))
			{
				tljpzd(ctcrsw.rxbajm("", 61503));
				flag = (ctcrst.rxbajm(1) != 0);
			}
			if (vxk.rgcqmh.Equals(ctcrsw.rxbajm("", 61704)))
			{
				tljpzd(ctcrsw.rxbajm("", 60046));
				flag = (ctcrst.rxbajm(1) != 0);
			}
			if (vxk.rgcqmh.Equals(ctcrsw.rxbajm("", 61836)))
			{
				tljpzd(ctcrsw.rxbajm("", 57445));
				flag = (ctcrst.rxbajm(1) != 0);
			}
			if (vxk.rgcqmh.Equals(ctcrsw.rxbajm("", 61504)))
			{
				tljpzd(ctcrsw.rxbajm("", 57652));
				flag = (ctcrst.rxbajm(1) != 0);
			}
			if (vxk.rgcqmh.Equals(ctcrsw.rxbajm("", 62037)))
			{
				tljpzd(ctcrsw.rxbajm("", 63010));
				flag = (ctcrst.rxbajm(1) != 0);
			}
			if (vxk.rgcqmh.Equals(ctcrsw.rxbajm("", 61232)))
			{
				tljpzg(vxk.rgcqmn);
				flag = (ctcrst.rxbajm(1) != 0);
			}
			if (vxk.rgcqmh.Equals(ctcrsw.rxbajm("", 63729)))
			{
				ydk(vxk.rgcqmn);
				flag = (ctcrst.rxbajm(1) != 0);
			}
			if (vxk.rgcqmh.Equals(ctcrsw.rxbajm("", 62440)))
			{
				tljpzh(ctcrsw.rxbajm("", 62440));
				flag = (ctcrst.rxbajm(1) != 0);
			}
			if (vxk.rgcqmh.Equals(ctcrsw.rxbajm("", 59327)))
			{
				tljpzh(ctcrsw.rxbajm("", 59327));
				flag = (ctcrst.rxbajm(1) != 0);
			}
			if (vxk.rgcqmh.Equals(ctcrsw.rxbajm("", 59830)))
			{
				tljpzh(ctcrsw.rxbajm("", 59830));
				flag = (ctcrst.rxbajm(1) != 0);
			}
			if (vxk.rgcqmh.Equals(ctcrsw.rxbajm("", 57533)))
			{
				tljpzh(ctcrsw.rxbajm("", 57533));
				flag = (ctcrst.rxbajm(1) != 0);
			}
			if (vxk.rgcqmh.Equals(ctcrsw.rxbajm("", 62274)))
			{
				tljpzh(ctcrsw.rxbajm("", 62274));
				flag = (ctcrst.rxbajm(1) != 0);
			}
			if (vxk.rgcqmh.Equals(ctcrsw.rxbajm("", 59283)))
			{
				tljpzh(ctcrsw.rxbajm("", 59283));
				flag = (ctcrst.rxbajm(1) != 0);
			}
			if (vxk.rgcqmh.Equals(ctcrsw.rxbajm("", 57787)))
			{
				tljpzh(ctcrsw.rxbajm("", 57787));
				flag = (ctcrst.rxbajm(1) != 0);
			}
			if (vxk.rgcqmh.Equals(ctcrsw.rxbajm("", 61694)))
			{
				tljpzh(ctcrsw.rxbajm("", 61694));
				flag = (ctcrst.rxbajm(1) != 0);
			}
			// These items change only readState, which decides where later characters go.
			if (vxk.rgcqmh.Equals(ctcrsw.rxbajm("", 57652)))
			{
				readState = ctcrst.rxbajm(6);
				flag = (ctcrst.rxbajm(1) != 0);
			}
			if (vxk.rgcqmh.Equals(ctcrsw.rxbajm("", 57932)))
			{
				readState = ctcrst.rxbajm(5);
				flag = (ctcrst.rxbajm(1) != 0);
			}
			if (vxk.rgcqmh.Equals(ctcrsw.rxbajm("", 63154)))
			{
				readState = ctcrst.rxbajm(1);
				flag = (ctcrst.rxbajm(1) != 0);
			}
			if (vxk.rgcqmh.Equals(ctcrsw.rxbajm("", 61204)))
			{
				readState = ctcrst.rxbajm(2);
				flag = (ctcrst.rxbajm(1) != 0);
			}
			if (vxk.rgcqmh.Equals(ctcrsw.rxbajm("", 62601)))
			{
				tljpzi(ctcrsw.rxbajm("", 62601));
				flag = (ctcrst.rxbajm(1) != 0);
			}
			if (vxk.rgcqmh.Equals(ctcrsw.rxbajm("", 63192)))
			{
				tljpzi(ctcrsw.rxbajm("", 63192));
				flag = (ctcrst.rxbajm(1) != 0);
			}
			if (vxk.rgcqmh.Equals(ctcrsw.rxbajm("", 61204)))
			{
				readState = ctcrst.rxbajm(28);
				flag = (ctcrst.rxbajm(1) != 0);
			}
			if (vxk.rgcqmh.Equals(ctcrsw.rxbajm("", 61733)))
			{
				tljpzb(vxk.rgcqmn);
				flag = (ctcrst.rxbajm(1) != 0);
			}
			// The last item seen is kept in upekbj for the base class.
			upekbj = vxk;
			return flag;
		}

		public override bool xvvfvm()
		{
			return ctcrst.rxbajm(1) != 0;
		}

		public override bool xvvfvn()
		{
			return ctcrst.rxbajm(1) != 0;
		}

		public void ydk(string mrh)
		{
			codePage = int.Parse(mrh);
		}

		public void ydl(string mri)
		{
			// An empty parameter is replaced by a fallback string, so charset is empty only after
			// xvvfvp has cleared it.
			if (mri.Length == 0)
			{
				mri = ctcrsw.rxbajm("", 60639);
			}
			charset = mri;
		}

		public void tljpzb(string mrj)
		{
			fontParameter = mrj;
		}

		public void tljpzc(string mrk)
		{
			altName = mrk;
		}

		public void tljpzd(string mrl)
		{
			family = mrl;
		}

		public void tljpze(string mrm)
		{
			fontName = mrm;
		}

		public void tljpzf(string mrn)
		{
			fontId = mrn;
		}

		public override void xvvfvo(ctcqqs vxt)
		{
			// Passing the ctcqqs already in use keeps the existing map. Any other value, including
			// null, resets everything and drops all resolved fonts.
			if (upekbl != null && upekbl.Equals(vxt))
			{
				return;
			}
			upekbl = vxt;
			Reset(ctcrst.rxbajm(1) != 0);
		}

		public void tljpzg(string mro)
		{
			// As with ydk, int.Parse throws on an empty or non-numeric parameter.
			pitch = int.Parse(mro);
		}

		public void tljpzh(string mrp)
		{
			fontType = mrp;
		}

		/// <summary>
		/// Clears only the per-entry fields and readState. fontsById and fontRegistry survive,
		/// which lets entries build up across commits.
		/// </summary>
		public override void xvvfvp()
		{
			fontType = string.Empty;
			family = string.Empty;
			readState = ctcrst.rxbajm(0);
			altName = string.Empty;
			embedKind = string.Empty;
			fontName = string.Empty;
			charset = string.Empty;
			pitch = ctcrst.rxbajm(0);
			fontParameter = string.Empty;
			fontId = string.Empty;
			taggedName = string.Empty;
			codePage = ctcrst.rxbajm(0);
		}

		public void tljpzi(string mrq)
		{
			embedKind = mrq;
		}
	}
}
