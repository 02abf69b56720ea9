/*
 * XORs each input byte with a byte picked from table dxilfa, which is swapped in place at every
 * step, like a stream cipher's output loop. rttcvl copies a slice of its input into a field, and
 * rttcvm passes that copy to zhv and then runs the transform, so rttcvl must come first.
 */
using System;

namespace IronPdf.Extensions
{
    internal partial class rtmaba : rtmaau
    {
        byte[] bytes;

        private readonly byte[] dxilfa = new byte[rtmaky.gyximn(17)];

        public byte[] qcugwe(byte[] value)
        {
            int length_value = value.Length;
            byte[] ret_value = new byte[length_value];
            int position = rtmaky.gyximn(0);
            for (int i1 = rtmaky.gyximn(0), i2 = rtmaky.gyximn(0); position < length_value; position++)
            {
                i1 = i1 + rtmaky.gyximn(2) & rtmaky.gyximn(27);
                i2 = dxilfa[i1] + i2 & rtmaky.gyximn(27);
                byte swap;
                swap = dxilfa[i1];
                dxilfa[i1] = dxilfa[i2];
                dxilfa[i2] = swap;
                // dxilfa keeps its permutation after return, so repeated calls on the same input
                // can give different output.
                ret_value[position] = (byte)(value[position] ^ dxilfa[dxilfa[i1] + dxilfa[i2] & rtmaky.gyximn(27)]);
            }
            return ret_value;
        }

        public void rttcvl(byte[] value, int start, int length)
        {
            bytes = new byte[length];
            Array.Copy(value , start, bytes , rtmaky.gyximn(0), length);
        }
        public byte[] rttcvm(byte[] value, bool extract)
        {
            zhv(bytes);
            return qcugwe(value);
        }

        public int xugqyi
        {
            get
            {
                return rtmaky.gyximn(5);
            }
        }
    }
}
