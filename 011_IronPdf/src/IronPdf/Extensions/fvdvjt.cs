/*
 * Creating an instance immediately sends one fixed value, fvdvig.eokkhx, to the given output.
 */
namespace IronPdf.Extensions
{
	internal sealed class fvdvjt : fvdvjl
	{
		public fvdvjt(fvdvie emp)
		{
			emp.fbkqru(fvdvig.eokkhx);
		}
	}
}
