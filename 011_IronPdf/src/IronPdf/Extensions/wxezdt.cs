/*
 * Holds three integer constants, 1, 2 and 3, with a constructor that does nothing.
 */
namespace IronPdf.Extensions {

    internal sealed class wxezdt {    // class

        public const int biophl = 1;    // int
        public const int biophm = 2;    // int
        public const int biophn = 3;    // int
        public wxezdt() {    // constructor
        }
    }
}
