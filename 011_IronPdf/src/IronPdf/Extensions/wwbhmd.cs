/*
 * Supplies input bytes to a codec. tebamx points it at the directory's podquf buffer with length
 * podqui. When tebamy is called, it passes a wwbhic value to codec.ycochd and hands over the two
 * filler bytes.
 */
namespace IronPdf.Extensions
{
	internal class wwbhmd : wwbhiz
	{
		private static readonly byte[] fillerBytes = new byte[wwbpct.dulxbi(2)]
		{
			(byte)wwbpct.dulxbi(25),
			(byte)wwbpct.dulxbi(206)
		};

		protected wwbhll fykskd;

		public wwbhmd(wwbhll codecState)
		{
			// The source starts with no buffer until tebamx provides one.
			knrugv((byte[])null, wwbpct.dulxbi(0));
			fykskd = codecState;
		}

		public override void tebamx()
		{
			wwbhkz directory = fykskd.atyk();
			knrugv(directory.podquf, directory.podqui);
		}

		public override bool tebamy()
		{
			wwbhia codec = fykskd.hsrmvf;
			codec.ycochd((wwbhic)wwbpct.dulxbi(42));
			knrugv(fillerBytes, wwbpct.dulxbi(2));
			// tebamy always returns true, so the caller carries on with the filler bytes.
			return wwbpct.dulxbi(1) != 0;
		}
	}
}
