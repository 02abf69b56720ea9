/*
 * Mutable pair of an on/off switch and a string value.
 */
namespace IronPdf.Extensions
{
	internal class FlagEntry
	{
		public bool Enabled;

		public string Value;

		public FlagEntry()
		{
		}
    }
}
