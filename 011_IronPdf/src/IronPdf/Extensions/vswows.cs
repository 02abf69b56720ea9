using System;
using System.Collections;
using System.Text;

namespace IronPdf.Extensions
{
	/// <summary>
	/// Holds the dividers of a single line that is being laid out, together with
	/// its indentation, alignment, height and the width still available.
	/// </summary>
	internal sealed class vswows
	{
		/// <summary>
		///  All dividers are stored in this ArrayList.
		/// </summary>
      protected internal ArrayList petanv;
		/// <summary>
		/// Holds the horizontal alignment of the line.
		/// </summary>
      protected internal int petanr;
		/// <summary>
		/// the height of the line
		/// </summary>
      protected internal float petans;
		/// <summary>
		/// true if the alignment is mirrored from the right
		/// </summary>
      protected internal bool petant;
		/// <summary>
		/// the left indentation
		/// </summary>
      protected internal float petanu;
		/// <summary>
		/// the offset taken from the tab settings
		/// </summary>
      protected internal float petanz;
		/// <summary>
		/// the width still available on the line
		/// </summary>
      protected internal float petaoa;
		/// <summary>
		/// the original width of the line
		/// </summary>
      protected internal float petany;
		/// <summary>
		/// true if the line is a new line
		/// </summary>
      protected internal bool petanx;
		/// <summary>
		/// the tab settings
		/// </summary>
      protected internal vswomv petanw;

		/// <summary>
		/// Creates a new line.
		/// </summary>
		/// <param name="left">The indent from the left.</param>
		/// <param name="right">The indent from the right.</param>
		/// <param name="alignment">The initial Horizontal Alignment.</param>
		/// <param name="height">The initial height of the line.</param>
		internal vswows( float left, float right, int alignment, float height )
		{
			petanu = left;
			petaoa = right - left;
			petany = petaoa;
			petanr = alignment;
			petans = height;
			petanv = new ArrayList();
		}

		/// <summary>
		/// Creates a new line.
		/// </summary>
		/// <param name="left">The total left indent</param>
		/// <param name="originalWidth">The original width of the line</param>
		/// <param name="remainingWidth">The width still available</param>
		/// <param name="alignment">the horizontal alignment</param>
		/// <param name="newLine">is this a new line?</param>
		/// <param name="dividers">the dividers already added to the line</param>
		/// <param name="mirrored">is the alignment mirrored from the right?</param>
		internal vswows( float left, float originalWidth, float remainingWidth, int alignment, bool newLine, ArrayList dividers, bool mirrored )
		{
			petanu = left;
			petany = originalWidth;
			petaoa = remainingWidth;
			petanr = alignment;
			petanx = newLine;
			petanv = dividers;
			petant = mirrored;
		}

		/// <summary>
		/// Store the height of the tallest object (= the height of the line).
		/// </summary>
		/// <param name="divider">other Divider</param>
		private void AddDivider( vswovk divider )
		{
			if (divider.eibnmf && divider.jahyyc())
			{
				float height = divider.eibnly.wiitnh + divider.eibnma + divider.eibnly.hejfip;
				if (height > petans)
				{
					petans = height;
				}
			}
			petanv.Add(divider);
		}

		/// <summary>
		/// Adds a chunk to this line.
		/// </summary>
		/// <param name="chunk">the Chunk to add</param>
		internal vswovk sagouk( vswovk chunk )
		{
			if (chunk == null || chunk.ToString().Equals(string.Empty))
			{
				return null;
			}
			vswovk overflow = chunk.jahyyh(petaoa);
			petanx = chunk.jahyym() ? vswqqf.ymnhmm(1) != 0 : overflow == null;
			if (chunk.jahyyg())
			{
				object[] tab = (object[])chunk.jahyxx(vswqqi.ymnhmw("", 58326));
				float tabPosition = (float)tab[vswqqf.ymnhmm(1)];
				if ((bool)tab[vswqqf.ymnhmm(6)] && tabPosition < petany - petaoa)
				{
					return chunk;
				}
				petaoa = petany - tabPosition;
				chunk.jahyxw(petanu);
				AddDivider(chunk);
				return overflow;
			}
			if (chunk.eibnmb <= vswqqf.ymnhmm(0) && !chunk.jahyyc())
			{
				if (petanv.Count >= vswqqf.ymnhmm(1))
				{
					petaoa += ((vswovk)petanv[petanv.Count - vswqqf.ymnhmm(1)]).jahyyp();
					return overflow;
				}
				chunk = overflow;
				overflow = chunk.jahyyj(petaoa);
				if (chunk.eibnmb <= vswqqf.ymnhmm(0))
				{
					if (overflow != null)
					{
						AddDivider(chunk);
					}
					return null;
				}
				petaoa -= chunk.eibnme;
				AddDivider(chunk);
				return overflow;
			}
			if (overflow != null)
			{
				chunk.jahyyp();
			}
			petaoa -= chunk.eibnme;
			AddDivider(chunk);
			return overflow;
		}

