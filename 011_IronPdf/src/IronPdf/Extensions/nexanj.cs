/*
 * Runs a swap-based stream cipher: uegyjg keeps a private copy of the key, and each uegyjh call
 * rebuilds the state permutation from it with zhx, then nywoxw XORs the input with bytes drawn
 * from that state. Since the state is rebuilt on every call, equal key and input give equal
 * output.
 */
using System;

namespace IronPdf.Extensions;

internal class nexanj : nexand
{
    private readonly byte[] state = new byte[nexayw.uugero(17)];

    private byte[] key;

    public byte[] nywoxw(byte[] qhi)
    {
        int start = nexayw.uugero(0);
        int end = qhi.Length;
        end += start;
        byte[] result = new byte[end];
        int i = nexayw.uugero(0);
        int j = nexayw.uugero(0);
        for (int n = start; n < end; n += nexayw.uugero(2))
        {
            i = i + nexayw.uugero(2) & nexayw.uugero(27);
            j = state[i] + j & nexayw.uugero(27);
            byte swap = state[i];
            state[i] = state[j];
            state[j] = swap;
            // The swap happens before the XOR, so each input byte is combined with the state as it
            // was just permuted.
            result[n] = (byte)(qhi[n] ^ state[state[i] + state[j] & nexayw.uugero(27)]);
        }
        return result;
    }

    public void zhx(byte[] qhj)
    {
        int offset = nexayw.uugero(0);
        int keyLength = qhj.Length;
        int keyIndex = nexayw.uugero(0);
        int j = nexayw.uugero(0);
        // Resets state to its identity order so earlier calls leave no trace; an empty key throws
        // when it is indexed below.
        for (int n = nexayw.uugero(0); n < nexayw.uugero(17); n += nexayw.uugero(2))
        {
            state[n] = (byte)n;
        }
        for (int i = nexayw.uugero(0); i < nexayw.uugero(17); i += nexayw.uugero(2))
        {
            j = qhj[keyIndex + offset] + state[i] + j & nexayw.uugero(27);
            byte swap = state[i];
            state[i] = state[j];
            state[j] = swap;
            keyIndex = (keyIndex + nexayw.uugero(2)) % keyLength;
        }
    }

    public void uegyjg(byte[] wkq, int offset, int length)
    {
        key = new byte[length];
        Array.Copy(wkq, offset, key, nexayw.uugero(0), length);
    }

    public byte[] uegyjh(byte[] wkt, bool a)
    {
        // Needs uegyjg to run first, since a null key fails inside zhx.
        zhx(key);
        return nywoxw(wkt);
    }

    public nexanb ydwycp => (nexanb)nexayw.uugero(5);
}
