/*
 * Implements a counter-mode deterministic random bit generator over the block cipher passed in as
 * ggadbx. The constructor validates the requested strength, pulls entropy and seeds an internal
 * key and counter block v. Update, skuois and ChainBlocks each re-key the cipher from key, which
 * is first rebuilt by PrepareKey for the CHACHA names, and then encrypt data through it. Update
 * XORs a keystream from successively incremented copies of v with the provided data and splits the
 * result into a fresh key and v. skuois writes the same kind of keystream into the caller's buffer
 * and then calls Update, so the state changes after each call.
 */
using System;

namespace IronPdf.Extensions
{
    internal partial class ggadlf :  ggadlj
    {
        /// <summary>
        /// Generate-call limits: the two reseed caps and the two output-size caps are chosen in
        /// skuois by whether the cipher uses the expanded key.
        /// </summary>
        private static readonly long expandedKeyMaxReseedCount = (uint)ggakdd.aibjvo(670);
        private static readonly long maxReseedCount = ggakdd.ayep(29);
        private static readonly int expandedKeyMaxBits = ggakdd.aibjvo(176);
        private static readonly int maxBits = ggakdd.aibjvo(747);

        /// <summary>
        /// Kept so GetEntropy can be called after construction; its kygkch value must be at least
        /// the requested strength.
        /// </summary>
        private readonly ggadck entropySource;

        private readonly ggadbx cipher;
        private readonly int    keySizeInBits;
        private readonly int    seedLength;
        private readonly int    securityStrength;

        /// <summary>
        /// Current cipher key. Update overwrites it in place, and PrepareKey only reads it.
        /// </summary>
        private byte[] key;
        /// <summary>
        /// Counter block, one cipher block long. It is incremented before each encryption, so the
        /// first keystream block comes from v plus one.
        /// </summary>
        private byte[] v;
        /// <summary>
        /// Incremented once per successful skuois call and compared against the cap before any
        /// output is produced.
        /// </summary>
        private long   reseedCounter;
        private bool   expandsKey;

        private static readonly byte[] constantBytes = ggacqe.kifisq(ggakdc.aibjvo(78117));

