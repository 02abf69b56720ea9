/*
 * Builds numbered list entries and tracks column occupancy for table rows. pwwdud accepts items,
 * nested containers or strings, labelling each item with a computed number plus bylxrm and
 * indenting it by bylxrp. pwwdue holds one cell slot and one reserved flag per column: placing a
 * cell reserves its whole span, stores it and advances the cursor xkigbg, while yjc removes a
 * column and shortens spans crossing it.
 */
using System;
using System.Collections;

namespace IronPdf.Extensions;

internal class pwwdud : pwwdtt
{
	public pwwdud()
		: base(pwweyq.fcnweh(1) != 0)
	{
	}

	public pwwdud(int spacing)
		: base(pwweyq.fcnweh(1) != 0, spacing)
	{
	}

	public pwwdud(bool flag, int spacing)
		: base(pwweyq.fcnweh(1) != 0, spacing)
	{
		bylxrk = flag;
	}

	/// <summary>
	/// Items are numbered bylxrf plus the entries already held, so with bylxrf 1 and two entries
	/// the next item gets 3. A nested container is indented further and decrements bylxrf, so it
	/// does not advance later item numbers. Strings are wrapped and re-dispatched; other types
	/// return false.
	/// </summary>
	public override bool ygscea(object element)
	{
		if (element is pwwdtu)
		{
			pwwdtu item = (pwwdtu)element;
			pwwdss label = new pwwdss(bylxrn, bylxro.jrroqn);
			item.yndpli = pwweyq.zls(12);
			item.cafmnq(bylxrp, bylxre);
			label.orpojz(pwweip.uiynic(bylxrf + bylxrj.Count, bylxrk));
			label.orpojz(bylxrm);
			item.clqjtd = label;
			bylxrj.Add(item);
			return true;
		}
		if (element is pwwdtt)
		{
			pwwdtt nested = (pwwdtt)element;
			nested.ipgubd = nested.ipgubd + bylxrp;
			bylxrj.Add(nested);
			bylxrf -= 1;
			return true;
		}
		if (element is string)
		{
			return ygscea(new pwwdtu((string)element));
		}
		return false;
	}
}

internal class pwwdue : pwwdtf
{
	public static int xkigbb;

	public static int xkigbc;

	public static int xkigbd;

	protected object[] xkigbe;

	protected int xkigbf;

	protected int xkigbg;

	protected int xkigbh;

	protected bool[] xkigbi;

	static pwwdue()
	{
		xkigbb = pwweyq.fcnweh(1);
		xkigbc = pwweyq.fcnweh(0);
		xkigbd = pwweyq.fcnweh(5);
	}

	internal pwwdue(int columns)
	{
		xkigbf = columns;
		xkigbi = new bool[columns];
		xkigbe = new object[columns];
		xkigbg = 0;
	}

	private int GetElementType(int column)
	{
		if (xkigbe[column] == null)
		{
			return xkigbc;
		}
		if (xkigbe[column] is pwwdsp)
		{
			return xkigbb;
		}
		if (xkigbe[column] is pwwduj)
		{
			return xkigbd;
		}
		return -1;
	}

	private int GetObjectType(object element)
	{
		if (element == null)
		{
			return xkigbc;
		}
		if (element is pwwdsp)
		{
			return xkigbb;
		}
		if (element is pwwduj)
		{
			return xkigbd;
		}
		return -1;
	}

	internal int rshtbs(object element)
	{
		return rshtbr(element, xkigbg);
	}

	internal int rshtbr(object element, int column)
	{
		if (element == null)
		{
			throw new Exception(pwweyr.bddbwd("", 57878));
		}
		if (column < 0 || column > xkigbf)
		{
			throw new Exception(pwweyr.bddbwd("", 58589));
		}
		if (GetObjectType(element) != xkigbb && GetObjectType(element) != xkigbd)
		{
			throw new ArgumentException(pwweyr.bddbwd("", 60810));
		}
		// Only pwwdsp cells carry a span; pwwduj cells take one column. A failed reservation
		// returns -1 and stores nothing.
		int span = (element is pwwdsp) ? ((pwwdsp)element).dexpwt : 1;
		if (!rshtbr(column, span))
		{
			return -1;
		}
		xkigbe[column] = element;
		xkigbg += span;
		return column;
	}

