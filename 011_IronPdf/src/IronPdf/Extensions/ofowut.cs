/*
 * A fallback buffer where hspvek = -1 means empty.
 */
using System.Text;

namespace IronPdf.Extensions
{
	internal partial class ofowut : EncoderFallbackBuffer
	{
		public override char GetNextChar()
		{
			// Reaching the end switches to the empty state, so later calls return '\0' and
			// Remaining returns 0.
			if (this.hspvek == this.hspvej.Length)
			{
				this.hspvek = -1;
			}
			if (this.hspvek == -1)
			{
				return '\0';
			}
			return this.hspvej[this.hspvek++];
		}

		public override bool MovePrevious()
		{
			int num = this.hspvek;
			// Steps back only when the buffer is active and past position 0; otherwise it returns
			// false.
			while (num != -1)
			{
				if (this.hspvek <= 0)
				{
					return false;
				}
				this.hspvek--;
				return true;
			}
			return false;
		}

		public override int Remaining
		{
			get
			{
				if (this.hspvek == -1)
				{
					return 0;
				}
				return this.hspvej.Length - this.hspvek;
			}
		}

		public override void Reset()
		{
			this.hspvek = -1;
		}

		private int mcqbxf(char first, char second)
		{
			// The arguments reach wddmtn in reverse order, second then first.
			return ofowuh.wddmtn((int)second, (int)first);
		}
	}
}
