namespace IronPdf.Extensions {
    internal static class wxezdq {    // class

        public const int kkqcfo = 8;    // int
        public const int kkqcfp = 2;    // int
        public const int kkqcfq = 4;    // int
        public const int kkqcfr = 0;    // int
        public const int kkqcfs = 8;    // int
        public const int kkqcft = 1;    // int
        public const int kkqcfu = 1;    // int
        public const int kkqcfv = 4;    // int
        public const int kkqcfw = 2;    // int
        private static readonly int[][] Rows;    // int[][]
        private static readonly int[] Values;    // int[]
    }
}
