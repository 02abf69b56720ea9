/*
 * Encrypts a byte array by writing a new vector from vswpra.ymigrm at the head of the output,
 * followed by the vswpqv output for the data. It decrypts by first taking that leading vector back
 * out of the input and only then building a vswpqv from the stored key and that vector. ymltbx
 * must run first, because both usckij and ymltby read key. ymltby calls Reset, so no vector or
 * decryptor carries over between calls.
 */
using System;
using System.IO;
namespace IronPdf.Extensions {
    internal sealed class vswpqw : vswpqz {
        private vswpqv decryptor;
        private vswpqv encryptor;
        /// <summary>
        /// While false, ProcessDecryption copies input into iv instead of decrypting it.
        /// </summary>
        private bool ivComplete;
        /// <summary>
        /// Count of vector bytes collected so far, from zero up to iv.Length.
        /// </summary>
        private int ivPosition;
        private byte[] key;
        /// <summary>
        /// This is null when the input was too short to fill iv, so ymltby then appends nothing
        /// further.
        /// </summary>
        private byte[] FinishDecryption() {
            vswpqv cipher = decryptor;
            if (cipher == null) {
                return null;
            }
            return cipher.xxxemn();
        }
        private void FinishEncryption(System.IO.Stream output) {
            byte[] finalBlock = encryptor.xxxemn();
            try {
                output.Write(finalBlock, vswqqf.ymnhmm(0), finalBlock.Length);
            } catch (System.IO.IOException ex) {
                throw new vswprs(ex.Message);
            }
        }
        private void Reset() {
            ivComplete = vswqqf.ymnhmm(0) != 0;
            iv = new byte[vswqqf.ymnhmm(37)];
            ivPosition = vswqqf.ymnhmm(0);
            decryptor = null;
        }
        /// <summary>
        /// The leading iv.Length bytes fill iv and the rest go to the decryptor. For example, with
        /// an n-byte iv and n + 24 input bytes, n bytes are copied and 24 are decrypted.
        /// </summary>
        private byte[] ProcessDecryption(byte[] input, int offset, int length, bool padding) {
            if (ivComplete) {
                return decryptor.xxxemo(input, offset, length);
            }
            int count = System.Math.Min(iv.Length - ivPosition, length);
            System.Array.Copy(input, offset, iv, ivPosition, count);
            ivPosition += count;
            offset += count;
            length -= count;
            // The input ended before the vector was complete, so no decryptor exists yet.
            if (ivPosition != iv.Length) {
                return null;
            }
            ivComplete = vswqqf.ymnhmm(1) != 0;
            // The decryptor is created only now, so it gets the vector read from the input.
            decryptor = new vswpqv(padding, key, iv);
            // When the input is exactly the vector, there is no payload here, and any final output
            // comes from FinishDecryption.
            if (length <= vswqqf.ymnhmm(0)) {
                return null;
            }
            return decryptor.xxxemo(input, offset, length);
        }
        private void WriteEncrypted(System.IO.Stream output, byte[] data, int offset, int length) {
            byte[] encrypted = encryptor.xxxemo(data, offset, length);
            if (encrypted == null || encrypted.Length == 0) {
                return;
            }
            output.Write(encrypted, vswqqf.ymnhmm(0), encrypted.Length);
        }
        public byte[] usckij(byte[] data) {
            byte[] initVector = vswpra.ymigrm(vswqqf.ymnhmm(37));
            // The encryptor gets its own copy of the key array rather than the stored field.
            byte[] keyCopy = new byte[key.Length];
            System.Array.Copy(key, vswqqf.ymnhmm(0), keyCopy, vswqqf.ymnhmm(0), key.Length);
            System.IO.MemoryStream output = new System.IO.MemoryStream();
            encryptor = new vswpqv(vswqqf.ymnhmm(1) != 0, keyCopy, initVector);
            try {
                // The vector is written as it is at the head of the output.
                output.Write(initVector, vswqqf.ymnhmm(0), initVector.Length);
                WriteEncrypted(output, data, vswqqf.ymnhmm(0), data.Length);
            } catch (System.IO.IOException ex) {
                throw new vswprs(ex.Message);
            }
            // This is outside the try, but FinishEncryption wraps its own I/O errors as vswprs.
            FinishEncryption(output);
            return output.ToArray();
        }
        public void ymltbx(byte[] keyBytes, int offset, int length) {
            key = new byte[length];
            Reset();
            System.Array.Copy(keyBytes, offset, key, vswqqf.ymnhmm(0), length);
        }
        public byte[] ymltby(byte[] input, bool padding) {
            Reset();
            System.IO.MemoryStream output = new System.IO.MemoryStream();
            byte[] decrypted = ProcessDecryption(input, vswqqf.ymnhmm(0), input.Length, padding);
            if (decrypted != null) {
                output.Write(decrypted, vswqqf.ymnhmm(0), decrypted.Length);
            }
            byte[] finalBlock = FinishDecryption();
            if (finalBlock != null) {
                output.Write(finalBlock, vswqqf.ymnhmm(0), finalBlock.Length);
            }
            return output.ToArray();
        }

        public vswpqx yibdgt {
            get { return vswpqx.xvtnmd; }
        }

        /// <summary>
        /// Its length matches the vector usckij generates, so ymltby reads back exactly what usckij
        /// wrote.
        /// </summary>
        private byte[] iv = new byte[vswqqf.ymnhmm(37)];
    }
}
