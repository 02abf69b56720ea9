/*
 * Collects color entries from a stream of parser events. Control words set the pending red, green,
 * blue, tint and shade values, and each separator character, or the end event, commits the pending
 * color under a running index. A committed color goes to the document's color table, to a local
 * Hashtable read through GetColor, or to both, depending on two document flags. The document must
 * be bound through the constructor or SetDocument before a complete color is committed, because
 * CommitColor reads both document and colorTable.
 */
using System;
using System.Collections;

namespace IronPdf.Extensions
{
	internal sealed partial class ColorTableHandler : ParserHandler
	{
		private Hashtable colors;

		private int colorIndex;

		private fvdyjs colorTable;

		/// <summary>
		/// The value -1 marks a component as unset. CommitColor stores a color only when red, green
		/// and blue are all set.
		/// </summary>
		private int blue = -1;

		private int tint = fvedlp.igfdbs(25);

		private int shade = fvedlp.igfdbs(25);

		private int green = -1;

		private int red = -1;

		private int reservedValue = -1;

		public ColorTableHandler()
			: base((fvdyjt)null)
		{
			colors = new Hashtable();
			// The index starts from the same value that SetDocument restores, so numbering
			// restarts whenever a document is bound.
			colorIndex = fvedlp.igfdbs(0);
		}

		public ColorTableHandler(fvdyjt document)
			: base(document)
		{
			colors = new Hashtable();
			colorIndex = fvedlp.igfdbs(0);
			colorTable = document.phwmer();
			xcffmy();
		}

		private void CommitColor()
		{
			if (red != -1 && green != -1 && blue != -1)
			{
				if (document.phwmfg())
				{
					colorTable.qktqqc(colorIndex.ToString(), new fvdyfs(red, green, blue));
				}
				if (document.phwmff())
				{
					colors[colorIndex.ToString()] = new fvdyfs(red, green, blue);
				}
			}
			xcffmy();
			// The index advances even when nothing was stored, so an incomplete entry still uses
			// up its slot and later colors keep their positions.
			colorIndex += fvedlp.igfdbs(1);
		}

		/// <summary>
		/// Out-of-range values are dropped silently, and the component keeps its previous value or
		/// stays unset.
		/// </summary>
		private void SetBlue(int value)
		{
			if (value >= fvedlp.igfdbs(0) && value <= fvedlp.igfdbs(25))
			{
				blue = value;
			}
		}

		private void SetGreen(int value)
		{
			if (value >= fvedlp.igfdbs(0) && value <= fvedlp.igfdbs(25))
			{
				green = value;
			}
		}

		private void SetRed(int value)
		{
			if (value >= fvedlp.igfdbs(0) && value <= fvedlp.igfdbs(25))
			{
				red = value;
			}
		}

		private void SetTint(int value)
		{
			if (value < fvedlp.igfdbs(0) || value > fvedlp.igfdbs(25))
			{
				return;
			}
			tint = value;
			// When a tint below the upper bound is set, shade goes back to that bound, so tint and
			// shade never both hold lowered values. SetShade mirrors this.
			if (value < fvedlp.igfdbs(25))
			{
				shade = fvedlp.igfdbs(25);
			}
		}

		private void SetShade(int value)
		{
			if (value < fvedlp.igfdbs(0) || value > fvedlp.igfdbs(25))
			{
				return;
			}
			shade = value;
			if (value < fvedlp.igfdbs(25))
			{
				tint = fvedlp.igfdbs(25);
			}
		}

		public override bool HandleBegin()
		{
			return fvedlp.igfdbs(1) != 0;
		}

		public fvdyfs GetColor(string key)
		{
			// Reads only the local map, which CommitColor fills only when phwmff is true.
			return (fvdyfs)colors[key];
		}

		public override bool HandleCharacter(int character)
		{
			// The value is cut to 16 bits before the comparison, so any input whose low 16 bits
			// match the separator also commits.
			ushort code = (ushort)character;
			int separator = fvedlp.igfdbs(49);
			if (code == separator)
			{
				CommitColor();
			}
			return fvedlp.igfdbs(1) != 0;
		}

		public override bool HandleEnd()
		{
			CommitColor();
			return fvedlp.igfdbs(1) != 0;
		}

		public override bool HandleControlWord(fvdykn word)
		{
			// The checks are separate ifs, not else-ifs, so every word is tested against all five
			// names.
			if (word.vwabmp.Equals(fvedlo.igfdbp(486805)))
			{
				SetBlue(word.xmrihs());
			}
			if (word.vwabmp.Equals(fvedlo.igfdbp(486808)))
			{
				SetRed(word.xmrihs());
			}
			if (word.vwabmp.Equals(fvedlo.igfdbp(486812)))
			{
				SetGreen(word.xmrihs());
			}
			if (word.vwabmp.Equals(fvedlo.igfdbp(486758)))
			{
				SetTint(word.xmrihs());
			}
			if (word.vwabmp.Equals(fvedlo.igfdbp(486767)))
			{
				SetShade(word.xmrihs());
			}
			return fvedlp.igfdbs(1) != 0;
		}

		public override bool HandleGroupStart()
		{
			return fvedlp.igfdbs(1) != 0;
		}

		public override bool HandleGroupEnd()
		{
			return fvedlp.igfdbs(1) != 0;
		}

		/// <summary>
		/// Unlike the base version, this override rebinds and resets even when the same document is
		/// passed again.
		/// </summary>
		public override void SetDocument(fvdyjt value)
		{
			document = value;
			colors = new Hashtable();
			colorIndex = fvedlp.igfdbs(0);
			colorTable = value.phwmer();
			xcffmy();
		}
	}
}
