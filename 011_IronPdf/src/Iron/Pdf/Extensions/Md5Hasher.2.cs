/*
 * Computes an MD5 digest in managed code. ComputeHash stores the input, PadMessage appends a
 * marker byte and a length field, and LoadBlock reads each block into block as little-endian
 * words. ProcessBlock then mixes each block into the state words a0 to d0, whose bytes form the
 * digest. The state is saved before and restored after each call so the instance can be reused.
 * message, block and the state are shared fields, so concurrent calls on one instance interfere.
 */
using System;

namespace Iron.Pdf.Extensions
{
    /// <summary>
    /// MD5 hash
    /// </summary>
    internal sealed class Md5Hasher
    {
        //   values formed from the sine of the first 64 integers
        private readonly UInt32[] sineTable;

        //   per round shift amounts
        private readonly int[] shiftAmounts;
        private          UInt32 a0;
        private          UInt32 b0;
        private          UInt32 c0;
        private          UInt32 d0;

        //   words of the current chunk
        private readonly UInt32[] block;

        // original array of bytes
        private byte[] message;

        /// <summary>
        /// Calculates the md5 hash of the provided string.
        /// </summary>
        /// <param name="str"></param>
        /// <returns></returns>
        public byte[] ComputeHash(string str)
        {
            return ComputeHash(System.Text.Encoding.UTF8.GetBytes(str));
        }

        /// <summary>
        /// Calculates the md5 hash of the provided bytes.
        /// </summary>
        /// <param name="bytes"></param>
        /// <returns></returns>
        public byte[] ComputeHash(byte[] bytes)
        {
            // PadMessage reads this field rather than taking a parameter, so it must be set first.
            message = bytes;
            // These snapshots let the state be reset after the digest is taken, so the next call
            // starts from the same initial values.
            var initA = a0;
            var initB = b0;
            var initC = c0;
            var initD = d0;

            var endmsg = PadMessage();
            // The padded byte length is scaled into the unit the loop divides to get its block
            // count.
            var endmsglen = (uint)endmsg.Length * (uint)uticfw.mwxvrf(20) / (uint)uticfw.mwxvrf(52);

            for (uint i = (uint)uticfw.mwxvrf(1); i < endmsglen / (uint)uticfw.mwxvrf(54); i++)
            {
                LoadBlock(endmsg, i);
                ProcessBlock();
            }

            var digest = new byte[uticfw.mwxvrf(54)];

            // Each state word is copied in BitConverter's byte order into its own consecutive slot
            // of the digest, a0 first.
            Array.Copy(BitConverter.GetBytes(a0), uticfw.mwxvrf(1), digest, uticfw.mwxvrf(1), uticfw.mwxvrf(19));
            Array.Copy(BitConverter.GetBytes(b0), uticfw.mwxvrf(1), digest, uticfw.mwxvrf(19), uticfw.mwxvrf(19));
            Array.Copy(BitConverter.GetBytes(c0), uticfw.mwxvrf(1), digest, uticfw.mwxvrf(20), uticfw.mwxvrf(19));
            Array.Copy(BitConverter.GetBytes(d0), uticfw.mwxvrf(1), digest, uticfw.mwxvrf(10), uticfw.mwxvrf(19));

            a0 = initA;
            b0 = initB;
            c0 = initC;
            d0 = initD;

            return digest;
        }

