/*
 * Computes an MD5 digest. ComputeHash stores the input and pads it. For each block, LoadBlock
 * fills blockWords from the padded bytes and ProcessBlock mixes them into the four state words,
 * which are then copied out as the digest. The input field, blockWords and the state words are
 * shared between these steps, so one instance must not be used by two threads at once.
 */
using System;
using System.Text;

namespace Iron.Pdf.Extensions;

/// <summary>
/// MD5 digest computed in managed code. The state is restored after each call, so an instance can
/// be reused.
/// </summary>
internal sealed class Md5Hash
{
    public byte[] ComputeHash(string text) => ComputeHash(Encoding.UTF8.GetBytes(text));
    public byte[] ComputeHash(byte[] data)
    {
        message = data;
        // The state is captured before any block runs, because ProcessBlock adds into the state
        // fields and the restore must return them to their values from before the call.
        var saved = (stateA, stateB, stateC, stateD);
        byte[] padded = PadMessage();
        // Converts the padded byte length into a word count. Dividing that by the words per block
        // gives how many blocks the loop processes.
        uint wordCount = (uint)padded.Length * (uint)gkjycn.pqlepg(20) / (uint)gkjycn.pqlepg(52);
        for (uint block = (uint)gkjycn.pqlepg(1); block < wordCount / (uint)gkjycn.pqlepg(58); block += (uint)gkjycn.pqlepg(0)) // Process each 16-word block.
        {
            LoadBlock(padded, block);
            ProcessBlock();
        }

        byte[] output = new byte[gkjycn.pqlepg(58)]; // Move output to byte array.
        // BitConverter supplies each state word's bytes in the platform's byte order. A, B, C and
        // D fill consecutive slots of the output in that order.
        Array.Copy(BitConverter.GetBytes(stateA), gkjycn.pqlepg(1), output, gkjycn.pqlepg(1), gkjycn.pqlepg(19));
        Array.Copy(BitConverter.GetBytes(stateB), gkjycn.pqlepg(1), output, gkjycn.pqlepg(19), gkjycn.pqlepg(19));
        Array.Copy(BitConverter.GetBytes(stateC), gkjycn.pqlepg(1), output, gkjycn.pqlepg(20), gkjycn.pqlepg(19));
        Array.Copy(BitConverter.GetBytes(stateD), gkjycn.pqlepg(1), output, gkjycn.pqlepg(10), gkjycn.pqlepg(19));
        (stateA, stateB, stateC, stateD) = saved;
        return output;
    }

    private void ProcessBlock()
    {
        uint a = stateA; // Save A as A_.
        uint b = stateB;
        uint c = stateC;
        uint d = stateD;
        uint mixed = (uint)gkjycn.pqlepg(1);
        int wordIndex = gkjycn.pqlepg(1);
        for (int step = gkjycn.pqlepg(1); step < gkjycn.pqlepg(22); step += gkjycn.pqlepg(0))
        {
            // The step range picks the bitwise mixing function and the blockWords index. The first
            // range uses the step itself, and the others derive the index from the step by
            // multiplying, adding and taking the modulo.
            if (step >= gkjycn.pqlepg(1) && step <= gkjycn.pqlepg(21))
            {
                mixed = (b & c) | (~b & d);
                wordIndex = step;
            }
            else if (step >= gkjycn.pqlepg(58) && step <= gkjycn.pqlepg(149))
            {
                mixed = (b & d) | (c & ~d);
                wordIndex = (gkjycn.pqlepg(2) * step + gkjycn.pqlepg(0)) % gkjycn.pqlepg(58);
            }
            else if (step >= gkjycn.pqlepg(52) && step <= gkjycn.pqlepg(28))
            {
                mixed = b ^ c ^ d;
                wordIndex = (gkjycn.pqlepg(5) * step + gkjycn.pqlepg(2)) % gkjycn.pqlepg(58);
            }
            else if (step >= gkjycn.pqlepg(154) && step <= gkjycn.pqlepg(105))
            {
                mixed = c ^ (b | ~d);
                wordIndex = gkjycn.pqlepg(46) * step % gkjycn.pqlepg(58);
            }

            // The working words rotate: d takes c, c takes b, a takes the old d, and b gains the
            // new sum. Each step's result therefore feeds the next step's mixing function.
            uint previousD = d;
            d = c;
            c = b;
            uint sum = a + mixed + roundConstants[step] + blockWords[wordIndex];
            // Performs a left rotate by shiftAmounts[step]. Bits shifted out of the top re-enter
            // at the bottom through the right shift by the complementary amount.
            sum = (sum << (shiftAmounts[step] & gkjycn.pqlepg(149))) | (sum >> (gkjycn.pqlepg(52) - shiftAmounts[step] & gkjycn.pqlepg(149)));
            b += sum;
            a = previousD;
        }

        // Adding rather than assigning chains the blocks, so each block starts from the state the
        // previous one left.
        stateA += a; // Add to result.
        stateB += b;
        stateC += c;
        stateD += d;
    }

