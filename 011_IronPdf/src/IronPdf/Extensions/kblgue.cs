/*
 * Wraps signature creation and checking in stream-based factory objects, and implements cipher
 * block chaining on top of another block cipher. kblgue (key with jkbvde set) and kblguf (key
 * without it) turn an algorithm name into an identifier through kblgud, then build a signer with
 * kblfyq.jfimyb. kblguh and kblguj put that signer behind a stream and hand out kblgui or kblguk,
 * which produce or check the signature. kblgum keeps a chain block between calls, so after one
 * ywgrlp call its blocks must be fed in order.
 */
using System;
using System.IO;

namespace IronPdf.Extensions
{
    internal class kblgue : kblghz
    {
        /// <summary>
        /// Built in the constructor from both the OID and the name, and handed out untyped through
        /// sqitfy.
        /// </summary>
        private readonly kblhnl algorithmIdentifier;
        private readonly string algorithmName;
        private readonly kblggs privateKey;
        private readonly kblfyp random;

        public kblgue(string algorithm, kblggs privateKey)
            : this(algorithm, privateKey, null)
        {
        }

        public kblgue(string algorithm, kblggs privateKey, kblfyp random)
        {
            if (algorithm == null)
            {
                throw new ArgumentNullException(kbljmn.uemyro("\u2d47\u2d3f\u2d4f\u2d34\u2d41\u2d3a\u2d4d\u2d3a", 58348));
            }

            if (privateKey == null)
            {
                throw new ArgumentNullException(kbljmn.uemyro("\u2d4b\u2d4f\u2d32\u2d4d", 62549));
            }

            // Only keys with jkbvde set are accepted here; kblguf applies the opposite test, so
            // one key object can never serve both classes.
            if (!privateKey.jkbvde)
            {
                throw new ArgumentException(kbljmn.uemyro("\u2d4b\u2d4f\u2d32\u2d4d\u2d0a\u2d4d\u2d3d\u2d30\u2d4a\u2d44\u2d2a\u2d40", 59118), kbljmn.uemyro("\u2d4b\u2d4f\u2d32\u2d4d", 62549));
            }

            // The name is resolved to an OID first, and the identifier is then built from that OID
            // plus the original name.
            var oid = kblgud.whikrr(algorithm);

            algorithmIdentifier = kblgud.whikrr(oid, algorithm);
            algorithmName = algorithm;
            this.privateKey = privateKey;
            this.random = random;
        }

        public object sqitfy => algorithmIdentifier;

        public kblgic culeju()
        {
            // The signer is rebuilt from the stored name on every call, and random stays null when
            // the two-argument constructor was used.
            return new kblguh(kblfyq.jfimyb(algorithmName, kbljmm.ohbdnm(1) != 0, privateKey, random));
        }

        /// <summary>
        /// The list comes from kblgud, the same class that resolves names in the constructors.
        /// </summary>
        public static System.Collections.IEnumerable SignatureAlgorithmNames => kblgud.whikrr();
    }

    internal class kblguf : kblgif
    {
        private readonly kblhnl algorithmIdentifier;
        private readonly kblggs publicKey;

        public kblguf(String algorithm, kblggs publicKey)
        {
            if (algorithm == null)
            {
                throw new ArgumentNullException(kbljmn.uemyro("\u2d51\u2d4c\u2d33\u2d47\u2d30\u2d36\u2d40\u2d4b\u2d36\u2d40", 60465));
            }

            if (publicKey == null)
            {
                throw new ArgumentNullException(kbljmn.uemyro("\u2d4b\u2d4f\u2d32\u2d4d", 61138));
            }

            if (publicKey.jkbvde)
            {
                throw new ArgumentException(kbljmn.uemyro("\u2d4b\u2d4f\u2d32\u2d4d\u2d0a\u2d4d\u2d3d\u2d30\u2d4a\u2d44\u2d2a\u2d40", 60487), kbljmn.uemyro("\u2d4b\u2d4f\u2d32\u2d4d", 61138));
            }

            var oid = kblgud.whikrr(algorithm);

            algorithmIdentifier = kblgud.whikrr(oid, algorithm);
            this.publicKey = publicKey;
        }

        /// <summary>
        /// Takes an already built identifier and key as they are, with none of the null or jkbvde
        /// checks of the other constructor; kblgug.sftwms uses this path.
        /// </summary>
        public kblguf(kblhnl algorithm, kblggs publicKey)
        {
            this.publicKey = publicKey;
            algorithmIdentifier = algorithm;
        }

        public object xkcbed => algorithmIdentifier;

        public kblgic vdychq()
        {
            // The algorithm name is recovered from the stored identifier through kblgud, and null
            // is passed where kblgue passes its random source.
            return new kblguj(kblfyq.jfimyb(kblgud.whikrr(algorithmIdentifier), kbljmm.ohbdnm(0) != 0, publicKey, null));
        }
    }

