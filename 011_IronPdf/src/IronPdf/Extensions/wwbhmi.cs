/*
 * A codec input source for wwbhlm state that holds no data. tebamx and llqscf do nothing. llqscd
 * reports an error through tgbnii. llqsce reports an error and returns false, so any attempt to
 * get more input fails.
 */
namespace IronPdf.Extensions
{
	internal class wwbhmi : wwbhiz
	{
		protected wwbhlm fykskd;

		public wwbhmi(wwbhlm codecState)
		{
			// Starts with a null buffer and zero length, and tebamx never replaces it.
			knrugv((byte[])null, wwbpct.dulxbi(0));
			fykskd = codecState;
		}

		public override void tebamx()
		{
		}

		public override void llqscd(int byteCount)
		{
			wwbhkz directory = fykskd.atyr();
			wwbhkz.tgbnii(directory, directory.podquj, wwbpcs.dulxbi(15751), wwbpcs.dulxbi(15775));
		}

		public override bool llqsce(wwbhia codec, int desired)
		{
			wwbhkz directory = fykskd.atyr();
			wwbhkz.tgbnii(directory, directory.podquj, wwbpcs.dulxbi(15982), wwbpcs.dulxbi(15974));
			return wwbpct.dulxbi(0) != 0;
		}

		public override void llqscf()
		{
		}
	}
}