	internal void yjc(int column)
	{
		if (column >= xkigbf || column < 0)
		{
			throw new Exception(string.Format(pwweyr.bddbwd("", 62343), column));
		}
		xkigbf--;
		bool[] reserved = new bool[xkigbf];
		object[] cells = new object[xkigbf];
		for (int i = 0; i < column; i++)
		{
			reserved[i] = xkigbi[i];
			cells[i] = xkigbe[i];
			// A span starting before the removed column and covering it shrinks by one: a span of
			// 3 at column 1, with column 2 removed, becomes 2.
			if (cells[i] is pwwdsp && i + ((pwwdsp)cells[i]).dexpwt > column)
			{
				((pwwdsp)cells[i]).dexpwt = ((pwwdsp)xkigbe[i]).dexpwt - 1;
			}
		}
		for (int i = column; i < xkigbf; i++)
		{
			reserved[i] = xkigbi[i + 1];
			cells[i] = xkigbe[i + 1];
		}
		// A spanning cell starting at the removed column stays at that index with a shorter span
		// instead of being replaced by the next cell.
		if (xkigbe[column] is pwwdsp && ((pwwdsp)xkigbe[column]).dexpwt > 1)
		{
			cells[column] = xkigbe[column];
			((pwwdsp)cells[column]).dexpwt = ((pwwdsp)cells[column]).dexpwt - 1;
		}
		xkigbi = reserved;
		xkigbe = cells;
	}

	internal bool yjd(int column)
	{
		return xkigbi[column];
	}

	internal bool rshtbs(int column)
	{
		return this.rshtbr(column, 1);
	}

	internal bool rshtbr(int column, int size)
	{
		if (column < 0 || column + size > xkigbf)
		{
			throw new Exception(pwweyr.bddbwd("", 58065));
		}
		// When an already reserved column is met, the flags set by this call are cleared, so a
		// failed reservation leaves the row unchanged.
		for (int i = column; i < column + size; i++)
		{
			if (xkigbi[i])
			{
				for (int j = i - 1; j >= column; j--)
				{
					xkigbi[j] = false;
				}
				return false;
			}
			xkigbi[i] = true;
		}
		return true;
	}

	internal void yjf(object element, int column)
	{
		// Sets one column without span or cursor handling; a null element clears the slot without
		// reserving it.
		if (xkigbi[column])
		{
			throw new ArgumentException(pwweyr.bddbwd("", 61667));
		}
		xkigbe[column] = element;
		if (element != null)
		{
			xkigbi[column] = true;
		}
	}

	public object yje(int column)
	{
		if (column < 0 || column >= xkigbf)
		{
			throw new Exception(string.Format(pwweyr.bddbwd("", 62829), column, xkigbf));
		}
		return xkigbe[column];
	}

	public bool ygsceb()
	{
		return true;
	}

	public bool rshtbr()
	{
		for (int i = 0; i < xkigbf; i++)
		{
			if (xkigbe[i] != null)
			{
				return false;
			}
		}
		return true;
	}

	public bool ygscec()
	{
		return false;
	}

	public bool ygscdz(pwwdtg vlm)
	{
		// A pwwdsu thrown by the visitor is swallowed and reported as false.
		try
		{
			return vlm.wcafcs(this);
		}
		catch (pwwdsu)
		{
		}
		return false;
	}

	public ArrayList yxttnd => new ArrayList();

	public int bufedb => xkigbf;

	public int bufedc
	{
		get
		{
			return xkigbh;
		}
		set
		{
			xkigbh = value;
		}
	}

	public int yxttng => pwweyq.fcnweh(84);
}
