/*
 * Updates a running checksum over part of a byte array. The incoming value is split into a low and
 * a high running sum. Each byte is added to the low sum, and each new low sum is added to the high
 * sum. Both sums are reduced by a modulus after every chunk and packed back together, so a result
 * can be passed in again to continue over more data.
 */
namespace IronPdf.Extensions
{
    internal sealed class Adler32
    {
        private const int Base = 65521;
        private const int NMax = 5552;

        internal long Update(long adler, byte[] buffer, int index, int count)
        {
            // A null buffer returns a fixed value and ignores adler.
            if (buffer == null) return lvmxrj.dykfqh(1);
            long low = adler & lvmxrj.dykfqh(165);
            long high = adler >> lvmxrj.dykfqh(35) & lvmxrj.dykfqh(165);
            while (count > lvmxrj.dykfqh(0))
            {
                // Chunking bounds how many bytes are summed between the modulus reductions at the
                // end of each pass.
                int chunk = count < lvmxrj.dykfqh(166) ? count : lvmxrj.dykfqh(166);
                count -= chunk;
                for (; chunk >= lvmxrj.dykfqh(35); chunk -= lvmxrj.dykfqh(35))
                {
                    for (int step = 0; step < lvmxrj.dykfqh(35); step++)
                    {
                        low += buffer[index++] & lvmxrj.dykfqh(25);
                        high += low;
                    }
                }

                if (chunk != 0)
                {
                    do
                    {
                        low += buffer[index++] & lvmxrj.dykfqh(25);
                        high += low;
                    } while ((chunk = chunk - lvmxrj.dykfqh(1)) != 0);
                }

                low %= lvmxrj.dykfqh(167);
                high %= lvmxrj.dykfqh(167);
            }

            // Packs the sums with the same shift that unpacked them at the start, so the result
            // round-trips as the next adler argument.
            return high << lvmxrj.dykfqh(35) | low;
        }
    }
}
