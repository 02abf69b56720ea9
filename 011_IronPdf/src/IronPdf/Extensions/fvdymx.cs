/*
 * Holds a color given as cyan, magenta, yellow and black amounts. The base type receives three
 * values, each a constant minus one color channel minus black. The four channels are kept, after
 * fvdynd.lxksjs, for the properties. Equality and hashing use only those four stored channels.
 */
namespace IronPdf.Extensions
{
	internal sealed class fvdymx : fvdynd
	{
		private readonly float black;
		private readonly float cyan;
		private readonly float magenta;
		private readonly float yellow;
		/// <summary>
		/// Each integer level is divided by the same constant and then passed to the float
		/// constructor.
		/// </summary>
		public fvdymx(int cyanLevel, int magentaLevel, int yellowLevel, int blackLevel) : this(cyanLevel / fvedlp.igfdbu(0), magentaLevel / fvedlp.igfdbu(0), yellowLevel / fvedlp.igfdbu(0), blackLevel / fvedlp.igfdbu(0))
		{
		}
		public fvdymx(float cyanValue, float magentaValue, float yellowValue, float blackValue) : base(fvedlp.igfdbs(2), fvedlp.igfdbu(16) - cyanValue - blackValue, fvedlp.igfdbu(16) - magentaValue - blackValue, fvedlp.igfdbu(16) - yellowValue - blackValue)
		{
			// The base call above got the raw arguments, not these lxksjs results.
			cyan = fvdynd.lxksjs(cyanValue);
			magenta = fvdynd.lxksjs(magentaValue);
			black = fvdynd.lxksjs(blackValue);
			yellow = fvdynd.lxksjs(yellowValue);
		}
		public override bool Equals(object obj)
		{
			fvdymx other = obj as fvdymx;
			if (other == null)
			{
				return fvedlp.igfdbs(0) != 0;
			}
			// Cyan, magenta and yellow are compared first, and any mismatch returns before black
			// is checked.
			if (!fvdyet.qojhyz(maktci, other.maktci) || !fvdyet.qojhyz(maktcj, other.maktcj) || !fvdyet.qojhyz(maktck, other.maktck))
			{
				return fvedlp.igfdbs(0) != 0;
			}
			return fvdyet.qojhyz(maktch, other.maktch);
		}
		public override int GetHashCode()
		{
			// Combines the same four channels that Equals compares.
			return maktci.GetHashCode() ^ maktcj.GetHashCode() ^ maktck.GetHashCode() ^ maktch.GetHashCode();
		}
		public float maktch
		{
			get
			{
				return black;
			}
		}
		public float maktci
		{
			get
			{
				return cyan;
			}
		}
		public float maktcj
		{
			get
			{
				return magenta;
			}
		}
		public float maktck
		{
			get
			{
				return yellow;
			}
		}
	}
}
