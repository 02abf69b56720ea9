/*
 * Keeps a per-page label table in a Hashtable keyed by page index. Each value is a dictionary with
 * optional style, prefix and start-number entries. The table is converted to a stored tree through
 * oqlgau.qaxemv. The dfacvc overloads add, replace or remove entries; adding checks its numbers
 * and stores only values that differ from the defaults. Two static methods read a document's
 * stored label tree back, one as sorted esbkrw records and one as the label text for every page.
 */
using System;
using System.Collections;

namespace IronPdf.Extensions;

internal sealed class oqlgba
{
	/// <summary>
	/// Plain record of one label range as read back by the static dfacvc; passing it to
	/// dfacvc(esbkrw) recreates that entry.
	/// </summary>
	public class esbkrw
	{
		public int ncrfuj;

		public int ncrfuk;

		public int ncrful;

		public string ncrfum;

		public esbkrw(int pageNumber, int style, string prefix, int firstNumber)
		{
			ncrful = pageNumber;
			ncrfuk = style;
			ncrfum = prefix;
			ncrfuj = firstNumber;
		}
	}

	/// <summary>
	/// Style names indexed by the style number given to dfacvc; only five slots are filled and the
	/// rest stay null, and the array length is the bound a style number must stay under to be
	/// written.
	/// </summary>
	internal static oqlgaq[] mdlkxc;

	public const int mdlkww = 0;

	public const int mdlkwx = 5;

	public const int mdlkwy = 4;

	public const int mdlkwz = 2;

	public const int mdlkxa = 3;

	public const int mdlkxb = 1;

	internal Hashtable mdlkxd;

	/// <summary>
	/// The indexes filled here are the same ones the reading method returns for each recognised
	/// style character, so styles that are read back map to the same names.
	/// </summary>
	static oqlgba()
	{
		oqlgaq[] styles = new oqlgaq[oqlkwl.mkhgyn(26)];
		styles[oqlkwl.mkhgyn(0)] = oqlgaq.ttmcjm;
		styles[oqlkwl.mkhgyn(1)] = oqlgaq.ttmcvl;
		styles[oqlkwl.mkhgyn(2)] = new oqlgaq(oqlkwk.mkhgyn(297055));
		styles[oqlkwl.mkhgyn(3)] = oqlgaq.ttmcev;
		styles[oqlkwl.mkhgyn(13)] = new oqlgaq(oqlkwk.mkhgyn(297049));
		mdlkxc = styles;
	}

	public oqlgba()
	{
		// Starts with a label for the page given by mkhgyn(1), which the single-argument dfacvc
		// will not remove.
		mdlkxd = new Hashtable();
		dfacvc(oqlkwl.mkhgyn(1), oqlkwl.mkhgyn(0), null, oqlkwl.mkhgyn(1));
	}

	internal oqlfzt dfacvc(oqlgcj document)
	{
		// Hands the whole table to oqlgau.qaxemv to build the stored form for the given document.
		return oqlgau.qaxemv(mdlkxd, document);
	}

	public void dfacvc(esbkrw label)
	{
		dfacvc(label.ncrful, label.ncrfuk, label.ncrfum, label.ncrfuj);
	}

	public void dfacvc(int pageNumber, int style)
	{
		dfacvc(pageNumber, style, null, oqlkwl.mkhgyn(1));
	}

	public void dfacvc(int pageNumber, int style, string prefix)
	{
		dfacvc(pageNumber, style, prefix, oqlkwl.mkhgyn(1));
	}