        // Process the message in successive 512-bit chunks:
        // break chunk into sixteen 32-bit words and
        // initialize hash value for this chunk
        private void ProcessBlock()
        {
            // Working copies are mixed through every step and then added back to the saved state,
            // so each block builds on the result of the previous one.
            var a = a0;
            var b = b0;
            var c = c0;
            var d = d0;

            var f = (uint)uticfw.mwxvrf(1);
            var g = 0;

            // The index ranges select one of MD5's four boolean functions and a word-index
            // formula. An index outside every range keeps the previous f and g.
            for (var i = 0; i < uticfw.mwxvrf(22); i++)
            {
                if (i >= uticfw.mwxvrf(1) &&
                    i <= uticfw.mwxvrf(21))
                {
                    f = (b & c) | (~b & d);
                    g = i;
                }
                else if (i >= uticfw.mwxvrf(54) &&
                         i <= uticfw.mwxvrf(126))
                {
                    f = (b & d) | (c & ~d);
                    g = (uticfw.mwxvrf(2) * i + uticfw.mwxvrf(0)) % uticfw.mwxvrf(54);
                }
                else if (i >= uticfw.mwxvrf(52) &&
                         i <= uticfw.mwxvrf(28))
                {
                    f = b ^ c ^ d;
                    g = (uticfw.mwxvrf(5) * i + uticfw.mwxvrf(2)) % uticfw.mwxvrf(54);
                }
                else if (i >= uticfw.mwxvrf(130) &&
                         i <= uticfw.mwxvrf(87))
                {
                    f = c ^ (b | ~d);
                    g = (uticfw.mwxvrf(99) * i) % uticfw.mwxvrf(54);
                }

                // The registers rotate: d takes c's place, c takes b's, the old d becomes a, and b
                // takes the rotated sum.
                var dtemp = d;

                d = c;
                c = b;

                var x = unchecked(a + f + sineTable[i] + block[g]);
                // Left-rotate by the step's shift amount. uint right shifts are logical, so the
                // bits shifted out on the left come back in on the right.
                x = (x << shiftAmounts[i]) | (x >> (uticfw.mwxvrf(52) - shiftAmounts[i]));

                b = unchecked(b + x);
                a = dtemp;
            }

            // Unsigned additions wrap on overflow in the default unchecked context.
            a0 += a;
            b0 += b;
            c0 += c;
            d0 += d;
        }

        // copy block i into X.
        private void LoadBlock(byte[] input, uint i)
        {
            // The block number is turned into the byte offset where that block starts in the
            // padded message.
            i = i << uticfw.mwxvrf(8);
            for (uint j = (uint)uticfw.mwxvrf(1); j < (uint)uticfw.mwxvrf(136); j += (uint)uticfw.mwxvrf(19))
            {
                // Four consecutive bytes form one word, with the lowest address in the least
                // significant position.
                block[(int)j >> (int)uticfw.mwxvrf(4)] = ((uint)input[(int)(i + (j + uticfw.mwxvrf(5)))] << uticfw.mwxvrf(3)) |
                                               ((uint)input[(int)(i + (j + uticfw.mwxvrf(4)))] << uticfw.mwxvrf(54)) |
                                               ((uint)input[(int)(i + (j + uticfw.mwxvrf(0)))] << uticfw.mwxvrf(20)) |
                                               (input[(int)(i + j)]);
            }
        }

        // add padding to input and bit count
        private byte[] PadMessage()
        {
            // pad input to 64 bytes
            // 56 bytes entire block
            var tmp = uticfw.mwxvrf(1282) - (message.Length * uticfw.mwxvrf(20) % uticfw.mwxvrf(56));

            // Adding the modulus before taking the remainder keeps the result non-negative. A zero
            // result is replaced by a full unit, so padding is never empty and the marker byte
            // always has room.
            var s = (uint)((tmp + uticfw.mwxvrf(56)) % uticfw.mwxvrf(56));
            if (s == 0)
            {
                s = (uint)uticfw.mwxvrf(56);
            }

            var padLength = (uint)(message.Length +
                                   s / uticfw.mwxvrf(20) +
                                   uticfw.mwxvrf(20));

            // The length value is written into the trailing bytes by the loop below, lowest byte
            // first.
            var l = (ulong)message.Length * (ulong)uticfw.mwxvrf(20);
            var endmsg = new byte[padLength];
            for (var i = uticfw.mwxvrf(1); i < message.Length; i++)
            {
                endmsg[i] = message[i];
            }

            // The new array is zero-filled, so OR-ing the marker into the byte just after the
            // message acts as a plain store.
            endmsg[message.Length] |= (byte)uticfw.mwxvrf(169);
            for (var i = uticfw.mwxvrf(20); i > uticfw.mwxvrf(1); i--)
            {
                endmsg[padLength - i] = (byte)((l >>
                                                ((uticfw.mwxvrf(20) - i) *
                                                 uticfw.mwxvrf(20))) &
                                               (ulong)uticfw.mwxvrf(50));
            }

            return endmsg;
        }
    }
}
