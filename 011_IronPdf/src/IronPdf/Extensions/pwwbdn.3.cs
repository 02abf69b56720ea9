/*
 * Declares three delegate shapes that each take the decoder first, and a row converter, bbarxg,
 * whose parameters match qkwyfv. bbarxg walks a block of source pixels row by row. It reads one
 * byte as a darkness term and three as colour bytes, scales each complemented colour byte by that
 * term, maps each result through the decoder's plbkhm table and stores the value bbarwg returns.
 */
namespace IronPdf.Extensions
{
    internal partial class pwwbdn
    {    
        public delegate void qkwyfv(pwwbdn decoder, int[] p1, int p2, int p3, int p4, int p5, int p6, int p7, byte[] p8,
            int p9, int p10);
    
public delegate void qkwyfw(pwwbdn decoder, int[] p1, int p2, int p3, int p4, int p5, int p6, int p7, byte[] p8, int p9,
    int p10, int p11, int p12, int p13);
    
public delegate bool qkwyfx(pwwbdn decoder, int[] p1, int p2, int p3, int p4);
        private static void bbarxg(pwwbdn decoder, int[] pixels, int pixelIndex, int pixelSkip, int column, int reserved,
            int width, int height, byte[] source, int sourceIndex, int sourceSkip)
        {
            byte[] lookup = decoder.plbkhm;
            int bytesPerPixel = decoder.plbkhc;
            // The skip argument counts pixels, so it is converted to bytes before the rows are
            // walked.
            sourceSkip *= bytesPerPixel;
            for (; height > pwweyq.fcnweh(0); height -= pwweyq.fcnweh(1))
            {
                for (column = width; column > pwweyq.fcnweh(0); column -= pwweyq.fcnweh(1))
                {
                    // Each channel becomes black times the complement of its byte over the
                    // full-scale value, so a full-scale byte yields 0 and a zero byte yields black
                    // itself.
                    short black = (short)(pwweyq.fcnweh(27) - source[sourceIndex + pwweyq.fcnweh(6)]);
                    short red = (short)(black * (pwweyq.fcnweh(27) - source[sourceIndex]) / pwweyq.fcnweh(27));
                    short green = (short)(black * (pwweyq.fcnweh(27) - source[sourceIndex + pwweyq.fcnweh(1)]) / pwweyq.fcnweh(27));
                    short blue = (short)(black * (pwweyq.fcnweh(27) - source[sourceIndex + pwweyq.fcnweh(5)]) / pwweyq.fcnweh(27));
                    
                    pixels[pixelIndex++] = bbarwg(lookup[red], lookup[green], lookup[blue]);
                    
                    sourceIndex += bytesPerPixel;
                }
                // After each row both cursors jump past their padding; pixelSkip counts array
                // slots, and sourceSkip is already in bytes.
                sourceIndex += sourceSkip; pixelIndex += pixelSkip;
            }
        }
    }
}
