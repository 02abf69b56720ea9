/*
 * Overrides each of Random's public methods shown here to draw from the bytes of a randomSource
 * object instead of Random's own generator. Each override refills one shared sampleBuffer, or the
 * caller's array, and reads its first bytes as an integer. Next(max) checks its bound and passes
 * to Next(min, max), which does the bounded sampling.
 */
using System;

namespace IronPdf.Extensions
{
#pragma warning disable
    internal sealed class fvduxn : Random
    {
        private fvdvas randomSource = new fvdvas();

        private byte[] sampleBuffer = new byte[fvedlp.igfdbs(13)];

        public fvduxn()
        {
        }

        public override int Next()
        {
            randomSource.NextBytes(sampleBuffer);
            return BitConverter.ToInt32(sampleBuffer, fvedlp.igfdbs(0)) & fvedlp.igfdbs(1270);
        }

        public override int Next(int maxValue)
        {
            if (maxValue < fvedlp.igfdbs(0))
            {
                throw new ArgumentOutOfRangeException(fvdvhf.lgbvvv(fvedlo.igfdbp(114538), fvedlp.igfdbs(1900)));
            }
            return Next(fvedlp.igfdbs(0), maxValue);
        }

        public override int Next(int minValue, int maxValue)
        {
            if (minValue > maxValue)
            {
                throw new ArgumentOutOfRangeException(fvdvhf.lgbvvv(fvedlo.igfdbp(114497), fvedlp.igfdbs(1901)));
            }

            // Equal bounds return at once without drawing any bytes.
            if (minValue == maxValue)
            {
                return minValue;
            }

            // The subtraction is done in long so that max minus min cannot overflow int. For
            // example, min -5 and max 5 give a range of 10, and results run from -5 to 4 because
            // max is exclusive.
            long range = (long)maxValue - minValue;
            while (true)
            {
                randomSource.NextBytes(sampleBuffer);
                uint sample = BitConverter.ToUInt32(sampleBuffer, fvedlp.igfdbs(0));
                long limit = fvedlp.igfdbt(4);
                long remainder = limit % range;
                // Limit minus remainder is a multiple of range, so accepting only samples below it
                // keeps every result equally likely. Larger samples are discarded and redrawn.
                if (sample < limit - remainder)
                {
                    return (int)(minValue + sample % range);
                }
            }
        }

        public override double NextDouble()
        {
            randomSource.NextBytes(sampleBuffer);
            uint sample = BitConverter.ToUInt32(sampleBuffer, fvedlp.igfdbs(0));
            return sample / fvedlp.igfdbv(32);
        }

        public override void NextBytes(byte[] buffer)
        {
            if (buffer == null)
            {
                throw new ArgumentNullException(fvdvhf.lgbvvv(fvedlo.igfdbp(114520), fvedlp.igfdbs(1439)));
            }
            randomSource.NextBytes(buffer);
        }
    }
#pragma warning restore
}