	public void dfacvc(int pageNumber, int style, string prefix, int firstNumber)
	{
		// Page numbers and start numbers below the mkhgyn(1) floor are rejected with the same
		// message before anything is stored.
		if (pageNumber < oqlkwl.mkhgyn(1))
		{
			throw new ArgumentException(oqlkwk.mkhgyn(297002));
		}
		if (firstNumber < oqlkwl.mkhgyn(1))
		{
			throw new ArgumentException(oqlkwk.mkhgyn(297002));
		}
		oqlfzt label = new oqlfzt();
		// An out-of-range style, including the value the reader returns for a missing style,
		// stores no style entry, so that range shows only its prefix.
		if (style >= oqlkwl.mkhgyn(0) && style < mdlkxc.Length)
		{
			label.ptsxbz(oqlgaq.ttmcwv, (oqlgav)mdlkxc[style]);
		}
		if (prefix != null)
		{
			label.ptsxbz(oqlgaq.ttmctp, (oqlgav)new oqlgcb(prefix, oqlkwk.mkhgyn(297066)));
		}
		// Values equal to the defaults the readers assume are left out: a null prefix and the
		// default start number add no entry.
		if (firstNumber != oqlkwl.mkhgyn(1))
		{
			label.ptsxbz(oqlgaq.ttmcxv, (oqlgav)new oqlgat(firstNumber));
		}
		// Keys are offset from page numbers by the same amount the readers add back; a second call
		// for the same page replaces the earlier dictionary.
		mdlkxd[pageNumber - oqlkwl.mkhgyn(1)] = label;
	}

	public void dfacvc(int pageNumber)
	{
		// Requests at or below the constructor's labelled page are ignored, so that entry is never
		// removed; Hashtable.Remove does nothing for a page that has no entry.
		if (pageNumber <= oqlkwl.mkhgyn(1))
		{
			return;
		}
		mdlkxd.Remove(pageNumber - oqlkwl.mkhgyn(1));
	}

	public static esbkrw[] dfacvc(oqlgbl document)
	{
		// Returns null, not an empty array, when the document holds no label tree.
		oqlfzt labels = (oqlfzt)oqlgbl.rybbem(document.tpsfdj.avfr(oqlgaq.ttmctq));
		if (labels == null)
		{
			return null;
		}
		Hashtable table = oqlgau.qaxemv(labels);
		int[] keys = new int[table.Count];
		table.Keys.CopyTo(keys, oqlkwl.mkhgyn(0));
		esbkrw[] result = new esbkrw[table.Count];
		// Sorting the keys puts the records in page order, because Hashtable enumeration order is
		// not defined.
		Array.Sort(keys);
		for (int index = oqlkwl.mkhgyn(0); index < keys.Length; index += oqlkwl.mkhgyn(1))
		{
			int key = keys[index];
			oqlfzt entry = (oqlfzt)oqlgbl.rybbem((oqlgav)table[key]);
			int firstNumber;
			if (entry.ptsxbz(oqlgaq.ttmcxv))
			{
				firstNumber = ((oqlgat)entry.avfr(oqlgaq.ttmcxv)).npagkf;
			}
			else
			{
				firstNumber = oqlkwl.mkhgyn(1);
			}
			string prefix;
			if (entry.ptsxbz(oqlgaq.ttmctp))
			{
				prefix = ((oqlgcb)entry.avfr(oqlgaq.ttmctp)).avhn();
			}
			else
			{
				prefix = string.Empty;
			}
			int style;
			if (entry.ptsxbz(oqlgaq.ttmcwv))
			{
				// The style is identified by one character of the style name's string form at a
				// fixed index; unrecognised characters fall back to the style number from
				// mkhgyn(0).
				char styleChar = ((oqlgaq)entry.avfr(oqlgaq.ttmcwv)).ToString()[oqlkwl.mkhgyn(1)];
				if (styleChar <= oqlkwl.mkhgyn(130))
				{
					if (styleChar == oqlkwl.mkhgyn(130))
					{
						style = oqlkwl.mkhgyn(1);
					}
					else if (styleChar == oqlkwl.mkhgyn(114))
					{
						style = oqlkwl.mkhgyn(3);
					}
					else
					{
						style = oqlkwl.mkhgyn(0);
					}
				}
				else if (styleChar == oqlkwl.mkhgyn(144))
				{
					style = oqlkwl.mkhgyn(13);
				}
				else if (styleChar == oqlkwl.mkhgyn(158))
				{
					style = oqlkwl.mkhgyn(2);
				}
				else
				{
					style = oqlkwl.mkhgyn(0);
				}
			}
			else
			{
				// A missing style reads back as the style table's length, which dfacvc treats as
				// out of range, so writing the record back also stores no style.
				style = oqlkwl.mkhgyn(26);
			}
			result[index] = new esbkrw(key + oqlkwl.mkhgyn(1), style, prefix, firstNumber);
		}
		return result;
	}

