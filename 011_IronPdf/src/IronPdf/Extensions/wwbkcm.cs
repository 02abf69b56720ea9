/*
 * A wwbjzr element for an owner, holding one static keyword.
 */
namespace IronPdf.Extensions
{
	internal class wwbkcm : wwbjzr
	{
		public wwbkcm(wwbkcj owner) : base(owner)
		{
		}

		private static readonly byte[] keywordBytes = wwbjwy.avcj(wwbpcs.dulxbi(315279));
	}
}
