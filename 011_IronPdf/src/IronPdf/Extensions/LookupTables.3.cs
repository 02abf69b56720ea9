/*
 * Bundles an owner reference with four arrays, whose lengths come from wwbpct.dulxbi calls made
 * whenever an instance is created.
 */
namespace IronPdf.Extensions
{
    internal class LookupTables
	{
		public wwbhht Owner;

		public int[] PrimaryTable = new int[wwbpct.dulxbi(68)];

		public int[] SecondaryTable = new int[wwbpct.dulxbi(81)];

		public int[] CountTable = new int[wwbpct.dulxbi(16)];

		public byte[] ByteTable = new byte[wwbpct.dulxbi(16)];

		public LookupTables()
		{
		}
	}
}
