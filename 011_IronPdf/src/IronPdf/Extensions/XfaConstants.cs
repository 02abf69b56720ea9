/*
 * Holds five integer constants: ValueA and ValueB are both 0, and the others are 2, 3 and 4.
 */
using System.Collections.Concurrent;


namespace IronPdf.Extensions {
    internal sealed class XfaConstants {
        public const int ValueA=0;

        public const int ValueB=0;

        public const int ValueC=2;

        public const int ValueD=3;

        public const int ValueE=4;
    }
}