	public static string[] avgs(oqlgbl document)
	{
		int pageCount = document.tpsfdm;
		oqlfzt labels = (oqlfzt)oqlgbl.rybbem(document.tpsfdj.avfr(oqlgaq.ttmctq));
		if (labels == null)
		{
			return null;
		}
		// One string per page as counted by tpsfdm.
		string[] result = new string[pageCount];
		int pageIndex = oqlkwl.mkhgyn(0);
		string prefix = string.Empty;
		int number = oqlkwl.mkhgyn(1);
		// Pages before the first table entry use this default style with an empty prefix and the
		// default starting number.
		char style = (char)oqlkwl.mkhgyn(117);
		bool hasStyle = true;
		Hashtable table = oqlgau.qaxemv(labels);
		for (; pageIndex < pageCount; pageIndex += oqlkwl.mkhgyn(1))
		{
			// Each entry resets the number and the prefix; pages without an entry keep counting on
			// from the last one.
			if (table.ContainsKey(pageIndex))
			{
				oqlfzt entry = (oqlfzt)oqlgbl.rybbem((oqlgav)table[pageIndex]);
				if (entry.ptsxbz(oqlgaq.ttmcxv))
				{
					number = ((oqlgat)entry.avfr(oqlgaq.ttmcxv)).npagkf;
				}
				else
				{
					number = oqlkwl.mkhgyn(1);
				}
				if (entry.ptsxbz(oqlgaq.ttmctp))
				{
					prefix = ((oqlgcb)entry.avfr(oqlgaq.ttmctp)).avhn();
				}
				else
				{
					prefix = string.Empty;
				}
				// When an entry has no style, its pages show only the prefix, while the number and
				// prefix reset.
				hasStyle = entry.ptsxbz(oqlgaq.ttmcwv);
				if (hasStyle)
				{
					style = ((oqlgaq)entry.avfr(oqlgaq.ttmcwv)).ToString()[oqlkwl.mkhgyn(1)];
				}
			}
			if (!hasStyle)
			{
				result[pageIndex] = prefix;
			}
			else if (style <= oqlkwl.mkhgyn(130))
			{
				if (style == oqlkwl.mkhgyn(114))
				{
					// Each style character selects a formatter from oqlggm or oqlggn; any other
					// character prints the number with int.ToString.
					result[pageIndex] = string.Concat(prefix, oqlggm.lwdjjy(number));
				}
				else if (style == oqlkwl.mkhgyn(130))
				{
					result[pageIndex] = string.Concat(prefix, oqlggn.umhbii(number));
				}
				else
				{
					result[pageIndex] = string.Concat(prefix, number.ToString());
				}
			}
			else if (style == oqlkwl.mkhgyn(144))
			{
				result[pageIndex] = string.Concat(prefix, oqlggm.lwdjjw(number));
			}
			else if (style == oqlkwl.mkhgyn(158))
			{
				result[pageIndex] = string.Concat(prefix, oqlggn.umhbig(number));
			}
			else
			{
				result[pageIndex] = string.Concat(prefix, number.ToString());
			}
			// The counter advances on every page, so a range whose start number is 5 shows its
			// third page with the formatted 7 after the prefix.
			number += oqlkwl.mkhgyn(1);
		}
		return result;
	}
}