    /// <summary>
    /// The left shift turns the block number into a byte offset. Each word is then built from four
    /// consecutive padded bytes: the byte at the word's start goes in unshifted, and the following
    /// bytes are shifted higher and ORed in.
    /// </summary>
    private void LoadBlock(byte[] padded, uint block)
    {
        block = block << gkjycn.pqlepg(8);
        for (uint offset = (uint)gkjycn.pqlepg(1); offset < (uint)gkjycn.pqlepg(160); offset += (uint)gkjycn.pqlepg(19))
            blockWords[(int)(offset >> gkjycn.pqlepg(4))] = ((uint)padded[(int)block + ((int)offset + gkjycn.pqlepg(5))] << gkjycn.pqlepg(3)) | ((uint)padded[(int)block + ((int)offset + gkjycn.pqlepg(4))] << gkjycn.pqlepg(58)) | ((uint)padded[(int)block + ((int)offset + gkjycn.pqlepg(0))] << gkjycn.pqlepg(20)) | padded[(int)(block + offset)];
    }

    /// <summary>
    /// Builds the padded copy: message bytes first, then a marker bit ORed into the byte just past
    /// the message, then zeros. The message length in bits goes in the last bytes.
    /// </summary>
    private byte[] PadMessage()
    {
        uint padBits;
        int remainder = gkjycn.pqlepg(1322) - message.Length * gkjycn.pqlepg(20) % gkjycn.pqlepg(60);
        padBits = (uint)((remainder + gkjycn.pqlepg(60)) % gkjycn.pqlepg(60));
        if (padBits == gkjycn.pqlepg(1)) { padBits = (uint)gkjycn.pqlepg(60); }
        // paddedLength covers the message, the pad bytes and the length field at the end.
        uint paddedLength = (uint)(message.Length + (long)((ulong)(padBits / (uint)gkjycn.pqlepg(20))) + gkjycn.pqlepg(20));
        ulong bitLength = (ulong)message.Length * (ulong)gkjycn.pqlepg(20);
        byte[] padded = new byte[paddedLength];
        for (int index = gkjycn.pqlepg(1); index < message.Length; index += gkjycn.pqlepg(0))
            padded[index] = message[index];
        ref byte marker = ref padded[message.Length];
        marker = (byte)(marker | gkjycn.pqlepg(201));
        // Writes the bit length one byte per position, counting down toward the end of the array
        // while the shift grows. The lowest-order byte of the length therefore lands first.
        for (int position = gkjycn.pqlepg(20); position > gkjycn.pqlepg(1); position -= gkjycn.pqlepg(0))
            padded[(long)paddedLength - position] = (byte)((long)(bitLength >> ((gkjycn.pqlepg(20) - position) * gkjycn.pqlepg(20) & gkjycn.pqlepg(105))) & gkjycn.pqlepg(56));
        return padded;
    }

    /// <summary>
    /// Holds 64 additive constants, one per step of ProcessBlock, indexed by step.
    /// </summary>
    readonly uint[] roundConstants = { 0xd76aa478, 0xe8c7b756, 0x242070db, 0xc1bdceee,
        0xf57c0faf, 0x4787c62a, 0xa8304613, 0xfd469501,
        0x698098d8, 0x8b44f7af, 0xffff5bb1, 0x895cd7be,
        0x6b901122, 0xfd987193, 0xa679438e, 0x49b40821,
        0xf61e2562, 0xc040b340, 0x265e5a51, 0xe9b6c7aa,
        0xd62f105d, 0x02441453, 0xd8a1e681, 0xe7d3fbc8,
        0x21e1cde6, 0xc33707d6, 0xf4d50d87, 0x455a14ed,
        0xa9e3e905, 0xfcefa3f8, 0x676f02d9, 0x8d2a4c8a,
        0xfffa3942, 0x8771f681, 0x6d9d6122, 0xfde5380c,
        0xa4beea44, 0x4bdecfa9, 0xf6bb4b60, 0xbebfbc70,
        0x289b7ec6, 0xeaa127fa, 0xd4ef3085, 0x04881d05,
        0xd9d4d039, 0xe6db99e5, 0x1fa27cf8, 0xc4ac5665,
        0xf4292244, 0x432aff97, 0xab9423a7, 0xfc93a039,
        0x655b59c3, 0x8f0ccc92, 0xffeff47d, 0x85845dd1,
        0x6fa87e4f, 0xfe2ce6e0, 0xa3014314, 0x4e0811a1,
        0xf7537e82, 0xbd3af235, 0x2ad7d2bb, 0xeb86d391 };

    /// <summary>
    /// Holds the rotation amounts per step, a four-value pattern repeated four times in each group
    /// of sixteen steps.
    /// </summary>
    readonly int[] shiftAmounts = { 7, 12, 17, 22, 7, 12, 17, 22, 7, 12, 17, 22, 7, 12, 17, 22,
        5, 9, 14, 20, 5, 9, 14, 20, 5, 9, 14, 20, 5, 9, 14, 20,
        4, 11, 16, 23, 4, 11, 16, 23, 4, 11, 16, 23, 4, 11, 16, 23,
        6, 10, 15, 21, 6, 10, 15, 21, 6, 10, 15, 21, 6, 10, 15, 21 };

    /// <summary>
    /// Running digest words, added into by ProcessBlock, then read out and restored by ComputeHash.
    /// </summary>
    private uint stateA, stateB, stateC, stateD;

    /// <summary>
    /// Holds the sixteen words of the current block, filled by LoadBlock and read by ProcessBlock.
    /// </summary>
    private readonly uint[] blockWords = new uint[16];

    /// <summary>
    /// Holds the input of the current ComputeHash call, which PadMessage reads.
    /// </summary>
    private byte[] message = default;
};
