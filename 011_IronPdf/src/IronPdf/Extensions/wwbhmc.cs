namespace IronPdf.Extensions
{
	/// <summary>
	/// A wwbhmd whose tebamx feeds the codec from the state's stored buffer hsrmvj and count hsrmvk
	/// instead of the directory's data.
	/// </summary>
	internal class wwbhmc : wwbhmd
	{
		public wwbhmc(wwbhll codecState)
			: base(codecState)
		{
		}

		public override void tebamx()
		{
			knrugv(fykskd.hsrmvj, fykskd.hsrmvk);
		}
	}
}
