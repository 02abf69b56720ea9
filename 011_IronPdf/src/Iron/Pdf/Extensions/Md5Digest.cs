/*
 * Computes an MD5 digest following the standard algorithm. ComputeHash resets the four state
 * words, then PadMessage extends the input to whole blocks. For each block, LoadBlock unpacks it
 * into blockWords and ProcessBlock mixes those words into the state. The final state words are
 * then laid out as the digest bytes. Every step passes data through instance fields (message,
 * blockWords, the state words), so an instance must run one hash at a time.
 */
using System;
using System.Runtime.CompilerServices;

namespace Iron.Pdf.Extensions
{
    internal sealed class Md5Digest
    {
        private readonly uint[] sineTable;

        private readonly int[] shiftAmounts;

        private uint stateA;

        private uint stateB;

        private uint stateC;

        private uint stateD;

        private readonly uint[] blockWords;

        private byte[] message;

        private uint initialA;

        private uint initialB;

        private uint initialC;

        private uint initialD;

        private bool initialSaved;

        /// <summary>
        /// Hashes a UTF-8 string using MD5.
        /// </summary>
        public byte[] ComputeHash( string text )
        {
            return ComputeHash(System.Text.Encoding.UTF8.GetBytes(text));
        }

        /// <summary>
        /// Computes the MD5 digest of arbitrary bytes.
        /// </summary>
        public byte[] ComputeHash( byte[] data )
        {
            // The state seen on the first call is recorded, so every later call restarts from the
            // same values. Without this, a second hash would continue from the previous digest's
            // state.
            if( !initialSaved )
            {
                initialA = stateA;
                initialB = stateB;
                initialC = stateC;
                initialD = stateD;
                initialSaved = true;
            }

            stateA = initialA;
            stateB = initialB;
            stateC = initialC;
            stateD = initialD;

            // PadMessage reads this field rather than a parameter, so it must be set first.
            message = data;
            byte[] chunk = PadMessage();

            uint len = (uint)( chunk.Length * mqergn.iuroxk(40) ) / (uint)mqergn.iuroxk(59);

            // Blocks are processed in order, because each one starts from the state left by the
            // one before.
            for( uint i = (uint)mqergn.iuroxk(1); i < len / (uint)mqergn.iuroxk(46); i += (uint)mqergn.iuroxk(0) )
            {
                LoadBlock(chunk, i);
                ProcessBlock();
            }

            // The digest concatenates the bytes of A, B, C and D in that order. BitConverter gives
            // them in the platform's byte order.
            byte[] digest = new byte[mqergn.iuroxk(46)];
            System.Array.Copy(System.BitConverter.GetBytes(stateA), mqergn.iuroxk(1), digest, mqergn.iuroxk(1), mqergn.iuroxk(16));
            System.Array.Copy(System.BitConverter.GetBytes(stateB), mqergn.iuroxk(1), digest, mqergn.iuroxk(16), mqergn.iuroxk(16));
            System.Array.Copy(System.BitConverter.GetBytes(stateC), mqergn.iuroxk(1), digest, mqergn.iuroxk(40), mqergn.iuroxk(16));
            System.Array.Copy(System.BitConverter.GetBytes(stateD), mqergn.iuroxk(1), digest, mqergn.iuroxk(25), mqergn.iuroxk(16));

            return digest;
        }

