/*
 * Counts the chars a byte run decodes to, adding one held-over byte when yotryn is set and
 * rejecting, on flush, a byte total that does not divide evenly.
 */
using System;
using System.Text;

namespace IronPdf.Extensions
{
    internal partial class wwbosw : Decoder
    {
        public override int GetCharCount(byte[] bytes,
            int index,
            int count,
            bool flush)
        {
            var byteCount = count +
                            (yotryn >= wwbpct.dulxbi(0)
                                ? wwbpct.dulxbi(1)
                                : wwbpct.dulxbi(0));
            // An uneven total on flush would leave a trailing byte with no char to complete.
            if (flush && byteCount % wwbpct.dulxbi(2) != 0)
                throw new ArgumentException(wwbosb.ecbbff(wwbosb.yglppn, -1));

            return byteCount / wwbpct.dulxbi(2); // dividing by two to match the struct Char	
        }
    }
}
