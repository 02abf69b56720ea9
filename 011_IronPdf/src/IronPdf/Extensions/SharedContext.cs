/*
 * Shares one nexayh among all callers through a static field that Current reads and replaces.
 */
namespace IronPdf.Extensions
{
	internal static class SharedContext
	{
		private static nexayh current;

		public static nexayh Current
		{
			get
			{
				return current;
			}
			set
			{
				current = value;
			}
		}
	}
}
