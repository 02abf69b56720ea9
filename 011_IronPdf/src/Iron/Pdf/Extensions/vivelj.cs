/*
 * Computes a fixed-size digest of bytes or UTF-8 text using a four-word state, block padding and
 * rounds whose four mixing functions have the form of MD5's. iecajl stores the input and pads it.
 * For each block it loads words with LoadBlock and folds them in with ProcessBlock, then copies
 * the four state words into the digest. iecajl does not reset the state words, so each instance
 * should hash only one input.
 */
namespace Iron.Pdf.Extensions;

internal sealed class vivelj
{
    /// <summary>
    /// Per-step additive constants, indexed by the round step in ProcessBlock.
    /// </summary>
    private readonly uint[] sineTable;

    /// <summary>
    /// Per-step left-rotation amounts, also indexed by the step.
    /// </summary>
    private readonly int[] shiftAmounts;

    private uint stateA;

    private uint stateB;

    private uint stateC;

    private uint stateD;

    /// <summary>
    /// Words of the block being processed, filled by LoadBlock and read by ProcessBlock.
    /// </summary>
    private readonly uint[] block;

    /// <summary>
    /// Input of the current call, read by PadInput.
    /// </summary>
    private byte[] input;

    public byte[] iecajk(string mndyvo)
    {
        return iecajl(System.Text.Encoding.UTF8.GetBytes(mndyvo));
    }

    public byte[] iecajl(byte[] mndyvo)
    {
        input = mndyvo;
        byte[] padded = PadInput();
        // Converts the padded byte length into a word count; the loop bound divides that into
        // blocks.
        uint wordCount = (uint)(padded.Length * viveoj.abscdh(35)) / (uint)viveoj.abscdh(27);
        for (uint blockIndex = (uint)viveoj.abscdh(1); blockIndex < wordCount / (uint)viveoj.abscdh(31); blockIndex += (uint)viveoj.abscdh(0))
        {
            LoadBlock(padded, blockIndex);
            ProcessBlock();
        }

        byte[] digest = new byte[viveoj.abscdh(31)];
        // Each state word contributes its bytes in machine byte order from BitConverter, and the
        // four are placed one after another in the digest.
        System.Array.Copy(System.BitConverter.GetBytes(stateA), viveoj.abscdh(1), digest, viveoj.abscdh(1), viveoj.abscdh(25));
        System.Array.Copy(System.BitConverter.GetBytes(stateB), viveoj.abscdh(1), digest, viveoj.abscdh(25), viveoj.abscdh(25));
        System.Array.Copy(System.BitConverter.GetBytes(stateC), viveoj.abscdh(1), digest, viveoj.abscdh(35), viveoj.abscdh(25));
        System.Array.Copy(System.BitConverter.GetBytes(stateD), viveoj.abscdh(1), digest, viveoj.abscdh(80), viveoj.abscdh(25));
        return digest;
    }