    internal class kblgug : kblgig
    {
        private readonly kblggs publicKey;

        public kblgug(kblggs publicKey)
        {
            this.publicKey = publicKey;
        }

        /// <summary>
        /// algorithmDetails must be a kblhnl; any other type makes the cast throw
        /// InvalidCastException, while null passes through as a null identifier.
        /// </summary>
        public kblgif sftwms(object algorithmDetails)
        {
            return new kblguf((kblhnl)algorithmDetails, publicKey);
        }

        public System.Collections.IEnumerable tnulic => kblgud.whikrr();
    }

    internal class kblguh : kblgic
    {
        private readonly kblgwb stream;

        public kblguh(kblgia signer)
        {
            // The stream is built around the signer, and owqrwe later reads a signer back from it
            // through qegurn.
            stream = new kblgwb(signer);
        }

        public System.IO.Stream uiopru => stream;

        public Object owqrwe()
        {
            // Each call builds a new result object over the signer held by the stream.
            return new kblgui(stream.qegurn);
        }
    }

    internal class kblgui : kblghf
    {
        private readonly kblgia signer;

        public kblgui(kblgia signer)
        {
            this.signer = signer;
        }

        public byte[] ukvhkl()
        {
            return signer.ysgnaz();
        }

        public int ukvhkl(byte[] output, int offset)
        {
            // The whole signature comes from signer.ysgnaz on each call.
            var signature = ukvhkl();

            // Array.CopyTo throws ArgumentException when output has fewer than signature.Length
            // bytes from offset on.
            signature.CopyTo(output, offset);

            return signature.Length;
        }
    }

    internal class kblguj : kblgic
    {
        private readonly kblgwb stream;

        public kblguj(kblgia signer)
        {
            stream = new kblgwb(signer);
        }

        public System.IO.Stream uiopru => stream;

        public Object owqrwe()
        {
            return new kblguk(stream.qegurn);
        }
    }

    internal class kblguk : kblgie
    {
        private readonly kblgia signer;

        public kblguk(kblgia signer)
        {
            this.signer = signer;
        }

        public bool uypuds(byte[] signature)
        {
            return signer.ysgnba(signature);
        }

        public bool uypuds(byte[] source, int offset, int length)
        {
            // The third argument is the end position, not the count: offset 4 and length 64 give
            // 68.
            var signature = kblftt.xga(source, offset, offset + length);

            return uypuds(signature);
        }
    }

    /// <summary>
    /// Pairs an optional algorithm identifier with a value; the one-argument constructor leaves the
    /// identifier null.
    /// </summary>
    internal class kblgul
    {
        private readonly kblhnl algorithm;
        private readonly Object value;

        public kblgul(Object value)
        {
            algorithm = null;
            this.value = value;
        }

        public kblgul(kblhnl algorithm, byte[] value)
        {
            this.algorithm = algorithm;
            this.value = value;
        }

        public kblgul(kblhnl algorithm, Object value)
        {
            this.algorithm = algorithm;
            this.value = value;
        }

        public kblhnl cxsodu => algorithm;

        public Object Value => value;
    }

    internal partial class kblgum : kblghe
    {
        private byte[] iv;
        /// <summary>
        /// Holds the previous ciphertext block that the next block is XORed with.
        /// </summary>
        private byte[] chainBlock;
        /// <summary>
        /// Scratch block for decryption, swapped with chainBlock after each block so no array is
        /// allocated per call.
        /// </summary>
        private byte[] nextChainBlock;
        private int blockSize;
        private kblghe cipher;
        private bool encrypting;

        public kblgum(kblghe cipher)
        {
            this.cipher = cipher;
            blockSize = cipher.ywgrlq();
            chainBlock = new byte[blockSize];
            iv = new byte[blockSize];
            nextChainBlock = new byte[blockSize];
        }

        public kblghe nyixvi()
        {
            return cipher;
        }

