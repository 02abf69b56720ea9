/*
 * A password-keyed cipher that works one byte at a time. Its state lives in the ljfrbu word array,
 * and ctpwkj changes that state by mixing in one byte through the shared static ljfrbt helper.
 * Each keystream byte, hihwkq, comes from the current state just before that update. ctpwkf XORs
 * each input byte with the keystream and then mixes the result into the state, while ctpwkg mixes
 * in the original input byte instead, so the two undo each other when started from equal state.
 * ctpwke decrypts a header and checks one byte of it against the entry, throwing mumfrk on a
 * mismatch.
 */
using System;
using System.Text;

namespace IronPdf.Extensions
{
    internal sealed partial class mumfsh
    {
        private readonly uint[] ljfrbu;
        private readonly mumfrg ljfrbv;
        private static readonly mumfps ljfrbt = new mumfps();

        private byte hihwkq
        {
            get
            {
                // Reading this property only computes a byte from one state word and never changes
                // the state, so reading it twice between updates gives the same byte.
                ushort num = (ushort) ((int) ljfrbu[mumfwq.eyypbk(6)] & mumfwq.eyypbk(218) | mumfwq.eyypbk(6));
                return (byte) (num * (num ^ mumfwq.eyypbk(1)) >> mumfwq.eyypbk(8));
            }
        }

        public static mumfsh ctpwke(string password, mumftf entry, byte[] header)
        {
            mumfsh cipher = new mumfsh(password, entry.mxwftb);
            byte[] decrypted = cipher.ctpwkf(header, header.Length);
            // Every call advances the cipher state, so the header must go through ctpwkf exactly
            // once before any entry data. One decrypted byte is then compared with a shifted,
            // masked part of entry.mxwftm.
            if (decrypted[mumfwq.eyypbk(4)] != (byte) ((int) (entry.mxwftm >> mumfwq.eyypbk(82)) & mumfwq.eyypbk(28)))
            {
                // The second comparison, against mxwftl, is reached only when mumfrs.yuqaby
                // reports that mxwftc carries this mumfsv value; otherwise the first mismatch
                // throws.
                if (!mumfrs.yuqaby<mumfsv>(entry.mxwftc, (mumfsv) (ushort) mumfwq.eyypbk(8)))
                    throw new mumfrk(mumfwt.eyypbu("", 60981));
                if (decrypted[mumfwq.eyypbk(4)] != (byte) (entry.mxwftl >> mumfwq.eyypbk(8) & mumfwq.eyypbk(28)))
                    throw new mumfrk(mumfwt.eyypbu("", 60981));
            }

            return cipher;
        }

        public byte[] ctpwkf(byte[] data, int count)
        {
            // This check runs before any byte is processed, so a rejected call leaves the state
            // unchanged. A count of 0 returns an empty array, also without touching the state.
            if (count > data.Length)
                throw new ArgumentOutOfRangeException(mumfwt.eyypbu("", 60392), mumfwt.eyypbu("", 59337));
            byte[] numArray = new byte[count];
            int index = mumfwq.eyypbk(0);
            while (index < count)
            {
                // The keystream byte is taken before the update, and the decrypted result, not the
                // input, is what gets mixed into the state.
                byte num = (byte) (data[index] ^ hihwkq);
                this.ctpwkj(num);
                numArray[index] = num;
                index += mumfwq.eyypbk(1);
            }

            return numArray;
        }

        public byte[] ctpwkg(byte[] data, int count)
        {
            if (data == null)
                throw new ArgumentNullException(mumfwt.eyypbu("", 63595));
            if (count > data.Length)
                throw new ArgumentOutOfRangeException(mumfwt.eyypbu("", 61081), mumfwt.eyypbu("", 59168));
            byte[] numArray = new byte[count];
            int index = mumfwq.eyypbk(0);
            while (index < count)
            {
                byte num = data[index];
                // The order is reversed from ctpwkf: the input byte is mixed in and the XORed byte
                // is output, which is what lets ctpwkf undo this method.
                numArray[index] = (byte) (data[index] ^ this.hihwkq);
                this.ctpwkj(num);
                index += mumfwq.eyypbk(1);
            }

            return numArray;
        }

        private void ctpwkh(string password)
        {
            // The password bytes come from the same encoding that ctpwki uses, and they are mixed
            // into the state in order.
            byte[] bytes = this.ctpwki(password);
            int index = mumfwq.eyypbk(0);
            while (index < password.Length)
            {
                this.ctpwkj(bytes[index]);
                index += mumfwq.eyypbk(1);
            }
        }

        internal byte[] ctpwki(string text)
        {
            return this.ljfrbv.jnlrat.GetBytes(text);
        }

        private void ctpwkj(byte value)
        {
            // Each step reads the word the step before it just wrote. Word one takes in the low
            // byte of word zero and is then multiplied and incremented, and word six takes bits
            // shifted down from the new word one, so reordering these steps changes every later
            // keystream byte.
            this.ljfrbu[mumfwq.eyypbk(0)] = (uint) ljfrbt.fovhgt((int) this.ljfrbu[mumfwq.eyypbk(0)], value);
            this.ljfrbu[mumfwq.eyypbk(1)] = this.ljfrbu[mumfwq.eyypbk(1)] + (byte) this.ljfrbu[mumfwq.eyypbk(0)];
            this.ljfrbu[mumfwq.eyypbk(1)] = this.ljfrbu[mumfwq.eyypbk(1)] * (uint) mumfwq.eyypbk(2840) + (uint) mumfwq.eyypbk(1);
            this.ljfrbu[mumfwq.eyypbk(6)] = (uint) ljfrbt.fovhgt((int) this.ljfrbu[mumfwq.eyypbk(6)], (byte) (this.ljfrbu[mumfwq.eyypbk(1)] >> mumfwq.eyypbk(82)));
        }
    }
}
