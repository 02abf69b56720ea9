namespace IronPdf.Extensions {
    internal class TableSet {
        
        /// <summary>
        /// Left null until assigned, since this class sets no owner itself.
        /// </summary>
        public jycwqg Owner;
        
        /// <summary>
        /// Each array's length is fixed at construction by the value jydelg.pobmof returns for its
        /// argument.
        /// </summary>
        public int[] FirstTable = new int[jydelg.pobmof(79)];
        
        public int[] SecondTable = new int[jydelg.pobmof(78)];
        
        public int[] ThirdTable = new int[jydelg.pobmof(16)];
        
        public byte[] ByteTable = new byte[jydelg.pobmof(16)];


    }
}
