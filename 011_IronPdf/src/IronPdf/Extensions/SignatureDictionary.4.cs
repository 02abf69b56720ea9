/*
 * Writes signature dictionary entries: the constructor sets the filter and sub-filter, and each
 * write-only property wraps its value and stores it under its own key.
 */
namespace IronPdf.Extensions
{
	internal class SignatureDictionary : ubeogj
	{
		public SignatureDictionary(ubeohg filter, ubeohg subFilter) : base(ubeohg.gsbelu)
		{
			this.clymhn(ubeohg.gsbeaw, filter);
			this.clymhn(ubeohg.gsbemw, subFilter);
		}

		public int[] ByteRange
		{
			set
			{
				// Each integer becomes its own element of a new array, in input order, and the add
				// result is discarded.
				ubeofq array = new ubeofq();
				for (int i = 0; i < value.Length; i++)
				{
					bool flag = array.hpjgde(new ubeohj(value[i]));
				}
				this.clymhn(ubeohg.gsbdvt, array);
			}
		}

		public byte[] Cert
		{
			set
			{
				this.clymhn(ubeohg.gsbdwh, new ubeoir(value));
			}
		}

		public string ContactInfo
		{
			set
			{
				this.clymhn(ubeohg.gsbdxi, new ubeoir(value, ubepdf.movqyv("", 59084)));
			}
		}

		public byte[] Contents
		{
			set
			{
				// Wrapped like Cert, with an extra qwipkj(true) call that Cert does not make.
				this.clymhn(ubeohg.gsbdxk, new ubeoir(value).qwipkj(true));
			}
		}

		public ubeogg Date
		{
			set
			{
				this.clymhn(ubeohg.gsbefm, value);
			}
		}

		public string Location
		{
			set
			{
				this.clymhn(ubeohg.gsbefi, new ubeoir(value, ubepdf.movqyv("", 63629)));
			}
		}

		public string Name
		{
			set
			{
				this.clymhn(ubeohg.gsbegl, new ubeoir(value, ubepdf.movqyv("", 60106)));
			}
		}

		public string Reason
		{
			set
			{
				this.clymhn(ubeohg.gsbekd, new ubeoir(value, ubepdf.movqyv("", 63482)));
			}
		}
	}
}
