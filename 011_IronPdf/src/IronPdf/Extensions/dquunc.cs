/*
 * Runs a whole buffer through a dquunb cipher in one call to uhklsr and treats the first iv.Length
 * bytes of the input as the IV. Reset clears the collected IV and drops any earlier cipher. Update
 * copies input into the IV buffer until it is full, then creates the cipher with the stored key
 * and pushes the rest of the input through it. FinishCipher then appends the cipher's closing
 * output. Input shorter than the IV never creates a cipher, so the result is an empty array.
 */
#pragma warning disable
namespace IronPdf.Extensions
{
    using System;
    using System.IO;

    internal sealed class dquunc
        : dquunf
    {
        private dquunb cipher;
        private dquunb outputCipher;
        /// <summary>
        /// Marks that the IV buffer is full and the cipher exists; until then Update routes bytes
        /// into iv.
        /// </summary>
        private bool initialized;
        /// <summary>
        /// Count of IV bytes collected so far, from 0 up to iv.Length.
        /// </summary>
        private int ivPosition;
        private byte[] key;

        private byte[] FinishCipher()
        {
            dquunb current = cipher;
            // No cipher exists when the input never filled the IV, so there is nothing to finish.
            if (current == null)
            {
                return null;
            }
            return current.qefuny();
        }

        private void WriteFinal(Stream output)
        {
            byte[] data = outputCipher.qefuny();
            try
            {
                output.Write(data, dquyjj.rdaihh(0), data.Length);
            }
            catch (IOException exception)
            {
                throw new dquuny(exception.Message);
            }
        }

        private void Reset()
        {
            initialized = dquyjj.rdaihh(0) != 0;
            iv = new byte[dquyjj.rdaihh(35)];
            ivPosition = dquyjj.rdaihh(0);
            cipher = null;
        }

        private byte[] Update(byte[] input, int offset, int length, bool forEncryption)
        {
            if (initialized)
            {
                return cipher.qefunz(input, offset, length);
            }
            // Takes only as many bytes as the IV still needs; e.g. if 4 IV bytes are missing and
            // 10 arrive, 4 fill the IV and 6 go to the cipher.
            int count = Math.Min(iv.Length - ivPosition, length);
            Array.Copy(input, offset, iv, ivPosition, count);
            offset += count;
            length -= count;
            ivPosition += count;
            // The IV is still incomplete, so nothing can be processed yet.
            if (ivPosition != iv.Length)
            {
                return null;
            }
            cipher = new dquunb(forEncryption, key, iv);
            initialized = dquyjj.rdaihh(1) != 0;
            // Input that was used up entirely by the IV leaves nothing for the cipher.
            if (length <= dquyjj.rdaihh(0))
            {
                return null;
            }
            return cipher.qefunz(input, offset, length);
        }

        private void WriteUpdate(Stream output, byte[] input, int offset, int length)
        {
            byte[] data = outputCipher.qefunz(input, offset, length);
            if (data != null && data.Length != 0)
            {
                output.Write(data, dquyjj.rdaihh(0), data.Length);
            }
        }

        public byte[] uhklsr(byte[] input, bool forEncryption)
        {
            // Every call starts from a fresh IV and no cipher, so one call does not affect the
            // next.
            Reset();
            MemoryStream output = new MemoryStream();
            byte[] updated = Update(input, dquyjj.rdaihh(0), input.Length, forEncryption);
            if (updated != null)
            {
                output.Write(updated, dquyjj.rdaihh(0), updated.Length);
            }
            // The closing output goes after the update output, following the cipher's two-step
            // order.
            byte[] remaining = FinishCipher();
            if (remaining != null)
            {
                output.Write(remaining, dquyjj.rdaihh(0), remaining.Length);
            }
            return output.ToArray();
        }

        public dquund tloikh
        {
            get
            {
                return (dquund)dquyjj.rdaihh(3);
            }
        }

        private byte[] iv = new byte[dquyjj.rdaihh(35)];
        public dquunc()
            : base()
        {
        }
    }
}
