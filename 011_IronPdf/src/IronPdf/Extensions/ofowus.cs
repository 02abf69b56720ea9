/*
 * An encoder fallback that reuses one cached ofowut buffer. It also walks a boundary array with a
 * cursor that only moves forward.
 */
using System.Text;

namespace IronPdf.Extensions
{
	internal partial class ofowus : EncoderFallback
	{
		public override EncoderFallbackBuffer CreateFallbackBuffer()
		{
			if (this.jccoif == null)
			{
				this.jccoif = new ofowut(this);
			}
			return this.jccoif;
		}

		public override int MaxCharCount
		{
			get
			{
				return 78;
			}
		}

		internal int njpvht
		{
			get
			{
				return this.jccoij;
			}
			set
			{
				this.jccoij = value;
			}
		}

		/// <summary>
		/// Resets the cursor to 0; call this before a new series of lookups.
		/// </summary>
		internal void uroyjo(int[] ranges, int count)
		{
			this.jccoig = ranges;
			this.jccoih = count;
			this.jccoii = 0;
		}

		/// <summary>
		/// Moves past each boundary at or below jccoij + value and returns true when it stops on an
		/// odd index. It reads jccoig[index + 1], so the array needs count + 1 entries, and
		/// positions must not decrease between resets.
		/// </summary>
		internal bool uroyjo(int value)
		{
			int index = this.jccoii;
			int position = this.jccoij + value;
			while (index < this.jccoih)
			{
				if (position < this.jccoig[index + 1])
				{
					break;
				}
				index++;
			}
			this.jccoii = index;
			return (index & 1) != 0;
		}
	}
}
