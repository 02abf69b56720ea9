/*
 * Encrypts or decrypts byte arrays with a stored key, where the cipher's initialization vector
 * travels at the front of the data. lxfase stores a copy of the key, and lxfasf runs one pass
 * through Update and then Finish. Update first collects the leading vector bytes and only then
 * builds the cipher from the key and the vector. hlviyl goes the other way: it draws a random
 * vector from tomnlb and writes it ahead of the output of a separate outputCipher, so its layout
 * is the one Update reads back.
 */
using System;
using System.IO;

namespace IronPdf.Extensions
{
    internal sealed partial class tomnkx : tomnla
    {
        public byte[] lxfasf(byte[] data, bool encrypt)
        {
            this.hlviyi();
            MemoryStream output = new MemoryStream();
            // Update returns null while the vector is still incomplete, and Finish returns null
            // when no cipher exists, so each part is appended only when present.
            byte[] updated = Update(data, tomokh.bfpxhg(0), data.Length, encrypt);
            if (updated != null)
            {
                output.Write(updated, tomokh.bfpxhg(0), updated.Length);
            }
            byte[] finished = Finish();
            if (finished != null)
            {
                output.Write(finished, tomokh.bfpxhg(0), finished.Length);
            }
            return output.ToArray();
        }
        public void lxfase(byte[] keyData, int offset, int length)
        {
            // The key is copied into a new array, so later changes to keyData do not affect it.
            key = new byte[length];
            System.Array.Copy(keyData, offset, key, tomokh.bfpxhg(0), length);
            this.hlviyi();
        }
        public tomnky vusihk
        {
            get
            {
                return (tomnky)tomokh.bfpxhg(7);
            }
        }
        public byte[] hlviyl(byte[] data)
        {
            // The vector has the same length as the iv field, so Update on the reading side
            // consumes exactly this prefix.
            byte[] randomIv = tomnlb.ghgvru(tomokh.bfpxhg(37));
            // outputCipher gets its own copy of the key array rather than sharing the field.
            byte[] keyCopy = new byte[this.key.Length];
            System.Array.Copy(this.key, tomokh.bfpxhg(0), keyCopy, tomokh.bfpxhg(0), this.key.Length);
            System.IO.MemoryStream output = new System.IO.MemoryStream();
            this.outputCipher = new tomnkw(tomokh.bfpxhg(1) != 0, keyCopy, randomIv);
            try
            {
                // The vector is written as it is, ahead of the ciphertext.
                output.Write(randomIv, tomokh.bfpxhg(0), randomIv.Length);
                this.WriteUpdate(output, data, tomokh.bfpxhg(0), data.Length);
            }
            catch (System.IO.IOException exception)
            {
                // IO failures come out as tomnlt carrying the original message, and WriteFinal
                // does the same.
                throw new tomnlt(exception.Message);
            }
            this.WriteFinal(output);
            return output.ToArray();
        }
        private byte[] Finish()
        {
            // cipher stays null when fewer bytes than the vector length have arrived, so there is
            // nothing to finish.
            return (cipher == null) ? null : cipher.ymnaex();
        }
        private void WriteFinal(System.IO.Stream stream)
        {
            byte[] finalBytes = outputCipher.ymnaex();
            try
            {
                stream.Write(finalBytes, tomokh.bfpxhg(0), finalBytes.Length);
            }
            catch (System.IO.IOException exception)
            {
                throw new tomnlt(exception.Message);
            }
        }
        private byte[] Update(byte[] data, int offset, int length, bool encrypt)
        {
            if (!this.initiated)
            {
                // Bytes fill the vector across calls, since ivPosition persists. With an N-byte
                // vector, a call with N+5 bytes fills it and hands the last 5 to the cipher, while
                // a call with fewer than N returns null and waits for more.
                int count = System.Math.Min(iv.Length - ivPosition, length);
                System.Array.Copy(data, offset, iv, ivPosition, count);
                offset += count;
                length -= count;
                ivPosition += count;
                if (ivPosition == iv.Length)
                {
                    cipher = new tomnkw(encrypt, key, iv);
                    this.initiated = tomokh.bfpxhg(1) != 0;
                }
                else
                {
                    return null;
                }
                // Input that only completed the vector leaves nothing for the cipher yet.
                if (length <= tomokh.bfpxhg(0))
                {
                    return null;
                }
            }
            return this.cipher.ymnaey(data, offset, length);
        }
        private void WriteUpdate(System.IO.Stream stream, byte[] data, int offset, int length)
        {
            byte[] updated = this.outputCipher.ymnaey(data, offset, length);
            // Null or empty chunks are not written.
            if (updated != null && updated.Length > 0)
            {
                stream.Write(updated, tomokh.bfpxhg(0), updated.Length);
            }
        }
        private tomnkw cipher;
        private tomnkw outputCipher;
        private bool initiated;
        private int ivPosition;
        private byte[] key;
        /// <summary>
        /// Sized with the same value hlviyl passes for its random vector.
        /// </summary>
        private byte[] iv = new byte[tomokh.bfpxhg(37)];
    }
}
