/*
 * Walks a chain of linked blocks in the stream to find the block whose link points at the offset
 * in aqgfjo, then steps back onto that link, calls dsgeur with zero there and finishes through
 * dsgexx. The chain starts at aqgfkh.dtwceu, and each block holds a count, that many fixed-size
 * entries and a link whose width depends on whether aqgfkh.dtwcet equals 96. The steps share one
 * stream position, so seeks and reads must keep their order.
 */
using System;
using System.IO;

namespace IronPdf.Extensions
{
    internal sealed partial class wxewcf : IDisposable
{
    public bool dsgexz()
        {
            // A zero target leaves nothing to search for, so the result comes straight from
            // dsgexx.
            if (aqgfjo == 0uL)
                {
                    return dsgexx();
                }
            // When the chain head is the target, no walk is needed: the head is cleared, the
            // stream moves to offset 2 and dsgeur gets zero.
            if (aqgfkh.dtwceu == aqgfjo)
                {
                    aqgfkh.dtwceu = 0uL;
                    dsgetf(2, SeekOrigin.Begin);
                    aqgfjo = 0uL;
                    if (!dsgeur((long)aqgfkh.dtwceu, aqgfkh.dtwcet == 96))
                        {
                            dsgeyt(this, aqgfka, aqgfjl, "Failed to Decrypt", new object[0]);
                            return false;
                        }
                    return dsgexx();
                }
            ulong next = aqgfkh.dtwceu;
            ulong count;
            uint narrowNext;
            do
                {
                    // Each pass seeks to the current block and reads its count, and either failure
                    // returns false.
                    if (!dsgets((long)next) || !dsgetj(out count, aqgfkh.dtwcet == 96))
                        {
                            dsgeyt(this, aqgfka, "Failed to Decrypt", "failed to read PDF Object cross ref table fields", new object[0]);
                            return false;
                        }
                    // The count goes through dsgezv only when all bits of 41 (1, 8 and 32) are set
                    // in aqgfjn.
                    if (((int)aqgfjn & 41) == 41)
                        {
                            dsgezv(ref count, aqgfkh.dtwcet == 96, true);
                        }
                    // For example, a count of 3 skips three times the entry size from mpkwip.
                    dsgetf((long)count * wxewcv.mpkwip(aqgfkh.dtwcet == 96), SeekOrigin.Current);
                    if (aqgfkh.dtwcet == 96)
                        {
                            if (!dsgetl(out next))
                                {
                                    dsgeyt(this, aqgfka, "Failed to Decrypt", "failed to read PDF Object cross ref table", new object[0]);
                                    return false;
                                }
                        }
                    else
                        {
                            if (!dsgetk(out narrowNext))
                                {
                                    dsgeyt(this, aqgfka, "Failed to Decrypt", "failed to read PDF Object cross ref table", new object[0]);
                                    return false;
                                }
                            next = narrowNext;
                        }
                    if (((int)aqgfjn & 41) == 41)
                        {
                            dsgezv(ref next, aqgfkh.dtwcet == 96, false);
                        }
                    // The walk stops at the block linking to the target, or at a zero link.
                    if (next == aqgfjo)
                        {
                            break;
                        }
                }
            while (next != 0uL);
            // After the walk the stream sits just past the last link read, so it steps back 8
            // bytes in the wide layout or 2 otherwise before dsgeur.
            long position = dsgetf(0, SeekOrigin.Current);
            if (aqgfkh.dtwcet == 96)
                {
                    dsgetf(position - 8, SeekOrigin.Begin);
                }
            else
                {
                    dsgetf(position - 2, SeekOrigin.Begin);
                }
            aqgfjo = 0uL;
            if (!dsgeur((long)aqgfjo, aqgfkh.dtwcet == 96))
                {
                    dsgeyt(this, aqgfka, "Failed to Decrypt", wxfbbi.ohecxb("", 57882), new object[0]);
                    return false;
                }
            return dsgexx();
        }
    public void dsgeya(Stream fbn)
        {
            dsgeyb(fbn, default(wxewcb));
        }
}
}