		/// <summary>
		/// Returns the number of stretchable blank spaces
		/// </summary>
		/// <returns>a number of stretchable blank spaces</returns>
		internal int sagoum()
		{
			int count = vswqqf.ymnhmm(0);
			foreach (vswovk divider in petanv)
			{
				if (divider.jahyyg())
				{
					return vswqqf.ymnhmm(0);
				}
				if (divider.jahyyb())
				{
					count += vswqqf.ymnhmm(1);
				}
			}
			return count;
		}

		/// <summary>
		/// Change the indentaion left.
		/// </summary>
		/// <param name="delta">a change in the indentation at the left</param>
		internal void sagoun( float delta )
		{
			petanu += delta;
			petaoa -= delta;
			
		}

		/// <summary>
		/// The height of the line
		/// </summary>
		/// <returns>a float</returns>
		internal float ppojiw
		{
			get
			{
				return petans;
			}
		}

		/// <summary>
		/// Computes the indentation.
		/// </summary>
		/// <returns>the indentation</returns>
		internal float ppojix
		{
			get
			{
				int alignment = petanr;
				if (petant)
				{
					if (alignment == 0)
					{
						return petanu + petaoa;
					}
					if (alignment == vswqqf.ymnhmm(1))
					{
						return petanu + petaoa / vswqqf.ymnhmo(28);
					}
					return petanu;
				}
				if (sagoum() == 0)
				{
					if (alignment == vswqqf.ymnhmm(1))
					{
						return petanu + petaoa / vswqqf.ymnhmo(28);
					}
					if (alignment == vswqqf.ymnhmm(6))
					{
						return petanu + petaoa;
					}
				}
				return petanu;
			}
		}

		/// <summary>
		/// Counts the occurrences of a given character in the text of this line.
		/// </summary>
		/// <returns>the number of occurrences</returns>
		internal int ppojiy
		{
			get
			{
				string text = ToString();
				int length = text.Length;
				int count = vswqqf.ymnhmm(0);
				for (int i = vswqqf.ymnhmm(0); i < length; i += vswqqf.ymnhmm(1))
				{
					if (text[i] == vswqqf.ymnhmm(38))
					{
						count += vswqqf.ymnhmm(1);
					}
				}
				return count;
			}
		}

		/// <summary>
		/// Checks if the alignment is mirrored from the right.
		/// </summary>
		/// <returns>true if the alignment is mirrored</returns>
		internal bool ppojiz
		{
			get
			{
				return petant;
			}
		}

		/// <summary>
		/// Gets the width still available.
		/// </summary>
		/// <returns>The available width</returns>
		internal float ppojja
		{
			get
			{
				return petaoa;
			}
		}

		/// <summary>
		/// Some Divider at a given position in the line.
		/// </summary>
		/// <param name="index">an index position</param>
		/// <returns>the Divider at that position</returns>
		public vswovk sagouo( int index )
		{
			if (index < vswqqf.ymnhmm(0) || index >= petanv.Count)
			{
				return null;
			}
			return (vswovk)petanv[index];
		}

		/// <summary>
		/// returns an Iterator over all Dividers of this line.
		/// </summary>
		/// <returns>an iterator</returns>
		public IEnumerator sagoup()
		{
			return petanv.GetEnumerator();
		}

		/// <summary>
		/// Gets the total size of the dividers in this line.
		/// </summary>
		/// <returns>The total size</returns>
		public int sagouq()
		{
			int size = vswqqf.ymnhmm(0);
			foreach (vswovk divider in petanv)
			{
				size += divider.eibnmc;
			}
			return size;
		}

		/// <summary>
		/// Sums what each divider reports for the two given values.
		/// </summary>
		/// <returns>the sum</returns>
		public float sagour( float first, float second )
		{
			float total = vswqqf.ymnhmo(1);
			for (int i = vswqqf.ymnhmm(0); i < petanv.Count; i += vswqqf.ymnhmm(1))
			{
				vswovk divider = (vswovk)petanv[i];
				total += divider.jahyyl(first, second);
			}
			return total;
		}

