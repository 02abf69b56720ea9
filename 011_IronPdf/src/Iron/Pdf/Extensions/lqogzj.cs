/*
 * Computes a fixed-size digest of a string or byte array. Pad appends a marker byte and the
 * input's bit length, LoadBlock unpacks each block into words, and ProcessBlock folds them into
 * four chaining state words, which are then copied out as the result. The input, the state words
 * and the current block's words all live in instance fields, so each call overwrites them and
 * calls on one instance must not overlap.
 */
namespace Iron.Pdf.Extensions;

internal sealed class lqogzj
{
    private readonly uint[] roundConstants;
    private readonly int[] shiftAmounts;
    private uint stateA;
    private uint stateB;
    private uint stateC;
    private uint stateD;
    private readonly uint[] blockWords;
    private byte[] input;
    /// <summary>
    /// UTF-8 makes the digest depend on the exact code points, so differently normalised forms of
    /// the same visible text give different digests.
    /// </summary>
    public byte[] ebtdxs(string text)
    {
        return ebtdxt(System.Text.Encoding.UTF8.GetBytes(text));
    }
    public byte[] ebtdxt(byte[] data)
    {
        // Stored in a field because Pad reads the input from there rather than taking a parameter.
        input = data;
        byte[] padded = Pad();
        uint wordCount;
        byte[] digest;
        {
            // Derives a word count from the padded length, and dividing it by the per-block word
            // count in the loop bound gives the number of blocks, visited once each in order.
            wordCount = (uint)(padded.Length * lqohdm.esxmcs(78)) / (uint)lqohdm.esxmcs(40);
            uint blockIndex = (uint)lqohdm.esxmcs(0);
            for (; blockIndex < wordCount / (uint)lqohdm.esxmcs(74); blockIndex += (uint)lqohdm.esxmcs(1))
            {
                // LoadBlock must run first because ProcessBlock reads only blockWords, never the
                // padded array.
                LoadBlock(padded, blockIndex);
                ProcessBlock();
            }
        }
        // BitConverter writes each state word in the machine's byte order, so the digest bytes
        // depend on that order.
        digest = new byte[lqohdm.esxmcs(74)];
        System.Array.Copy((System.Array)System.BitConverter.GetBytes(stateA), lqohdm.esxmcs(0), (System.Array)digest, lqohdm.esxmcs(0), lqohdm.esxmcs(19));
        System.Array.Copy((System.Array)System.BitConverter.GetBytes(stateB), lqohdm.esxmcs(0), (System.Array)digest, lqohdm.esxmcs(19), lqohdm.esxmcs(19));
        System.Array.Copy((System.Array)System.BitConverter.GetBytes(stateC), lqohdm.esxmcs(0), (System.Array)digest, lqohdm.esxmcs(78), lqohdm.esxmcs(19));
        System.Array.Copy((System.Array)System.BitConverter.GetBytes(stateD), lqohdm.esxmcs(0), (System.Array)digest, lqohdm.esxmcs(29), lqohdm.esxmcs(19));
        return digest;
    }
    private void ProcessBlock()
    {
        // The state is worked on through copies so that the block's result can be added back at
        // the end.
        uint varA = stateA;
        uint varB = stateB;
        uint varC = stateC;
        uint varD = stateD;
        uint mix = (uint)lqohdm.esxmcs(0);
        int wordIndex = lqohdm.esxmcs(0);
        // The round number's range chooses both the mixing function and the order in which block
        // words are taken.
        for (int round = lqohdm.esxmcs(0); round < lqohdm.esxmcs(148); round += lqohdm.esxmcs(1))
        {
            if (round >= lqohdm.esxmcs(0) && round <= lqohdm.esxmcs(36))
            {
                // Takes bits of C where B is set and bits of D where B is clear, and uses the
                // words in sequence.
                mix = varB & varC | ~varB & varD;
                wordIndex = round;
            }
            else if (round >= lqohdm.esxmcs(74) && round <= lqohdm.esxmcs(21))
            {
                // Takes bits of B where D is set and bits of C where D is clear.
                mix = varB & varD | varC & ~varD;
                wordIndex = (lqohdm.esxmcs(6) * round + lqohdm.esxmcs(1)) % lqohdm.esxmcs(74);
            }
            else if (round >= lqohdm.esxmcs(40) && round <= lqohdm.esxmcs(43))
            {
                // Bitwise parity of the three words.
                mix = varB ^ varC ^ varD;
                wordIndex = (lqohdm.esxmcs(4) * round + lqohdm.esxmcs(6)) % lqohdm.esxmcs(74);
            }
            else if (round >= lqohdm.esxmcs(103) && round <= lqohdm.esxmcs(99))
            {
                mix = varC ^ (varB | ~varD);
                wordIndex = lqohdm.esxmcs(59) * round % lqohdm.esxmcs(74);
            }
            // Rotates the working words: D takes C, C takes B, A takes the old D, and B receives
            // the new mixed value.
            uint temp = varD;
            varD = varC;
            varC = varB;
            uint sum = varA + mix + roundConstants[round] + blockWords[wordIndex];
            // The two shifts together rotate the sum left by this round's shift amount.
            sum = sum << (shiftAmounts[round] & lqohdm.esxmcs(21)) | sum >> (lqohdm.esxmcs(40) - shiftAmounts[round] & lqohdm.esxmcs(21));
            varB += sum;
            varA = temp;
        }
        // Adding the block's result to the incoming state chains the blocks, so the final state
        // depends on every block.
        stateA += varA;
        stateB += varB;
        stateC += varC;
        stateD += varD;
    }
    private void LoadBlock(byte[] data, uint blockIndex)
    {
        // Converts the block number into the byte offset where that block starts.
        blockIndex = blockIndex << lqohdm.esxmcs(10);
        for (uint byteIndex = (uint)lqohdm.esxmcs(0); byteIndex < (uint)lqohdm.esxmcs(147); byteIndex += (uint)lqohdm.esxmcs(19))
        {
            // The byte at the word's start goes unshifted into the low bits, so the words are read
            // little-endian whatever the machine.
            blockWords[(int)(byteIndex >> lqohdm.esxmcs(5))] = (uint)data[(int)blockIndex + ((int)byteIndex + lqohdm.esxmcs(4))] << lqohdm.esxmcs(7) | (uint)data[(int)blockIndex + ((int)byteIndex + lqohdm.esxmcs(5))] << lqohdm.esxmcs(74) | (uint)data[(int)blockIndex + ((int)byteIndex + lqohdm.esxmcs(1))] << lqohdm.esxmcs(78) | data[(int)(blockIndex + byteIndex)];
        }
    }
    private byte[] Pad()
    {
        uint paddingBits;
        byte[] padded;
        ulong bitLength;
        uint totalLength;
        // The second modulo on the next line turns a negative remainder into a valid padding size.
        int remainder = lqohdm.esxmcs(504) - input.Length * lqohdm.esxmcs(78) % lqohdm.esxmcs(76);
        paddingBits = (uint)((remainder + lqohdm.esxmcs(76)) % lqohdm.esxmcs(76));
        // When no padding would be needed, a full padding span is used instead, so the marker byte
        // always has room.
        if (paddingBits == 0u)
        {
            paddingBits = (uint)lqohdm.esxmcs(76);
        }
        // Total size is the input plus the padding bytes plus the trailing length field.
        totalLength = (uint)(input.Length + (long)(ulong)(paddingBits / (uint)lqohdm.esxmcs(78)) + lqohdm.esxmcs(78));
        bitLength = (ulong)input.Length * (ulong)lqohdm.esxmcs(78);
        padded = new byte[(int)totalLength];
        for (int i = lqohdm.esxmcs(0); i < input.Length; i += lqohdm.esxmcs(1))
        {
            padded[i] = input[i];
        }
        // The marker sits right after the input, and the remaining padding stays zero because new
        // arrays are zero-filled.
        ref byte marker = ref padded[input.Length];
        marker = (byte)(marker | lqohdm.esxmcs(180));
        // As i counts down, the position moves forward and the shift grows, so the bit length is
        // stored lowest-order byte first.
        for (int i = lqohdm.esxmcs(78); i > lqohdm.esxmcs(0); i -= lqohdm.esxmcs(1))
        {
            padded[(long)(ulong)totalLength - i] = (byte)((long)(bitLength >> ((lqohdm.esxmcs(78) - i) * lqohdm.esxmcs(78) & lqohdm.esxmcs(99))) & lqohdm.esxmcs(331));
        }
        return padded;
    }
}
