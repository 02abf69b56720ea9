/*
 * Writes variable-length bit fields into a caller-supplied byte array, most significant bits
 * first. Write collects bits until a byte is full, stores it at length and advances. A field that
 * does not fit in the current byte is split: its high part is written first and the rest is left
 * for the next pass. Flush pads a partial byte with zero bits, Len flushes before reporting the
 * bytes written, and the table overload looks up a value and length pair.
 */
namespace IronPdf.Extensions
{
    internal class pwweqi
    {
        static readonly uint[] masks;

        private uint bitCount;
        private uint accumulator;

        private int length;

        private readonly byte[] buffer;

        internal pwweqi(ref byte[] buf)
        {
            buffer = buf;
        }

        internal int Len()
        {
            Flush();

            return length;
        }

        internal void Flush()
        {
            if (bitCount > (uint)pwweyq.fcnweh(0))
            {
                // Writing exactly the missing number of zero bits makes the count reach the
                // full-byte value, so the pending byte gets stored.
                Write((uint)pwweyq.fcnweh(0), (uint)pwweyq.fcnweh(7) - bitCount);
            }
        }

        internal void Write(uint val, uint len)
        {
            for (; ; )
            {
                uint newCount = bitCount + len;

                if (newCount <= (uint)pwweyq.fcnweh(7))
                {
                    // masks[len] keeps only the low len bits of val, which also drops high bits
                    // already emitted when a field was split; len must be a valid masks index.
                    accumulator = (accumulator << ((int)len & pwweyq.fcnweh(93))) + (val & masks[(int)len]);

                    bitCount += len;

                    if ((int)bitCount == pwweyq.fcnweh(7))
                    {
                        buffer[length] = (byte)accumulator;

                        bitCount = (uint)pwweyq.fcnweh(0);

                        length += pwweyq.fcnweh(1);
                    }

                    break;
                }
                else
                {
                    // num is the room left in the current byte; the recursive call fills it
                    // exactly, which stores the byte before the loop continues.
                    uint num = (uint)pwweyq.fcnweh(7) - bitCount;

                    Write(val >> ((int)(len - num) & pwweyq.fcnweh(93)), num);

                    len -= num;
                }
            }
        }

        [System.Obsolete]
        internal void WriteTableCode()
        {
            Write(pwweqf.oshxgi, (uint)pwweyq.fcnweh(98));
        }

        internal void Write(uint[] hc, uint len)
        {
            // Entries are pairs: the element at len times a constant is the bit pattern and the
            // next element is its bit length.
            uint num = hc[(int)len * pwweyq.fcnweh(5)];

            uint num2 = hc[(int)len * pwweyq.fcnweh(5) + pwweyq.fcnweh(1)];

            Write(num, num2);
        }
    }
}
