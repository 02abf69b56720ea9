/*
 * Encrypts and decrypts byte arrays with AES in CBC mode with padding, where each encrypted result
 * begins with its own IV. AesCipher wraps one padded buffered block cipher: Process feeds bytes
 * through it and Final flushes what it holds back. AesStreamCryptor builds a new AesCipher per
 * call. Encrypt writes a fresh IV, then the ciphertext, then the final padded block. Decrypt first
 * fills the iv field from the leading bytes of the input, then builds a decrypting cipher from
 * them and runs the rest of the bytes through it.
 */
using System.IO;
using System;

namespace IronPdf.Extensions
{
    internal sealed class AesCipher
    {
        /// <summary>
        /// Holds buffered state between Process and Final calls, so one instance serves a single
        /// pass in one direction.
        /// </summary>
        private PaddedBufferedBlockCipher input;
        public AesCipher(bool forEncryption, byte[] key, byte[] iv)
        {
            input = new PaddedBufferedBlockCipher(new CbcBlockCipher(new AesFastEngine()));
            ParametersWithIV parameters = new ParametersWithIV(new KeyParameter(key), iv);
            input.Init(forEncryption, parameters);
        }
        /// <summary>
        /// GetOutputSize(0) is an upper bound for the bytes still buffered. DoFinal reports how
        /// many it actually wrote, which can be fewer when decryption strips padding.
        /// </summary>
        public byte[] Final()
        {
            byte[] buffer = new byte[input.GetOutputSize(0)];
            byte[] result;
            int outLen = input.DoFinal(buffer, 0);
            result = buffer;
            if (outLen != buffer.Length)
            {
                byte[] trimmed = new byte[outLen];
                System.Array.Copy(buffer, 0, trimmed, 0, outLen);
                result = trimmed;
            }
            return result;
        }
        /// <summary>
        /// The buffered cipher may hold back a partial or final block until Final, so the output
        /// can be shorter than length or empty.
        /// </summary>
        public byte[] Process(byte[] data, int offset, int length)
        {
            int size = input.GetUpdateOutputSize(length);
            byte[] output;
            if (size > 0)
            {
                output = new byte[size];
            }
            else
            {
                output = new byte[0];
            }
            // The output array is sized by GetUpdateOutputSize, so ProcessBytes writes exactly the
            // bytes it releases now, starting at index 0.
            input.ProcessBytes(data, offset, length, output, 0);
            return output;
        }
    }
    internal sealed class AesStreamCryptor : BrilaLioCryptor
    {
        private AesCipher decryptCipher;
        private AesCipher encryptCipher;
        /// <summary>
        /// initiated turns true once all IV bytes have arrived. ivPtr counts how many IV bytes have
        /// been copied so far.
        /// </summary>
        private bool initiated;
        private int ivPtr;
        private byte[] key;
        private byte[] FinalDecrypt()
        {
            AesCipher cipher = decryptCipher;
            if (cipher == null)
            {
                return null;
            }
            return cipher.Final();
        }
        private void FinishEncryption(System.IO.Stream output)
        {
            byte[] array = encryptCipher.Final();
            try
            {
                output.Write(array, 0, array.Length);
            }
            catch (System.IO.IOException ex)
            {
                throw new PdfException(ex.Message);
            }
        }
        /// <summary>
        /// Must run before each decryption. Otherwise leftover IV bytes or the old cipher from an
        /// earlier call would be reused.
        /// </summary>
        private void Reset()
        {
            initiated = false;
            iv = new byte[ConstantPool.Int(37)];
            decryptCipher = null;
            ivPtr = 0;
        }
        /// <summary>
        /// Example: with an IV length n and an input of n+32 bytes, the first n bytes fill iv and
        /// the cipher is created. The remaining 32 bytes then go to Process. If the input is
        /// shorter than n, the result is null and no cipher exists.
        /// </summary>
        private byte[] DecryptUpdate(byte[] data, int offset, int length, bool forEncryption)
        {
            if (initiated)
            {
                return decryptCipher.Process(data, offset, length);
            }
            int count = System.Math.Min(iv.Length - ivPtr, length);
            System.Array.Copy(data, offset, iv, ivPtr, count);
            ivPtr += count;
            offset += count;
            length -= count;
            if (ivPtr != iv.Length)
            {
                return null;
            }
            decryptCipher = new AesCipher(forEncryption, key, iv);
            initiated = true;
            if (length <= 0)
            {
                return null;
            }
            return decryptCipher.Process(data, offset, length);
        }
        private void WriteEncrypted(System.IO.Stream output, byte[] data, int offset, int length)
        {
            byte[] encrypted = encryptCipher.Process(data, offset, length);
            if (encrypted == null || encrypted.Length == 0)
            {
                return;
            }
            output.Write(encrypted, 0, encrypted.Length);
        }
        /// <summary>
        /// The output is IV followed by ciphertext, which is the layout Decrypt expects.
        /// </summary>
        public byte[] Encrypt(byte[] data)
        {
            byte[] initVector = IvGenerator.GetIv(ConstantPool.Int(37));
            // The cipher gets a copy of key rather than the field itself.
            byte[] keyCopy = new byte[key.Length];
            System.IO.MemoryStream memoryStream = new System.IO.MemoryStream();
            System.Array.Copy(key, 0, keyCopy, 0, key.Length);
            encryptCipher = new AesCipher(true, keyCopy, initVector);
            try
            {
                memoryStream.Write(initVector, 0, initVector.Length);
                WriteEncrypted(memoryStream, data, 0, data.Length);
            }
            catch (System.IO.IOException ex)
            {
                throw new PdfException(ex.Message);
            }
            FinishEncryption(memoryStream);
            return memoryStream.ToArray();
        }
        /// <summary>
        /// Input shorter than the IV length yields an empty array, because both DecryptUpdate and
        /// FinalDecrypt return null.
        /// </summary>
        public byte[] Decrypt(byte[] data, bool forEncryption)
        {
            Reset();
            System.IO.MemoryStream memoryStream = new System.IO.MemoryStream();
            byte[] updated = DecryptUpdate(data, 0, data.Length, forEncryption);
            if (updated != null)
            {
                memoryStream.Write(updated, 0, updated.Length);
            }
            // Flushes the block the padded cipher held back and removes its padding.
            byte[] finalBlock = FinalDecrypt();
            if (finalBlock != null)
            {
                memoryStream.Write(finalBlock, 0, finalBlock.Length);
            }
            return memoryStream.ToArray();
        }
        public PdfCipherKind Kind
        {
            get
            {
                return PdfCipherKind.Aes;
            }
        }
        /// <summary>
        /// Sized by ConstantPool.Int(37), the same length Encrypt uses for its generated IV.
        /// </summary>
        private byte[] iv = new byte[ConstantPool.Int(37)];
        public AesStreamCryptor()
        {
        }
    }
}