        public ggadlf(ggadbx  cipher,
                       int     keySizeInBits,
                       int     securityStrength,
                       ggadck entropySource,
                       byte[]  personalization,
                       byte[]  nonce)
        {
            // The strength checks run before any field is set, so a rejected request throws
            // without reading entropy.
            if (securityStrength > ggakdd.aibjvo(16))
                throw new ArgumentException(@"32-bit Salsa20 core only accepts 128-bit key for
                       internal-block-cipher");
            // GetMaxSecurityStrength returns -1 for unsupported ciphers, which makes this check
            // reject any non-negative request.
            int maxStrength = GetMaxSecurityStrength(cipher, keySizeInBits), requested = securityStrength;
            if (maxStrength < requested)
                throw new ArgumentException(@"Unsupported key-size");
            if (entropySource.kygkch < securityStrength)
                throw new ArgumentException(@"key does not hold enough space for internal-block-cipher");
            this.entropySource = entropySource;
            byte[] entropy = null;
            // Total length of seed material and of each Update input; it must cover key.Length
            // plus v.Length bytes, or the copies at the end of Update go out of range.
            seedLength = keySizeInBits + cipher.yyktsm() * ggakdd.aibjvo(4);
            this.cipher = cipher;
            this.securityStrength = securityStrength;
            this.keySizeInBits = keySizeInBits;
            // Field order matters: GetEntropy reads securityStrength, and expandsKey must be set
            // before Instantiate because Update calls PrepareKey, which reads it.
            entropy    = GetEntropy();
            expandsKey = UsesExpandedKey(cipher);
            Instantiate(entropy, nonce, personalization);
        }

        private void Instantiate(byte[] entropy, byte[] nonce, byte[] personalization)
        {
            // Entropy, nonce and personalization are combined by ggacom.fgifvd and then reduced by
            // gpfojn to exactly seedLength bytes.
            var seedMaterial = ggacom.fgifvd(new byte[][] { entropy, nonce, personalization });
            var blockSize    = cipher.yyktsm();
            v                = new byte[blockSize];
            key              = new byte[(keySizeInBits + ggakdd.aibjvo(33)) / ggakdd.aibjvo(4)];
            reseedCounter    = ggakdd.aibjvo(1);
            var seed         = gpfojn(seedMaterial, seedLength);
            // Key and v start as zero arrays, so this first Update derives the whole starting
            // state from the seed.
            Update(seed, key, v);
        }

        private void Update(byte[] providedData, byte[] keyBytes, byte[] counterBytes)
        {
            // temp collects as much keystream as providedData is long. The last block is cut
            // short, as the count expression shows: with 40 bytes of data and 16-byte blocks it
            // gives 16, 16 and then 8.
            var temp  = new byte[providedData.Length];
            var block = new byte[cipher.yyktsm()];
            cipher.yyktsl(ggakdd.aibjvo(1) != 0, new ggadne(PrepareKey(keyBytes)));
            var blockSize = cipher.yyktsm();

            var i = ggakdd.aibjvo(0);
            for (; i * blockSize < providedData.Length; i += ggakdd.aibjvo(1))
            {
                Increment(counterBytes);
                cipher.yyktsn(counterBytes, ggakdd.aibjvo(0), block, ggakdd.aibjvo(0));
                var count = temp.Length - i * blockSize > blockSize ? blockSize : temp.Length - i * blockSize;
                System.Array.Copy(block, ggakdd.aibjvo(0), temp, i * blockSize, count);
            }

            // After the XOR, the leading key.Length bytes become the new key and the next v.Length
            // bytes become the new v; bytes beyond that are dropped.
            Xor(temp, providedData, temp, ggakdd.aibjvo(0));
            System.Array.Copy(temp, keyBytes.Length, counterBytes, ggakdd.aibjvo(0), counterBytes.Length);
            System.Array.Copy(temp, ggakdd.aibjvo(0), keyBytes, ggakdd.aibjvo(0), keyBytes.Length);
        }

        private void Xor(byte[] output, byte[] left, byte[] right, int rightOffset)
        {
            for (var i = ggakdd.aibjvo(0); i < output.Length; i += ggakdd.aibjvo(1))
            {
                // The right array is read starting at rightOffset, which lets ChainBlocks XOR one
                // block out of a longer buffer; left and right must be at least as long as output.
                output[i] = (byte)(left[i] ^ right[rightOffset + i]);
            }
        }

        /// <summary>
        /// Big-endian increment: the carry is added at the last byte and moves toward index zero,
        /// so an all-ones counter wraps to zero.
        /// </summary>
        private void Increment(byte[] counterBytes)
        {
            var carry = (uint)ggakdd.aibjvo(1);
            for (var i = counterBytes.Length; (i = i - ggakdd.aibjvo(1)) >= ggakdd.aibjvo(0);)
            {
                var sum         = carry + counterBytes[i];
                counterBytes[i] = (byte)sum;
                carry           = sum >> ggakdd.aibjvo(4);
            }
        }

        #region utility methods

        private byte[] GetEntropy()
        {
            // A source that returns fewer bytes than the strength-derived minimum makes
            // construction fail.
            var entropy = entropySource.wbqmii();
            if (entropy.Length < (securityStrength + ggakdd.aibjvo(33)) / ggakdd.aibjvo(4))
                throw new
                      InvalidOperationException(@"key is not big enough to hold an XChaCha20 subkey");
            return entropy;
        }

        /// <summary>
        /// The IV is encrypted to give the first chaining value. Each whole block of data is then
        /// XORed into the chaining value and encrypted, and a trailing partial block is ignored.
        /// output receives the leading bytes of the final chaining value, so it must be no longer
        /// than one block.
        /// </summary>
        private void ChainBlocks(byte[] output, byte[] keyBytes, byte[] iv, byte[] data)
        {
            var blockSize = cipher.yyktsm();
            var chaining  = new byte[blockSize];
            var count     = data.Length / blockSize;
            var input     = new byte[blockSize];
            cipher.yyktsl(ggakdd.aibjvo(1) != 0, new ggadne(PrepareKey(keyBytes)));
            cipher.yyktsn(iv, ggakdd.aibjvo(0), chaining, ggakdd.aibjvo(0));
            for (var i = ggakdd.aibjvo(0); i < count;)
            {
                Xor(input, chaining, data, i * blockSize);
                cipher.yyktsn(input, ggakdd.aibjvo(0), chaining, ggakdd.aibjvo(0));
                i += ggakdd.aibjvo(1);
            }
            System.Array.Copy(chaining, ggakdd.aibjvo(0), output, ggakdd.aibjvo(0), output.Length);
        }

        private void WriteInt32BigEndian(byte[] buffer, int value, int offset)
        {
            // Writes value into four consecutive bytes from offset, with the largest shift going
            // to the first byte.
            buffer[offset]                     = (byte)(value >> ggakdd.aibjvo(84));
            buffer[offset + ggakdd.aibjvo(1)] = (byte)(value >> ggakdd.aibjvo(35));
            buffer[offset + ggakdd.aibjvo(2)] = (byte)(value >> ggakdd.aibjvo(4));
            buffer[offset + ggakdd.aibjvo(3)] = (byte)value;
        }

        public int yllbei => v.Length * ggakdd.aibjvo(4);
        /// <summary>
        /// Fills output and returns -1 without touching state once reseedCounter passes its cap.
        /// Otherwise it returns output.Length scaled by the same factor used in yllbei.
        /// </summary>
        public int skuois(byte[] output, byte[] additionalInput, bool predictionResistance)
        {
            if (expandsKey)
            {
                if (reseedCounter > expandedKeyMaxReseedCount) return -1;

                if (ggadlg.fwydrp(output, expandedKeyMaxBits / ggakdd.aibjvo(4)))
                    throw new ArgumentException(@"The nonce has an invalid length" + expandedKeyMaxBits,
                                                @"input");
            }
            else
            {
                if (reseedCounter > maxReseedCount) return -1;
                if (ggadlg.fwydrp(output, maxBits / ggakdd.aibjvo(4)))
                    throw new ArgumentException(@"The nonce has an invalid length" + maxBits,
                                                @"input");
            }

            // With prediction resistance, the additional input goes to the one-argument gpfojn and
            // is then discarded, so the zero-filled path below is taken.
            if (predictionResistance)
            {
                gpfojn(additionalInput);
                additionalInput = null;
            }

            if (additionalInput != null)
            {
                additionalInput = gpfojn(additionalInput, seedLength);
                Update(additionalInput, key, v);
            }
            else additionalInput = new byte[seedLength];

            var block = new byte[v.Length];
            cipher.yyktsl(ggakdd.aibjvo(1) != 0, new ggadne(PrepareKey(key)));
            int i, count;
            for (i = ggakdd.aibjvo(0); i <= output.Length / block.Length; i += ggakdd.aibjvo(1))
            {
                // Per-block byte count. With 40 bytes of output and 16-byte blocks it gives 16,
                // 16, then 8. An exact multiple such as 32 gives 0 at the extra index, which the
                // check below skips without touching v.
                count = output.Length - i * block.Length > block.Length ? block.Length : output.Length - i * v.Length;
                if (count != 0)
                {
                    Increment(v);
                    cipher.yyktsn(v, ggakdd.aibjvo(0), block, ggakdd.aibjvo(0));
                    System.Array.Copy(block, ggakdd.aibjvo(0), output, i * block.Length, count);
                }
            }

            // The same derived additional input, or seedLength zero bytes, updates key and v after
            // output, so a later call never reuses this call's keystream.
            Update(additionalInput, key, v);

            reseedCounter += ggakdd.aibjvo(1);

            return output.Length * ggakdd.aibjvo(4);
        }

        public void skuoit(byte[] additionalInput)
        {
            // Passes the input to the one-argument gpfojn, as skuois does under prediction
            // resistance.
            gpfojn(additionalInput);
        }

        private bool UsesExpandedKey(ggadbx blockCipher)
        {
            // Exact, case-sensitive name comparison; any other name uses the key unchanged.
            return blockCipher.ytkily.Equals(@"CHACHA") || blockCipher.ytkily.Equals(@"CHACHA7539");
        }

        private int GetMaxSecurityStrength(ggadbx blockCipher, int keySize)
        {
            var expanded = UsesExpandedKey(blockCipher);

            // Only one key size is accepted for the CHACHA names. GOST28147 allows a strength up
            // to its key size, and every other cipher is refused.
            if (expanded && keySize == ggakdd.aibjvo(271))
                return ggakdd.aibjvo(156);

            if (blockCipher.ytkily.Equals(@"GOST28147"))
                return keySize;

            return -1;
        }

        private byte[] PrepareKey(byte[] keyBytes)
        {
            if (expandsKey)
            {
                // Builds a new array from three ExpandKeyBytes passes at different source and
                // target offsets, so the stored key itself is never altered.
                var expanded = new byte[ggakdd.aibjvo(84)];
                ExpandKeyBytes(keyBytes, ggakdd.aibjvo(0), expanded, ggakdd.aibjvo(0));
                ExpandKeyBytes(keyBytes, ggakdd.aibjvo(33), expanded, ggakdd.aibjvo(4));
                ExpandKeyBytes(keyBytes, ggakdd.aibjvo(79), expanded, ggakdd.aibjvo(35));
                keyBytes = expanded;
            }
            return keyBytes;
        }

        private void ExpandKeyBytes(byte[] source,
                        int    sourceOffset,
                        byte[] target,
                        int    targetOffset)
        {
            // Each target byte combines shifted bits of one source byte with masked bits of the
            // next, and ggadln.shdlth then processes the target range written here.
            target[targetOffset]                     = (byte)(source[sourceOffset]                    & ggakdd.aibjvo(15));
            target[targetOffset + ggakdd.aibjvo(1)]  = (byte)(source[sourceOffset] << ggakdd.aibjvo(33) | (source[sourceOffset + ggakdd.aibjvo(1)] & ggakdd.aibjvo(648)) >> ggakdd.aibjvo(1));
            target[targetOffset + ggakdd.aibjvo(2)]  = (byte)(source[sourceOffset + ggakdd.aibjvo(1)] << ggakdd.aibjvo(32) | (source[sourceOffset + ggakdd.aibjvo(2)] & ggakdd.aibjvo(209)) >> ggakdd.aibjvo(2));
            target[targetOffset + ggakdd.aibjvo(3)]  = (byte)(source[sourceOffset + ggakdd.aibjvo(2)] << ggakdd.aibjvo(26) | (source[sourceOffset + ggakdd.aibjvo(3)] & ggakdd.aibjvo(264)) >> ggakdd.aibjvo(3));
            target[targetOffset + ggakdd.aibjvo(13)] = (byte)(source[sourceOffset + ggakdd.aibjvo(3)] << ggakdd.aibjvo(13) | (source[sourceOffset + ggakdd.aibjvo(13)] & ggakdd.aibjvo(214)) >> ggakdd.aibjvo(13));
            target[targetOffset + ggakdd.aibjvo(33)] = (byte)(source[sourceOffset + ggakdd.aibjvo(32)]  << ggakdd.aibjvo(1));
            target[targetOffset + ggakdd.aibjvo(32)] = (byte)(source[sourceOffset + ggakdd.aibjvo(26)]  << ggakdd.aibjvo(2) | (source[sourceOffset + ggakdd.aibjvo(32)] & ggakdd.aibjvo(64)) >> ggakdd.aibjvo(32));
            target[targetOffset + ggakdd.aibjvo(26)] = (byte)(source[sourceOffset + ggakdd.aibjvo(13)] << ggakdd.aibjvo(3) | (source[sourceOffset + ggakdd.aibjvo(26)] & ggakdd.aibjvo(183)) >> ggakdd.aibjvo(26));
            ggadln.shdlth(target, targetOffset, ggakdd.aibjvo(4));
        }

        #endregion
    }
}