        private void ProcessBlock()
        {
            // Mixing works on local copies; they are added back into the state only after the last
            // round.
            uint v = stateA;
            uint x = stateB;
            uint y = stateC;
            uint z = stateD;
            uint accumulator = (uint)mqergn.iuroxk(1);
            int k = mqergn.iuroxk(1);

            for( int i = mqergn.iuroxk(1); i < mqergn.iuroxk(136); i += mqergn.iuroxk(0) )
            {
                if( i >= mqergn.iuroxk(1) && i <= mqergn.iuroxk(30) )
                {
                    // Each range of i chooses one of MD5's four boolean functions and a different
                    // pattern for picking the message word k.
                    accumulator = ( x & y ) | ( ~x & z );
                    k = i;
                }
                else if( i >= mqergn.iuroxk(46) && i <= mqergn.iuroxk(18) )
                {
                    accumulator = ( x & z ) | ( y & ~z );
                    k = ( mqergn.iuroxk(2) * i + mqergn.iuroxk(0) ) % mqergn.iuroxk(46);
                }
                else if( i >= mqergn.iuroxk(59) && i <= mqergn.iuroxk(33) )
                {
                    accumulator = x ^ y ^ z;
                    k = ( mqergn.iuroxk(4) * i + mqergn.iuroxk(2) ) % mqergn.iuroxk(46);
                }
                else if( i >= mqergn.iuroxk(93) && i <= mqergn.iuroxk(90) )
                {
                    accumulator = y ^ ( x | ~z );
                    k = ( mqergn.iuroxk(29) * i ) % mqergn.iuroxk(46);
                }

                // The registers rotate so that only x receives the new mixed value, and the old z
                // moves into v.
                uint temp = z;
                z = y;
                y = x;
                uint sum = v + accumulator + sineTable[i] + blockWords[k];
                // This is a left rotation by shiftAmounts[i], built from two opposite shifts ORed
                // together.
                sum = (sum << ( shiftAmounts[i] & mqergn.iuroxk(18) )) | (sum >> ( mqergn.iuroxk(59) - shiftAmounts[i] & mqergn.iuroxk(18) ));
                x += sum;
                v = temp;
            }

            stateA += v;
            stateB += x;
            stateC += y;
            stateD += z;
        }

        private void LoadBlock( byte[] data, uint blockIndex )
        {
            // Converts the block number into the byte offset where that block starts.
            blockIndex = blockIndex << mqergn.iuroxk(8);

            for( uint fragment = (uint)mqergn.iuroxk(1); fragment < (uint)mqergn.iuroxk(134); fragment += (uint)mqergn.iuroxk(16) )
            {
                // Each word is built from four consecutive bytes. The byte at the fragment offset
                // itself stays unshifted as the least significant one, and the other three are
                // ORed in above it.
                blockWords[ (int)( fragment >> mqergn.iuroxk(5) ) ] = (uint)data[(int)blockIndex + ( (int)fragment + mqergn.iuroxk(4) )] << mqergn.iuroxk(3) |
                                                    (uint)data[(int)blockIndex + ( (int)fragment + mqergn.iuroxk(5) )] << mqergn.iuroxk(46) |
                                                    (uint)data[(int)blockIndex + ( (int)fragment + mqergn.iuroxk(0) )] << mqergn.iuroxk(40) |
                                                    data[(int)( blockIndex + fragment )];
            }
        }

        /// <summary>
        /// Preparing the payload for MD5 hashing
        /// </summary>
        /// <returns>Bytes ready for hashing</returns>
        private byte[] PadMessage()
        {
            // Works out how much padding brings the message length to the point where a length
            // field can fill the rest of the last block.
            int rest = mqergn.iuroxk(502) - message.Length * mqergn.iuroxk(40) % mqergn.iuroxk(67);
            uint pad = (uint)( ( rest + mqergn.iuroxk(67) ) % mqergn.iuroxk(67) );

            // A zero result becomes a full pad unit, because the marker byte always needs room.
            if( pad == 0u )
            {
                pad = (uint)mqergn.iuroxk(67);
            }

            uint len = (uint)( message.Length + (long)( pad / (uint)mqergn.iuroxk(40) ) + mqergn.iuroxk(40) );
            // Uses ulong so that scaling the length of a large input cannot overflow 32 bits.
            ulong origLen = (ulong)message.Length * (ulong)mqergn.iuroxk(40);

            byte[] result = new byte[len];

            // Bytes after the copied message are already zero, since new arrays start zeroed.
            for( int i = mqergn.iuroxk(1); i < message.Length; i += mqergn.iuroxk(0) )
            {
                result[i] = message[i];
            }

            // Sets the marker bit in the first byte after the message.
            result[message.Length] = (byte)( result[message.Length] | mqergn.iuroxk(173) );

            for( int i = mqergn.iuroxk(40); i > mqergn.iuroxk(1); i -= mqergn.iuroxk(0) )
            {
                // Writes the original length into the trailing bytes, one masked byte per step,
                // with a growing shift each time.
                result[(long)len - i] = (byte)( (long)( origLen >> ( ( mqergn.iuroxk(40) - i ) * mqergn.iuroxk(40) & mqergn.iuroxk(90) ) ) & mqergn.iuroxk(325) );
            }

            return result;
        }
    }
}
