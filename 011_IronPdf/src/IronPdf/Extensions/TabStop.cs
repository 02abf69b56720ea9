/*
 * Holds one tab stop as a scaled, rounded position and an alignment code, and writes it as control
 * bytes. Left alignment adds no alignment tag. The other three codes each write their own tag
 * before the common tab tag and the encoded position.
 */
using System;
using System.IO;

namespace IronPdf.Extensions;

internal sealed class TabStop : fvdyir
{
	public const int AlignCenter = 1;

	public const int AlignDecimal = 3;

	public const int AlignLeft = 0;

	public const int AlignRight = 2;

	private readonly int position;

	private readonly int alignment;

	/// <summary>
	/// Unknown alignment values fall back to the same value as AlignLeft.
	/// </summary>
	public TabStop(float tabPosition, int tabAlignment)
	{
		// Math.Round uses round-half-to-even by default, so an exact .5 product goes to the even
		// integer.
		position = (int)Math.Round(tabPosition * fvedlp.igfdbv(93));
		switch (tabAlignment)
		{
		case 0:
			alignment = fvedlp.igfdbs(0);
			break;
		case 1:
			alignment = fvedlp.igfdbs(1);
			break;
		case 2:
			alignment = fvedlp.igfdbs(2);
			break;
		case 3:
			alignment = fvedlp.igfdbs(3);
			break;
		default:
			alignment = fvedlp.igfdbs(0);
			break;
		}
	}

	public override void yprnwy(Stream output)
	{
		byte[] array;
		// Only the three non-left alignments match a case. Any other value writes no alignment
		// tag.
		switch (alignment - fvedlp.igfdbs(1))
		{
		case 0:
			array = fvdyfz.xkbtls(fvedlo.igfdbp(485244));
			output.Write(array, fvedlp.igfdbs(0), array.Length);
			break;
		case 1:
			array = fvdyfz.xkbtls(fvedlo.igfdbp(485191));
			output.Write(array, fvedlp.igfdbs(0), array.Length);
			break;
		case 2:
			array = fvdyfz.xkbtls(fvedlo.igfdbp(485194));
			output.Write(array, fvedlp.igfdbs(0), array.Length);
			break;
		}
		array = fvdyfz.xkbtls(fvedlo.igfdbp(485203));
		output.Write(array, fvedlp.igfdbs(0), array.Length);
		array = mbueoy(position);
		output.Write(array, fvedlp.igfdbs(0), array.Length);
	}
}
