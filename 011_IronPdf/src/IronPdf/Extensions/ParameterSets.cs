/*
 * Groups three shared read-only vswncl fields in one non-inheritable internal class.
 */
namespace IronPdf.Extensions
{
	internal sealed class ParameterSets
	{
		public static readonly vswncl First;

		public static readonly vswncl Second;

		public static readonly vswncl Third;

		public ParameterSets()
		{
		}
	}
}
