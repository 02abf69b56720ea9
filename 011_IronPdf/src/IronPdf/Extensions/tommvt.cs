namespace IronPdf.Extensions {
    internal sealed class tommvt : tommvw {
        public const int ncgxjl = 5;

        public const int ncgxjm = 2;

        public const int ncgxjn = 1;

        public const int ncgxjo = 3;

        public const int ncgxjp = 0;

        public const int ncgxjq = 3;

        public const int ncgxjr = 4;

        public const int ncgxjs = 5;

        public const int ncgxjt = 2;

        public const int ncgxju = 0;

        public const int ncgxjv = 1;

        /// <summary>
        /// The color type.
        /// </summary>
        private int ncgxjx;

        /// <summary>
        /// The interlace method.
        /// </summary>
        private int ncgxjy;

        /// <summary>
        /// The background color.
        /// </summary>
        private tommgt ncgxjw = tommgt.lmhnfz;
        public tommvt() {
            qrurin = tomokh.bfpxhg(6);
        }

        /// <summary>
        /// <para>Gets the background color.</para>
        /// </summary>
        public tommgt yonkxu {
            get {
                return ncgxjw;
            }

            private set {
                ncgxjw = value;
            }
        }

        /// <summary>
        /// <para>Gets the color type.</para>
        /// </summary>
        public int yonkxv {
            get {
                return ncgxjx;
            }

            private set {
                ncgxjx = value;
            }
        }

        /// <summary>
        /// <para>Gets the interlace method.</para>
        /// </summary>
        public int yonkxw {
            get {
                return ncgxjy;
            }

            private set {
                ncgxjy = value;
            }
        }
    }

}
