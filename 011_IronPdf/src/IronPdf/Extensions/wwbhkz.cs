/*
 * Passes a segment of a byte buffer, given as buffer, offset and count, unchanged to one of four
 * handlers, chosen by the current value of the podquk field.
 */
using System;

namespace IronPdf.Extensions {
    internal partial class wwbhkz : IDisposable {
        private void tgbncm(byte[] buffer, int offset, int count) {
            hvybny method = podquk;
            // Subtracting wwbpct.dulxbi(1) shifts the podquk value so the handlers line up with
            // cases 0 to 3.
            switch ((int)method - wwbpct.dulxbi(1)) {
            case 0:
                tgbndo(buffer, offset, count);
                return;
            case 1:
                tgbndp(buffer, offset, count);
                return;
            case 2:
                tgbndq(buffer, offset, count);
                return;
            case 3:
                tgbndr(buffer, offset, count);
                return;
            // Any other value returns without calling a handler or touching the buffer.
            default:
                return;
            }
        }
    }
}
