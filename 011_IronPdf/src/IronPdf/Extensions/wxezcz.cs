/*
 * Writes one object to a stream. Callers first register keyed wxezdb entries, a name and a color
 * mode. yprppd then writes a fixed run of encoded strings and values around them. Before its own
 * output it adds entries derived from _value, from the wxezda given to the constructor and from
 * the inherited macaya, and copies two entry checks back into that wxezda before calling its
 * yprppd, so every setter must run before yprppd. The color-mode text and optional markers come
 * next, then the entries, an optional name block, and what macaxy.qunskc writes between closing
 * sequences.
 */
using System;
using System.Collections;
using System.IO;

namespace IronPdf.Extensions
{
	internal sealed class wxezcz : wxezaq
	{
		public const int macayi = 19;

		public const int macayj = 14;

		public const int macayk = 13;

		public const int macayl = 17;

		public const int macaym = 22;

		public const int macayn = 16;

		public const int macayo = 4;

		public const int macayp = 23;

		public const int macayq = 3;

		public const int macayr = 0;

		public const int macays = 9;

		public const int macayt = 15;

		public const int macayu = 20;

		public const int macayv = 10;

		public const int macayw = 7;

		public const int macayx = 75;

		public const int macayy = 1;

		public const int macayz = 2;

		public const int macaza = 18;

		public const int macazb = 12;

		public const int macazc = 8;

		public const int macazd = 5;

		public const int macaze = 6;

		/// <summary>
		/// macazf through macazp take each value from 0 to 10 once, the same range the _colorMode
		/// switch in yprppd handles by case.
		/// </summary>
		public const int macazf = 2;

		public const int macazg = 5;

		public const int macazh = 3;

		public const int macazi = 0;

		public const int macazj = 4;

		public const int macazk = 10;

		public const int macazl = 6;

		public const int macazm = 9;

		public const int macazn = 7;

		public const int macazo = 8;

		public const int macazp = 1;

		/// <summary>
		/// Supplied by the caller and mutated here. yprppd sets two of its flags and then writes
		/// it, so the same instance reflects this object's entries after a write.
		/// </summary>
		private readonly wxezda _imageInfo;

		private string _name = string.Empty;

		/// <summary>
		/// Keyed by string. Storing under a key already present replaces the earlier value rather
		/// than adding a second one.
		/// </summary>
		private readonly Hashtable _entries;

		private int _dataLength;

		private readonly int _value;

		private int _colorMode;

		public wxezcz(int afxj, wxezda afxk)
		{
			_value = afxj;
			_imageInfo = afxk;
			_entries = new Hashtable();
		}

		/// <summary>
		/// Passes macaxy to the entry through yprppc before storing it under its nqrqvo() key. A
		/// second entry with the same key replaces the first.
		/// </summary>
		public void rkanrf(wxezdb afxl)
		{
			afxl.yprppc(macaxy);
			_entries[afxl.nqrqvo()] = afxl;
		}

		/// <summary>
		/// Must not be null, because yprppd calls Equals on this field. An empty string means no
		/// name block is written.
		/// </summary>
		public void rkanrg(string afxm)
		{
			_name = afxm;
		}

		/// <summary>
		/// Values 1 to 10 each select their own output in yprppd. 0 and any other value fall
		/// through to the default case.
		/// </summary>
		public void rkanrh(int afxn)
		{
			_colorMode = afxn;
		}

