/*
 * Reads a variable-length unsigned integer from a BinaryReader, one byte at a time. The method
 * checks and caps the byte limit, then reads the first byte. A step-driven loop follows, and its
 * only lasting effect is to set the starting byte count and the first byte's share of the result.
 * It then keeps reading while the latest byte has the continuation bits set, ORing each byte's
 * masked payload in at a shift that grows with the count.
 */
using System.IO;

namespace IronPdf.Extensions {
    internal static class wxfapv {

        //Varies-in-length reading from a stream[expected to be BinaryReader]
        public static ulong sqnspm(this BinaryReader augp, int augq = 9) {

            ulong b = default;
            int c = default;

            // A limit at or below the lower bound is rejected outright rather than clamped.
            if (augq <= wxfbbf.ohecwr(0)) {
                throw new System.ArgumentOutOfRangeException();
            }
            // A limit above the upper bound is lowered to that bound, so a caller can pass a large
            // value without an error.
            int g = augq;
            int h = wxfbbf.ohecwr(34);
            if (g > h) {
                int i = wxfbbf.ohecwr(34);
                augq = i;
            }

            // The first byte is read before any data check, so every call that gets past the limit
            // check consumes at least one byte.
            byte a = augp.ReadByte();

            // d, e, f and step only drive the dispatch loop below, and none of them is read after
            // it ends. The only state the loop leaves behind is c, the byte counter, and b, the
            // result seeded from the first byte.
            int d = wxfbbf.ohecwr(75);
            int e = 2;
            int f = 0;
            int step = 3;
            bool done = false;
            while (!done) {
                switch (step) {
                    case 2:
                        d ^= wxfbbf.ohecwr(2478);
                        step = 7;
                        break;
                    case 3:
                        e ^= wxfbbf.ohecwr(2486);
                        step = 6;
                        break;
                    case 4:
                        f ^= wxfbbf.ohecwr(2476);
                        switch (f) {
                            case 154:
                                step = 7;
                                break;
                            case 155:
                                switch (e) {
                                    case 156:
                                        step = 8;
                                        break;
                                    case 157:
                                        step = 9;
                                        break;
                                    case 158:
                                        step = 10;
                                        break;
                                    case 159:
                                        step = 2;
                                        break;
                                    default:
                                        f = wxfbbf.ohecwr(6);
                                        step = 4;
                                        break;
                                }
                                break;
                            case 156:
                                f = 4;
                                step = 4;
                                break;
                            case 157:
                                step = 3;
                                break;
                            default:
                                step = 6;
                                break;
                        }
                        break;
                    case 6:
                        f = wxfbbf.ohecwr(7);
                        step = 4;
                        break;
                    case 7:
                        e = wxfbbf.ohecwr(7);
                        f = 5;
                        step = 4;
                        break;
                    case 8:
                        e = 1;
                        step = 3;
                        break;
                    case 9:
                        d = wxfbbf.ohecwr(75);
                        e = 2;
                        step = 3;
                        break;
                    case 10:
                        switch (d) {
                            case 149:
                                d = wxfbbf.ohecwr(73);
                                step = 2;
                                break;
                            case 150:
                                c = wxfbbf.ohecwr(0);
                                d = 1;
                                step = 2;
                                break;
                            case 151:
                                // Seeds the result with the first byte's payload bits; bits from
                                // later bytes are ORed in at higher shifts.
                                b = a & (ulong)wxfbbf.ohecwr(212);
                                d = 15;
                                step = 2;
                                break;
                            case 152:
                                done = true;
                                break;
                            default:
                                e = 0;
                                step = 3;
                                break;
                        }
                        break;
                }
            }

            // Each pass counts one more byte. Reaching the limit throws InvalidDataException
            // before the next read, so a value cannot run past augq bytes.
            while ((a & wxfbbf.ohecwr(41)) != 0) {
                if ((c = c + wxfbbf.ohecwr(1)) >= augq) {
                    throw new System.IO.InvalidDataException();
                }
                a = augp.ReadByte();
                // A zero byte that follows a continuation is rejected as malformed data.
                if (a == 0) {
                    throw new System.IO.InvalidDataException();
                }
                // Because & binds more loosely than *, the shift is the product of c and the step,
                // then masked. It is not c times a masked step. Shifting a ulong also uses only
                // the low six bits of that count.
                b |= (ulong)(a & wxfbbf.ohecwr(212)) << (c * wxfbbf.ohecwr(35) & wxfbbf.ohecwr(110));
            }

            return b;
        }
    }
}
