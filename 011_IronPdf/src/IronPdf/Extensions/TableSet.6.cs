/*
 * Groups three integer arrays and one byte array that are allocated together when constructed,
 * plus an Owner reference the constructor leaves null.
 */
namespace IronPdf.Extensions
{

    internal class TableSet
    {
        public pwwazn Owner;
        public int[] FirstTable;
        public int[] SecondTable;
        public int[] ThirdTable;
        public byte[] ByteTable;
        
        public TableSet()
        {
            this.FirstTable = new int[pwweyq.fcnweh(70)];
            this.SecondTable = new int[pwweyq.fcnweh(82)];
            // The third integer array and the byte array have their lengths requested with the
            // same argument, 18.
            this.ThirdTable = new int[pwweyq.fcnweh(18)];
            this.ByteTable = new byte[pwweyq.fcnweh(18)];
        }
    }
}