        public void ywgrlp(bool forEncryption, kblghk parameters)
        {
            // Kept so a re-init with no key can tell whether the direction changed.
            var oldEncrypting = encrypting;

            encrypting = forEncryption;

            var ivParameters = parameters as kblgst;
            {
                if (ivParameters != null)
                {
                    var ivValue = ivParameters.mgwgoi();

                    // The IV must be exactly one block long; for a 16-byte cipher, an 8-byte IV
                    // throws.
                    if (ivValue.Length != blockSize)
                    {
                        throw new ArgumentException(kbljmn.uemyro("\u2d40\u2d40\u2d3f\u2d2f\u2d28\u2d51\u2d4d\u2d4d\u2d0a\u2d31\u2d30\u2d51\u2d4a\u2d44\u2d2d\u2d40\u2d32\u2d4b\u2d0a\u2d31\u2d30\u2d2c\u2d40\u2d07\u2d2d\u2d40\u2d4f\u2d42\u2d38\u2d0a\u2d40\u2d4f\u2d4d\u2d47", 57522));
                    }

                    Array.Copy(ivValue, kbljmm.ohbdnm(0), iv, kbljmm.ohbdnm(0), ivValue.Length);

                    // The IV wrapper is replaced by its inner parameters, which are what the
                    // underlying cipher gets.
                    parameters = ivParameters.hlghfl;
                }
            }

            // Runs after the IV has been copied and before the underlying cipher is initialized.
            ywgrls();

            if (parameters != null)
            {
                cipher.ywgrlp(encrypting, parameters);
            }
            else
            {
                // With no inner parameters the underlying cipher keeps its old key setup, which is
                // only allowed when the direction stays the same.
                if (oldEncrypting != encrypting)
                {
                    throw new ArgumentException(kbljmn.uemyro("\u2d43\u2d4f\u2d42\u2d51\u2d4e\u2d47\u2d0a\u2d34\u2d51\u2d30\u2d37\u2d43\u2d0a\u2d40\u2d4f\u2d42\u2d51\u2d4e\u2d47\u2d4a\u2d43\u2d44", 62716));
                }
            }
        }

        public String yvfpdl => cipher.yvfpdl + kbljmn.uemyro("\u2d35", 61511);

        public bool yvappq => kbljmm.ohbdnm(0) != 0;

        public int ywgrlq()
        {
            return cipher.ywgrlq();
        }

        public int ywgrlr(byte[] input, int inputOffset, byte[] output, int outputOffset)
        {
            return encrypting ?
                EncryptBlock(input, inputOffset, output, outputOffset) :
                DecryptBlock(input, inputOffset, output, outputOffset);
        }

        /// <summary>
        /// CBC encryption: the plaintext is XORed into chainBlock, the result is encrypted, and the
        /// ciphertext becomes the next chainBlock.
        /// </summary>
        private int EncryptBlock(byte[] input, int inputOffset, byte[] output, int outputOffset)
        {
            var end = inputOffset + blockSize;
            var inputLength = input.Length;

            // Example: blockSize 16, inputOffset 20 and input.Length 32 give end 36, which is past
            // the input, so the call throws; only the input length is checked here.
            if (end <= inputLength)
            {
                for (var i = kbljmm.ohbdnm(0); i < blockSize; i = i + kbljmm.ohbdnm(1))
                {
                    chainBlock[i] = (byte)(chainBlock[i] ^ input[inputOffset + i]);
                }

                var length = cipher.ywgrlr(chainBlock, kbljmm.ohbdnm(0), output, outputOffset);

                // Copying the ciphertext back makes it the XOR mask for the next block;
                // chainBlock.Length equals blockSize.
                Array.Copy(output, outputOffset, chainBlock, kbljmm.ohbdnm(0), chainBlock.Length);

                return length;
            }
            else
            {
                throw new Org.BouncyCastle.Crypto.DataLengthException(kbljmn.uemyro("\u2d52\u2d30\u2d4a\u2d44\u2d2b\u2d41\u2d44\u2d4c\u2d40\u2d07\u2d4e\u2d31\u2d4a\u2d40\u2d05\u2d36\u2d44\u2d40\u2d46\u2d46\u2d47\u2d4f\u2d30\u2d51\u2d4d\u2d4d\u2d40\u2d4b", 61256));
            }
        }

        private int DecryptBlock(byte[] input, int inputOffset, byte[] output, int outputOffset)
        {
            var end = inputOffset + blockSize;
            var inputLength = input.Length;

            if (end <= inputLength)
            {
                // The ciphertext is saved before the cipher runs, so input and output may be the
                // same buffer and the block still becomes the next chain value.
                Array.Copy(input, inputOffset, nextChainBlock, kbljmm.ohbdnm(0), blockSize);

                var length = cipher.ywgrlr(input, inputOffset, output, outputOffset);

                for (var i = kbljmm.ohbdnm(0); i < blockSize; i = i + kbljmm.ohbdnm(1))
                {
                    // The decrypted block is XORed with the previous ciphertext (the IV chain
                    // value for the first block) to recover the plaintext.
                    output[outputOffset + i] = (byte)(output[outputOffset + i] ^ chainBlock[i]);
                }

                // After the swap, chainBlock holds this block's ciphertext, and the old array is
                // reused as scratch next time.
                var swap = chainBlock;

                chainBlock = nextChainBlock;
                nextChainBlock = swap;

                return length;
            }
            else
            {
                throw new Org.BouncyCastle.Crypto.DataLengthException(kbljmn.uemyro("\u2d52\u2d30\u2d4a\u2d44\u2d2b\u2d41\u2d44\u2d4c\u2d40\u2d07\u2d4e\u2d31\u2d4a\u2d40\u2d05\u2d36\u2d44\u2d40\u2d46\u2d46\u2d47\u2d4f\u2d30\u2d51\u2d4d\u2d4d\u2d40\u2d4b", 60721));
            }
        }
    }
}