    private void ProcessBlock()
    {
        // Works on copies so the block's result can be added back onto the state at the end.
        uint a = stateA;
        uint b = stateB;
        uint c = stateC;
        uint d = stateD;
        uint mixed = (uint)viveoj.abscdh(1);
        int wordIndex = viveoj.abscdh(1);
        for (int i = viveoj.abscdh(1); i < viveoj.abscdh(127); i += viveoj.abscdh(0))
        {
            // Step ranges select the mixing function and the order in which block words are
            // visited.
            if (i >= viveoj.abscdh(1) && i <= viveoj.abscdh(17))
            {
                mixed = (b & c) | (~b & d);
                wordIndex = i;
            }
            else if (i >= viveoj.abscdh(31) && i <= viveoj.abscdh(101))
            {
                mixed = (b & d) | (c & ~d);
                wordIndex = ((viveoj.abscdh(2) * i) + viveoj.abscdh(0)) % viveoj.abscdh(31);
            }
            else if (i >= viveoj.abscdh(27) && i <= viveoj.abscdh(20))
            {
                mixed = b ^ c ^ d;
                wordIndex = ((viveoj.abscdh(4) * i) + viveoj.abscdh(2)) % viveoj.abscdh(31);
            }
            else if (i >= viveoj.abscdh(114) && i <= viveoj.abscdh(126))
            {
                mixed = c ^ (b | ~d);
                wordIndex = (viveoj.abscdh(26) * i) % viveoj.abscdh(31);
            }

            // Rotates the registers: d takes c, c takes b, a takes the old d, and b gains the
            // rotated sum.
            uint temp = d;
            d = c;
            c = b;
            uint rotated = a + mixed + sineTable[i] + block[wordIndex];
            // Left rotation written as two shifts joined by OR; the masks keep the shift counts in
            // range.
            rotated = (rotated << (shiftAmounts[i] & viveoj.abscdh(101))) | (rotated >> ((viveoj.abscdh(27) - shiftAmounts[i]) & viveoj.abscdh(101)));
            b += rotated;
            a = temp;
        }

        // Adds the block's result onto the running state, so each block builds on all earlier
        // ones.
        stateA += a;
        stateB += b;
        stateC += c;
        stateD += d;
    }

    /// <summary>
    /// Turns the block number into a byte offset, then packs each group of four consecutive bytes
    /// into one word, with the lowest-offset byte in the unshifted low position.
    /// </summary>
    private void LoadBlock(byte[] data, uint blockIndex)
    {
        blockIndex <<= viveoj.abscdh(8);
        for (uint i = (uint)viveoj.abscdh(1); i < (uint)viveoj.abscdh(124); i += (uint)viveoj.abscdh(25))
        {
            block[(int)i >>> viveoj.abscdh(5)] = ((uint)data[(int)blockIndex + ((int)i + viveoj.abscdh(4))] << viveoj.abscdh(3)) |
                                                 ((uint)data[(int)blockIndex + ((int)i + viveoj.abscdh(5))] << viveoj.abscdh(31)) |
                                                 ((uint)data[(int)blockIndex + ((int)i + viveoj.abscdh(0))] << viveoj.abscdh(35)) |
                                                 data[(int)(blockIndex + i)];
        }
    }

    private byte[] PadInput()
    {
        int paddingBits = viveoj.abscdh(1311) - input.Length * viveoj.abscdh(35) % viveoj.abscdh(33);
        // When the computed padding is zero, a full padding amount is used instead, so there is
        // always room for the marker byte.
        uint padding = (uint)((paddingBits + viveoj.abscdh(33)) % viveoj.abscdh(33));
        if (padding == 0u) padding = (uint)viveoj.abscdh(33);
        uint length = (uint)(input.Length + (long)(padding / (uint)viveoj.abscdh(35)) + viveoj.abscdh(35));
        // The bit length is computed in ulong so large inputs do not overflow int.
        ulong bitLength = (ulong)input.Length * (ulong)viveoj.abscdh(35);
        byte[] result = new byte[(int)length];
        for (int i = viveoj.abscdh(1); i < input.Length; i += viveoj.abscdh(0))
        {
            result[i] = input[i];
        }

        // Sets marker bits on the first byte after the copied input; the rest of the padding stays
        // zero.
        ref byte marker = ref result[input.Length];
        marker = (byte)(marker | viveoj.abscdh(181));
        // Writes the bit length into the last bytes of the buffer, one byte per slot, each shifted
        // by a multiple of the byte width and masked.
        for (int i = viveoj.abscdh(35); i > viveoj.abscdh(1); i -= viveoj.abscdh(0))
        {
            result[(long)length - i] = (byte)((long)(bitLength >> ((viveoj.abscdh(35) - i) * viveoj.abscdh(35) & viveoj.abscdh(126))) & viveoj.abscdh(327));
        }

        return result;
    }
}
