/*
 * Groups three int arrays and one byte array with an Owner reference; each array is allocated at
 * construction, with its length returned by ofoxdg.ryfcoj.
 */
namespace IronPdf.Extensions
{
    internal class TableSet
    {
        public ofoptu Owner;
        public int[] FirstTable = new int[ofoxdg.ryfcoj(71)];
        public int[] SecondTable = new int[ofoxdg.ryfcoj(81)];
        public int[] ThirdTable = new int[ofoxdg.ryfcoj(15)];
        public byte[] ByteTable = new byte[ofoxdg.ryfcoj(15)];
    }
}
