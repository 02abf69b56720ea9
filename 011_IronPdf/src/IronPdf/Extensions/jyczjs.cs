/*
 * Buffers characters and, on ybdjet, emits them with the current style. If cohwlt.avhx() yields a
 * writer, the text goes to it; otherwise it is added as a jyczla around a jyczgn through
 * node.avkb().ceypkc. The style comes from the constructor, from vehjhw or from each entry's
 * xckusu. Only "normal", "italic" and "bold" are emitted, and the buffer is cleared after every
 * non-empty flush.
 */
using System;
namespace IronPdf.Extensions;

internal class jyczjs : jyczjo
{
	private string style = string.Empty;

	private string text = string.Empty;

	public jyczjs()
		: base((jyczjf)null)
	{
	}

	public jyczjs(jyczjf parent, string initialStyle)
		: base(parent)
	{
		// Clears the buffer before the starting style is stored.
		ybdjey();
		style = initialStyle;
	}

	public override bool ybdjer()
	{
		return true;
	}

	public override bool ybdjes(int character)
	{
		text += ((char)character).ToString();
		return true;
	}

	/// <summary>
	/// An empty buffer makes this a no-op. Text with an unknown style, or with no writer and no
	/// node, is cleared without being emitted.
	/// </summary>
	public override bool ybdjet()
	{
		if (text.Length > 0)
		{
			jyczfj writer = cohwlt.avhx();
			if (writer != null)
			{
				// Each style maps to its own writer method: tghyex for normal, tghyfb for italic
				// and tghyfa for bold.
				if (style.Equals("normal"))
				{
					writer.tghyex(text);
				}
				if (style.Equals("italic"))
				{
					writer.tghyfb(text);
				}
				if (style.Equals("bold"))
				{
					writer.tghyfa(text);
				}
			}
			else
			{
				jyczkw node = cohwlt.avib();
				if (node != null)
				{
					if (style.Equals("normal"))
					{
						jyczgn run = new jyczgn(style, text);
						jyczla entry = new jyczla(node, run);
						node.avkb().ceypkc(entry);
					}
					if (style.Equals("italic"))
					{
						jyczgn run = new jyczgn(style, text);
						jyczla entry = new jyczla(node, run);
						node.avkb().ceypkc(entry);
					}
					if (style.Equals("bold"))
					{
						jyczgn run = new jyczgn(style, text);
						jyczla entry = new jyczla(node, run);
						node.avkb().ceypkc(entry);
					}
				}
			}
			ybdjey();
		}
		return true;
	}

	public override bool ybdjeu(jyczjz entry)
	{
		// The style changes without a flush, so text already buffered is emitted with the new
		// style.
		style = entry.xckusu;
		return true;
	}

	public override bool ybdjev()
	{
		return true;
	}

	public override bool ybdjew()
	{
		return true;
	}

	public void vehjhw(string value)
	{
		style = value;
	}

	/// <summary>
	/// Always replaces the parent and discards any unflushed text.
	/// </summary>
	public override void ybdjex(jyczjf parent)
	{
		cohwlt = parent;
		ybdjey();
	}

	public override void ybdjey()
	{
		text = string.Empty;
	}
}
