/*
 * Plain data holder for one flag and one text value, with no behavior.
 */
namespace IronPdf.Extensions
{
	internal class ofotpj
	{
		public bool jkpgxj;
		public string jkpgxk;

		public ofotpj()
		{
		}
	}
}
