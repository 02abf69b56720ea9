/*
 * Holds an RGB colour plus an index number and writes them to a stream as keyword and number byte
 * pairs; a companion list class assigns those indexes. Each public constructor sets the components
 * first and then, when gkdnwf is set, gets the index from gkdnwf.avhk().jxfhnc(this), so the
 * components must already be in place for that call. Equality and hashing use only the three
 * components and ignore the index, so list lookups match a colour whatever its number.
 */
using System;
using System.IO;

namespace IronPdf.Extensions
{
	internal class lvmsyz : lvmsyi, lvmsyg, lvmsyf, lvmswi
	{
		private const byte Semicolon = 59;
	
		private readonly int blue;
	
		private readonly int green;
	
		private readonly int red;
	
		private static readonly byte[] greenKeyword = lvmsvp.bkwyji(lvmxri.dykfqh(223196));
	
		private static readonly byte[] blueKeyword = lvmsvp.bkwyji(lvmxri.dykfqh(223185));
	
		private static readonly byte[] numberKeyword = lvmsvp.bkwyji(lvmxri.dykfqh(223150));
	
		private static readonly byte[] redKeyword = lvmsvp.bkwyji(lvmxri.dykfqh(223194));
	
		/// <summary>
		/// Not readonly because ytbnwl(lvmtba) fetches the index again after the object is attached
		/// to another document.
		/// </summary>
		private int colorNumber;

		public lvmsyz(lvmtba document, lvmsyz color)
			: base(document)
		{
			if (color != null)
			{
				red = color.ytbnwo();
				green = color.ytbnwn();
				blue = color.ytbnwl();
			}
			if (gkdnwf != null)
			{
				colorNumber = gkdnwf.avhk().jxfhnc(this);
			}
		}

		public lvmsyz(lvmtba document, lvmsvi color)
			: base(document)
		{
			if (color != null)
			{
				red = color.dbrgex;
				green = color.dbrgew;
				blue = color.dbrgev;
			}
			if (gkdnwf != null)
			{
				colorNumber = gkdnwf.avhk().jxfhnc(this);
			}
		}

		public lvmsyz(lvmtba document, int red, int green, int blue)
			: base(document)
		{
			this.red = red;
			this.green = green;
			this.blue = blue;
			if (gkdnwf != null)
			{
				colorNumber = gkdnwf.avhk().jxfhnc(this);
			}
		}

		/// <summary>
		/// Takes the index directly and skips the lookup, so the object is not registered anywhere;
		/// lvmsza uses this constructor to seed its list.
		/// </summary>
		protected internal lvmsyz(lvmtba document, int red, int green, int blue, int colorNumber)
			: base(document)
		{
			this.red = red;
			this.green = green;
			this.blue = blue;
			this.colorNumber = colorNumber;
		}

		public override bool Equals(object obj)
		{
			lvmsyz other = obj as lvmsyz;
			if (other == null)
			{
				return lvmxrj.dykfqh(0) != 0;
			}
			if (red != other.ytbnwo())
			{
				return lvmxrj.dykfqh(0) != 0;
			}
			if (green != other.ytbnwn())
			{
				return lvmxrj.dykfqh(0) != 0;
			}
			return blue == other.ytbnwl();
		}

		public int ytbnwl()
		{
			return blue;
		}

		public int ytbnwm()
		{
			return colorNumber;
		}

		public int ytbnwn()
		{
			return green;
		}

		public override int GetHashCode()
		{
			return red << lvmxrj.dykfqh(35) | green << lvmxrj.dykfqh(2) | blue;
		}

		public int ytbnwo()
		{
			return red;
		}

		/// <summary>
		/// The base call runs first so that gkdnwf reflects the new document before the index is
		/// fetched again.
		/// </summary>
		public override void ytbnwl(lvmtba document)
		{
			base.ytbnwl(document);
			if (gkdnwf != null)
			{
				colorNumber = gkdnwf.avhk().jxfhnc(this);
			}
		}

		/// <summary>
		/// Writes the index keyword, then the index bytes from khwdnm; an IOException from either
		/// write is caught and ignored, so the caller sees no error.
		/// </summary>
		public void ytbnwl(Stream result)
		{
			try
			{
				result.Write(numberKeyword, lvmxrj.dykfqh(0), numberKeyword.Length);
				byte[] array = khwdnm(colorNumber);
				result.Write(array, lvmxrj.dykfqh(0), array.Length);
			}
			catch (IOException)
			{
			}
		}

		public override void ytbnwn(Stream result)
		{
		}

		/// <summary>
		/// Emits three keyword and value pairs, in red, green, blue order.
		/// </summary>
		public virtual void ytbnwo(Stream result)
		{
			result.Write(redKeyword, lvmxrj.dykfqh(0), redKeyword.Length);
			byte[] array = khwdnm(red);
			result.Write(array, lvmxrj.dykfqh(0), array.Length);
			result.Write(greenKeyword, lvmxrj.dykfqh(0), greenKeyword.Length);
			array = khwdnm(green);
			result.Write(array, lvmxrj.dykfqh(0), array.Length);
			result.Write(blueKeyword, lvmxrj.dykfqh(0), blueKeyword.Length);
			array = khwdnm(blue);
			result.Write(array, lvmxrj.dykfqh(0), array.Length);
		}

		public void ytbnwm(Stream result)
		{
		}
	}
	internal class lvmsza : lvmsyi, lvmsyg, lvmsyf, lvmswi
	{
		private readonly System.Collections.ArrayList colors = new System.Collections.ArrayList();

		private static readonly byte[] listKeyword = lvmsvp.bkwyji(lvmxri.dykfqh(223146));

		public lvmsza(lvmtba document)
			: base(document)
		{
			// Two fixed entries are added at construction, so the list is never empty and new
			// colours start after them.
			colors.Add(new lvmsyz(document, lvmxrj.dykfqh(0), lvmxrj.dykfqh(0), lvmxrj.dykfqh(0), lvmxrj.dykfqh(0)));
			colors.Add(new lvmsyz(document, lvmxrj.dykfqh(25), lvmxrj.dykfqh(25), lvmxrj.dykfqh(25), lvmxrj.dykfqh(1)));
		}

		/// <summary>
		/// Scans the whole list and keeps the last match, not the first. With no match the colour
		/// is appended and its new position returned; for example, with only the two seeded entries
		/// a new colour gets index 2.
		/// </summary>
		public int fsidgo(lvmsyz color)
		{
			int index = -1;
			for (int i = lvmxrj.dykfqh(0); i < colors.Count; i += lvmxrj.dykfqh(1))
			{
				if (colors[i].Equals(color))
				{
					index = i;
				}
			}
			if (index == -1)
			{
				index = colors.Count;
				colors.Add(color);
			}
			return index;
		}

		public override void ytbnwn(Stream result)
		{
		}
	}
}