		public override void yprppd(Stream bepf)
		{
			byte[] data;
			// Read when yprppd runs, not at construction, so it reflects macaxy's state at write
			// time. It is written at 139.
			_dataLength = macaxy.qunska();
			// Re-added on every call. Calling yprppd twice replaces this entry rather than
			// duplicating it.
			_entries[wxfbbi.ohecxb("", 58073)] = new wxezdb(wxfbbi.ohecxb("", 58073), _value);
			if (_imageInfo.qkblge())
			{
				// Added only when _imageInfo's third flag is set. Otherwise no entry is stored
				// under this key.
				_entries[wxfbbi.ohecxb("", 61571)] = new wxezdb(wxfbbi.ohecxb("", 61571), wxfbbf.ohecwr(1) != 0);
			}
			if (macaya)
			{
				_entries[wxfbbi.ohecxb("", 58897)] = new wxezdb(wxfbbi.ohecxb("", 58897), wxfbbf.ohecwr(1) != 0);
			}
			// These key checks see caller entries and the ones just added. Their results must
			// reach _imageInfo before its yprppd at 141, or its output would not include them.
			if (_entries.ContainsKey(wxfbbi.ohecxb("", 60601)))
			{
				_imageInfo.qkblgc(wxfbbf.ohecwr(1) != 0);
			}
			if (_entries.ContainsKey(wxfbbi.ohecxb("", 60608)))
			{
				_imageInfo.qkblgd(wxfbbf.ohecwr(1) != 0);
			}
			bepf.Write(wxezar.xkfrrq, wxfbbf.ohecwr(0), wxezar.xkfrrq.Length);
			data = wxeyxy.qutsue(wxfbbi.ohecxb("", 59727));
			bepf.Write(data, wxfbbf.ohecwr(0), data.Length);
			data = wxeyxy.qutsue(wxfbbi.ohecxb("", 59113));
			bepf.Write(data, wxfbbf.ohecwr(0), data.Length);
			data = dljyez(_dataLength);
			bepf.Write(data, wxfbbf.ohecwr(0), data.Length);
			_imageInfo.yprppd(bepf);
			// Cases 2 to 5 and 6 to 9 use two different first strings, each followed by the same
			// four second strings in the same order. For example, mode 3 and mode 7 share their
			// second string and differ only in the first.
			switch (_colorMode)
			{
			case 1:
				data = wxeyxy.qutsue(wxfbbi.ohecxb("", 62684));
				bepf.Write(data, wxfbbf.ohecwr(0), data.Length);
				break;
			case 2:
				data = wxeyxy.qutsue(wxfbbi.ohecxb("", 60489));
				bepf.Write(data, wxfbbf.ohecwr(0), data.Length);
				data = wxeyxy.qutsue(wxfbbi.ohecxb("", 63025));
				bepf.Write(data, wxfbbf.ohecwr(0), data.Length);
				break;
			case 3:
				data = wxeyxy.qutsue(wxfbbi.ohecxb("", 60489));
				bepf.Write(data, wxfbbf.ohecwr(0), data.Length);
				data = wxeyxy.qutsue(wxfbbi.ohecxb("", 61355));
				bepf.Write(data, wxfbbf.ohecwr(0), data.Length);
				break;
			case 4:
				data = wxeyxy.qutsue(wxfbbi.ohecxb("", 60489));
				bepf.Write(data, wxfbbf.ohecwr(0), data.Length);
				data = wxeyxy.qutsue(wxfbbi.ohecxb("", 62316));
				bepf.Write(data, wxfbbf.ohecwr(0), data.Length);
				break;
			case 5:
				data = wxeyxy.qutsue(wxfbbi.ohecxb("", 60489));
				bepf.Write(data, wxfbbf.ohecwr(0), data.Length);
				data = wxeyxy.qutsue(wxfbbi.ohecxb("", 63281));
				bepf.Write(data, wxfbbf.ohecwr(0), data.Length);
				break;
			case 6:
				data = wxeyxy.qutsue(wxfbbi.ohecxb("", 61401));
				bepf.Write(data, wxfbbf.ohecwr(0), data.Length);
				data = wxeyxy.qutsue(wxfbbi.ohecxb("", 63025));
				bepf.Write(data, wxfbbf.ohecwr(0), data.Length);
				break;
			case 7:
				data = wxeyxy.qutsue(wxfbbi.ohecxb("", 61401));
				bepf.Write(data, wxfbbf.ohecwr(0), data.Length);
				data = wxeyxy.qutsue(wxfbbi.ohecxb("", 61355));
				bepf.Write(data, wxfbbf.ohecwr(0), data.Length);
				break;
			case 8:
				data = wxeyxy.qutsue(wxfbbi.ohecxb("", 61401));
				bepf.Write(data, wxfbbf.ohecwr(0), data.Length);
				data = wxeyxy.qutsue(wxfbbi.ohecxb("", 62316));
				bepf.Write(data, wxfbbf.ohecwr(0), data.Length);
				break;
			case 9:
				data = wxeyxy.qutsue(wxfbbi.ohecxb("", 61401));
				bepf.Write(data, wxfbbf.ohecwr(0), data.Length);
				data = wxeyxy.qutsue(wxfbbi.ohecxb("", 63281));
				bepf.Write(data, wxfbbf.ohecwr(0), data.Length);
				break;
			case 10:
				data = wxeyxy.qutsue(wxfbbi.ohecxb("", 63520));
				bepf.Write(data, wxfbbf.ohecwr(0), data.Length);
				break;
			case 0:
			default:
				data = wxeyxy.qutsue(wxfbbi.ohecxb("", 59260));
				bepf.Write(data, wxfbbf.ohecwr(0), data.Length);
				break;
			}
			if (macaxz)
			{
				data = wxeyxy.qutsue(wxfbbi.ohecxb("", 59055));
				bepf.Write(data, wxfbbf.ohecwr(0), data.Length);
			}
			// Writes a single byte obtained from wxfbbf.ohecwr(macayl), where macayl is 17.
			if (macaxy.qunsjx().tdkuud())
			{
				bepf.WriteByte((byte)wxfbbf.ohecwr(macayl));
			}
			bepf.Write(wxezar.xkfrrq, wxfbbf.ohecwr(0), wxezar.xkfrrq.Length);
			data = wxeyxy.qutsue(wxfbbi.ohecxb("", 62377));
			bepf.Write(data, wxfbbf.ohecwr(0), data.Length);
			// Hashtable enumeration order is unspecified, so entries are not necessarily written
			// in the order they were added.
			foreach (wxezdb entry in _entries.Values)
			{
				entry.yprppd(bepf);
			}
			// The name bytes are written between xkfrrp and xkfrrn, preceded by a separator and a
			// fixed label.
			if (!_name.Equals(string.Empty))
			{
				bepf.Write(wxezar.xkfrrq, wxfbbf.ohecwr(0), wxezar.xkfrrq.Length);
				data = wxeyxy.qutsue(wxfbbi.ohecxb("", 62009));
				bepf.Write(data, wxfbbf.ohecwr(0), data.Length);
				bepf.Write(wxezar.xkfrrp, wxfbbf.ohecwr(0), wxezar.xkfrrp.Length);
				data = wxeyxy.qutsue(_name);
				bepf.Write(data, wxfbbf.ohecwr(0), data.Length);
				bepf.Write(wxezar.xkfrrn, wxfbbf.ohecwr(0), wxezar.xkfrrn.Length);
			}
			// The content from macaxy.qunskc is enclosed by two xkfrrn sequences, after the
			// entries and any name block.
			bepf.Write(wxezar.xkfrrn, wxfbbf.ohecwr(0), wxezar.xkfrrn.Length);
			macaxy.qunskc(bepf);
			bepf.Write(wxezar.xkfrrn, wxfbbf.ohecwr(0), wxezar.xkfrrn.Length);
		}
	}
}
