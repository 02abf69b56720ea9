/*
 * Runs a one-shot transform over a byte array. The leading bytes of the input are taken as the IV,
 * and once the IV is full an fvdzph is built from the stored key and that IV to process the
 * remaining bytes. fruekr must store the key first. frueks resets the IV state on every call, so
 * calls share only the key.
 */
#nullable disable
using System;
using System.IO;

namespace IronPdf.Extensions
{
    internal sealed class fvdzpi : fvdzpl
    {
        private byte[] Finish()
        {
            // Null-conditional, because no cipher exists when the input never filled the IV.
            return this.cipher?.kcaqso();
        }
        private void WriteFinal(Stream output)
        {
            byte[] xbuf = this.outputCipher.kcaqso();
            try
            {
                output.Write(xbuf, 0, xbuf.Length);
            }
            catch (IOException e)
            {
                throw new fvdzqe(e.Message);
            }
        }

        /// <summary>
        /// Clears the cipher and gives a fresh zeroed IV buffer, so the next input is read from its
        /// start as IV again.
        /// </summary>
        private void Reset()
        {
            this.initiated = false;
            this.cipher = null;
            this.iv = new byte[fvedlp.igfdbs(35)];
            this.ivPosition = 0;
        }

        private byte[] Update(
            byte[] data,
            int offset,
            int length,
            bool mode)
        {
            if (this.initiated)
            {
                return this.cipher.kcaqsp(data, offset, length);
            }
            // Takes only as many bytes as the IV still lacks. For an IV of n bytes and an input of
            // n+8, the first n fill the IV and the last 8 go to the new cipher.
            int left = Math.Min(this.iv.Length - this.ivPosition, length);
            System.Array.Copy(data, offset, this.iv, this.ivPosition, left);
            offset += left;
            length -= left;
            this.ivPosition += left;
            if (this.ivPosition == this.iv.Length)
            {
                this.cipher = new fvdzph(mode, this.key, this.iv);
                this.initiated = true;
                if (length > 0)
                {
                    return this.cipher.kcaqsp(data, offset, length);
                }
            }
            // Null when the input ended before the IV was full, or filled it exactly.
            return null;
        }

        private void WriteUpdate(Stream output, byte[] data, int offset, int length)
        {
            byte[] b = this.outputCipher.kcaqsp(data, offset, length);
            if (b == null || b.Length == 0)
                return;
            output.Write(b, 0, b.Length);
        }
        public void fruekr(byte[] keyData, int offset, int length)
        {
            this.key = new byte[length];
            System.Array.Copy(keyData, offset, this.key, 0, length);
            // A new key discards any cipher built with the old one.
            Reset();
        }
        public byte[] frueks(byte[] data, bool mode)
        {
            Reset();
            MemoryStream limitedStream = new MemoryStream();
            byte[] updated = this.Update(data, 0, data.Length, mode);
            if (updated != null)
                limitedStream.Write(updated, 0, updated.Length);
            byte[] finished = Finish();
            if (finished != null)
                limitedStream.Write(finished, 0, finished.Length);
            // An input shorter than the IV yields an empty array.
            return limitedStream.ToArray();
        }

        public fvdzpj rdjhpo
        {
            get
            {
                return fvdzpj.ephqsip;
            }
        }

        private byte[] iv = new byte[fvedlp.igfdbs(35)];

        public fvdzpi()
        {
        }

        private fvdzph cipher;
        private fvdzph outputCipher;
        private bool initiated;
        private int ivPosition;
        private byte[] key;
    }
}
