/*
 * Write-only properties wrap each value and store it under a fixed key through the inherited
 * wtierq; the constructor also records the filter and subfilter entries.
 */
namespace IronPdf.Extensions
{
	internal class SignatureDictionary : ofosqn
	{
		public int[] ByteRange
		{
			set
			{
				// Each int becomes its own ofosrn element, kept in array order; an empty array
				// stores an empty list, and a null array throws on value.Length.
				ofospu array = new ofospu();
				for (int i = ofoxdg.ryfcoj(0); i < value.Length; i += ofoxdg.ryfcoj(1))
				{
					array.Add((ofosrp)new ofosrn(value[i]));
				}
				wtierq(ofosrk.rxxlff, array);
			}
		}

		public byte[] Certificate
		{
			set
			{
				wtierq(ofosrk.rxxlft, new ofossv(value));
			}
		}

		public string ContactInfo
		{
			set
			{
				wtierq(ofosrk.rxxlgu, new ofossv(value, ofoxdf.ryfcoj(316730)));
			}
		}

		public byte[] Contents
		{
			set
			{
				// Unlike the other setters, the wrapped bytes pass through grfvim(true) before
				// being stored.
				wtierq(ofosrk.rxxlgw, new ofossv(value).grfvim(ofoxdg.ryfcoj(1) != 0));
			}
		}

		public ofosqk SigningTime
		{
			set
			{
				wtierq(ofosrk.rxxloy, value);
			}
		}

		public string Location
		{
			set
			{
				wtierq(ofosrk.rxxlou, new ofossv(value, ofoxdf.ryfcoj(316687)));
			}
		}

		public string Name
		{
			set
			{
				wtierq(ofosrk.rxxlpx, new ofossv(value, ofoxdf.ryfcoj(316676)));
			}
		}

		public string Reason
		{
			set
			{
				wtierq(ofosrk.rxxltp, new ofossv(value, ofoxdf.ryfcoj(316697)));
			}
		}

		public SignatureDictionary(ofosrk filter, ofosrk subFilter)
			: base(ofosrk.rxxlvg)
		{
			wtierq(ofosrk.rxxlki, filter);
			wtierq(ofosrk.rxxlwi, subFilter);
		}
	}
}
