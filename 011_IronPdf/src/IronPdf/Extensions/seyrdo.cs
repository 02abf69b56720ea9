/*
 * Wraps an int bit mask that is combined with other instances by OR (skyvyy) and AND (skyvyz).
 * gbyldj compares the mask with the static cqxuoj instance.
 */
using System.Security.Cryptography;

namespace IronPdf.Extensions
{
	internal sealed class seyrdo
	{
		private int flags;

		internal seyrdo(int value) 
		{
            flags = value;
		}

		internal seyrdo() : this(seyvvw.vgnykc(0))
		{
		}

		internal void skyvyy(seyrdo item)
		{
            flags |= item.gbyldk.gcgfho;
		}

		internal bool gbyldj
		{
			get
			{
				return flags == cqxuoj.flags;
			}
		}

		internal seyrdo skyvyz(seyrdo item)
		{
			seyrdo result = new seyrdo();
			result.skyvyy(new seyrdo(this.flags & item.gbyldk.gcgfho));
			return result;
		}

		internal bool skyvza(seyrdo item)
		{
			// ^ binds tighter than |. With flags 0101 and item 0011, 0011^0101 is 0110, and
			// 0101|0110 is 0111.
			return (uint)(this.flags | item.gbyldk.gcgfho ^ this.flags) > (uint)seyvvw.vgnykc(0);
		}

		public seysvg gbyldk
		{
			get
			{
				return new seysvg(this.flags);
			}
		}

		internal static readonly seyrdo cqxuoj = new seyrdo(seyvvw.vgnykc(2874));
	}
}
