/*
 * Bundles a source object with three integer arrays and one byte array, all allocated when an
 * instance is created.
 */
namespace IronPdf.Extensions
{
 internal class TableSet
  {
   public ubeleb Source;

   public int[] PrimaryTable = new int[ubepde.sqfaer(70)];

   public int[] SecondaryTable = new int[ubepde.sqfaer(82)];

   public int[] TertiaryTable = new int[ubepde.sqfaer(18)];

   public byte[] ByteTable = new byte[ubepde.sqfaer(18)];

  }
}