		/// <summary>
		/// Checks the remaining width when the line has one of two stretching alignments.
		/// </summary>
		/// <returns>a boolean</returns>
		public bool sagous()
		{
			if (petanr == vswqqf.ymnhmm(7) || petanr == vswqqf.ymnhmm(8))
			{
				return vswols.fhaiuw(petaoa, vswqqf.ymnhmo(1));
			}
			return vswqqf.ymnhmm(0) != 0;
		}

		/// <summary>
		/// Resets one alignment of this Line to the default alignment.
		/// </summary>
		public void sagout()
		{
			if (petanr == vswqqf.ymnhmm(7))
			{
				petanr = vswqqf.ymnhmm(0);
			}
			
		}

		/// <summary>
		/// Returns the string-representation of this Line.
		/// </summary>
		/// <returns>a string-representation</returns>
		public override string ToString()
		{
			StringBuilder builder = new StringBuilder();
			foreach (vswovk divider in petanv)
			{
				builder.Append((object)divider);
			}
			return builder.ToString();
		}

		/// <summary>
		/// Gets the maximum ascent of the dividers on this line.
		/// </summary>
		/// <returns>the ascent</returns>
		public float ppojjb
		{
			get
			{
				float ascent = vswqqf.ymnhmo(1);
				foreach (vswovk divider in petanv)
				{
					if (divider.jahyyc())
					{
						ascent = Math.Max(ascent, divider.eibnly.wiitnh + divider.eibnma);
					}
					else
					{
						vswowg font = divider.eibnlx;
						ascent = Math.Max(ascent, font.tyohww.tvilgk(vswqqf.ymnhmm(1), font.tyohwz));
					}
				}
				return ascent;
			}
		}

		/// <summary>
		/// Gets the minimum descent of the dividers on this line.
		/// </summary>
		/// <returns>the descent</returns>
		public float ppojjc
		{
			get
			{
				float descent = vswqqf.ymnhmo(1);
				foreach (vswovk divider in petanv)
				{
					if (divider.jahyyc())
					{
						descent = Math.Min(descent, divider.eibnma);
					}
					else
					{
						vswowg font = divider.eibnlx;
						descent = Math.Min(descent, font.tyohww.tvilgk(vswqqf.ymnhmm(7), font.tyohwz));
					}
				}
				return descent;
			}
		}

		/// <summary>
		/// Gets the index of the last qualifying divider, or a negative value if there is none.
		/// </summary>
		/// <returns>an index</returns>
		public int ppojjd
		{
			get
			{
				int index = petanv.Count - vswqqf.ymnhmm(1);
				while (index >= vswqqf.ymnhmm(0))
				{
					if (((vswovk)petanv[index]).jahyyf())
					{
						break;
					}
					index -= vswqqf.ymnhmm(1);
				}
				return index;
			}
		}

		/// <summary>
		/// Gets the offset taken from the tab settings.
		/// </summary>
		/// <returns>the offset</returns>
		public float ppojje
		{
			get
			{
				return petanz;
			}
		}

		/// <summary>
		/// Takes over the tab settings and the offset from the given tab stop.
		/// </summary>
		public vswonx ppojjf
		{
			set
			{
				petanw = value.cecuaj;
				petanz = value.hmrmob;
			}
		}

		/// <summary>
		/// Gets the tab settings.
		/// </summary>
		/// <returns>the tab settings</returns>
		public vswomv ppojjg
		{
			get
			{
				return petanw;
			}
		}

		/// <summary>
		/// Boolean indicating if the line is a newly started line.
		/// </summary>
		/// <returns>a boolean</returns>
		public bool ppojjh
		{
			get
			{
				int notNewLine;
				if (petanx)
				{
					notNewLine = 0;
				}
				else
				{
					notNewLine = 1;
				}
				if (notNewLine == 0)
				{
					return (petanr == vswqqf.ymnhmm(8) ? 1 : 0) == vswqqf.ymnhmm(0);
				}
				return vswqqf.ymnhmm(0) != 0;
				
			}
		}

		/// <summary>
		/// Gets the original width of the line
		/// </summary>
		/// <returns>The original width</returns>
		public float ppojji
		{
			get
			{
				return petany;
			}
		}

		/// <summary>
		/// Gets the number of dividers in this line.
		/// </summary>
		/// <returns>The number of dividers</returns>
		public int ppojjj
		{
			get
			{
				return petanv.Count;
			}
		}
	}
}
