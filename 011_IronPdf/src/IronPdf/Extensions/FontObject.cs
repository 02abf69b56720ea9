/*
 * Setter-only properties turn plain values into entries passed to ylsslt, each under its own fixed
 * key. The constructor passes a fixed key to the base and stores the given subtype and kind.
 */
using System.Collections.Generic;

namespace IronPdf.Extensions
{
	internal class FontObject : fvdyoz
	{
		public int[] Values
		{
			set
			{
				fvdyog array = new fvdyog();
				// Elements keep their input order, and an empty input stores an empty array.
				for (int i = 0; i < value.Length; i++)
				{
					array.sdevce(new fvdypz(value[i]));
				}
				this.ylsslt(fvdypw.rpyzen, array);
			}
		}

		public byte[] Data
		{
			set
			{
				this.ylsslt(fvdypw.rpyzfb, new fvdyrh(value));
			}
		}

		public string Text
		{
			set
			{
				this.ylsslt(fvdypw.rpyzgc, new fvdyrh(value, encode: true));
			}
		}

		public byte[] CompressedData
		{
			set
			{
				// Unlike Data, the bytes go through gwdvui with flate enabled before they are
				// stored.
				this.ylsslt(fvdypw.rpyzge, new fvdyrh(value).gwdvui(flate: true));
			}
		}

		public fvdyow Dictionary
		{
			set
			{
				this.ylsslt(fvdypw.rpyzog, value);
			}
		}

		public string Label
		{
			set
			{
				this.ylsslt(fvdypw.rpyzoc, new fvdyrh(value, encode: true));
			}
		}

		public string Name
		{
			set
			{
				this.ylsslt(fvdypw.rpyzpf, new fvdyrh(value, encode: true));
			}
		}

		public string Title
		{
			set
			{
				this.ylsslt(fvdypw.rpyzsx, new fvdyrh(value, encode: true));
			}
		}

		public FontObject(fvdypw subtype, fvdypw kind)
			: base(fvdypw.rpyzuo)
		{
			this.ylsslt(fvdypw.rpyzjq, subtype);
			this.ylsslt(fvdypw.rpyzvq, kind);
		}
	}
}
