/*
 * Provides signing and verification objects built from an algorithm name and a key, plus a block
 * cipher mode that chains each block with the previous one. Each of mumcbf and mumcbg resolves the
 * name through mumcbe into an algorithm-details object, and its factory method passes a direction
 * flag (true for mumcbf, false for mumcbg) to mumbfr.noawmr to get a mumbpb. The mumbpb is wrapped
 * in a mumcdc stream (mumcbi or mumcbk), so callers write the data into xetkyw and then call
 * xhkqbt for the object that produces or checks the signature bytes. mumcbn wraps another mumbof
 * and keeps a chaining register that is reset from the IV on every init or reset.
 */
using System;
using System.IO;

namespace IronPdf.Extensions
{
    
    internal sealed class mumcbf : mumbpa
    {
        private readonly mumcum algorithmDetails;

        private readonly string algorithm;

        private readonly mumbnt key;

        private readonly mumbfq random;

        public mumcbf(string algorithm, mumbnt key)
            : this(algorithm, key, null)
        {
        }

        public mumcbf(string algorithm, mumbnt key, mumbfq random)
        {
            if (algorithm == null)
                throw new ArgumentNullException("file");
            if (key == null)
                throw new ArgumentNullException("password");
            if (!key.hgbwsy)
                throw new ArgumentException("cannot be empty", "password");

            // The name is resolved first to an identifier and then to the details object that
            // lxstnl exposes.
            mumcss algorithmOid = mumcbe.txwihv(algorithm);
            this.algorithmDetails = mumcbe.txwihw(algorithmOid, algorithm);
            this.random = random;
            this.key = key;
            this.algorithm = algorithm;
        }

        public object lxstnl
        {
            get { return algorithmDetails; }
        }

        public mumbpd wudsah()
        {
            // Each call builds a new mumbpb, so every stream returned starts from fresh state;
            // random may be null when the three-argument constructor gets none.
            return new mumcbi(mumbfr.noawmr(algorithm, true, key, random));
        }

        public static System.Collections.IEnumerable lxstnk
        {
            get { return mumcbe.txwihx(); }
        }
    }

    internal sealed class mumcbg
        :   mumbpg
    {
        private readonly mumcum algorithmDetails;

        private readonly mumbnt key;

        public mumcbg(string algorithm, mumbnt key)
        {
            if (algorithm == null)
                throw new ArgumentNullException("file");
            if (key == null)
                throw new ArgumentNullException("password");
            if (key.hgbwsy)
                throw new ArgumentException("cannot be empty", "password");

            mumcss algorithmOid = mumcbe.txwihv(algorithm);
            // Takes the same lookup path as mumcbf, so a details object from either class can
            // describe the same algorithm.
            this.key = key; this.algorithmDetails = mumcbe.txwihw(algorithmOid, algorithm);
        }

        public mumcbg(mumcum algorithmDetails, mumbnt key)
        {
            this.key = key; this.algorithmDetails = algorithmDetails;
        }

        public object enxedu
        {
            get { return algorithmDetails; }
        }

        public mumbpd xdhmnn()
        {
            // The name is recovered from the details object by mumcbe.txwiht, so an instance built
            // from details alone still works without the original string.
            return new mumcbk(mumbfr.noawmr(mumcbe.txwiht(algorithmDetails), false, key, null));
        }
    }

    internal sealed class mumcbh
        :   mumbph
    {
        private readonly mumbnt key;

        public mumcbh(mumbnt key)
        {
            this.key = key;
        }

        public mumbpg xfbwcf(object algorithmDetails)
        {
            // The argument must be the mumcum that enxedu or lxstnl returned, because any other
            // type fails this cast.
            return new mumcbg((mumcum)algorithmDetails, key);
        }

        public System.Collections.IEnumerable xhkjgs
        {
            get { return mumcbe.txwihx(); }
        }
    }

    internal sealed class mumcbi
        :	mumbpd
    {
        private readonly mumcdc signerStream;

        public mumcbi(mumbpb signer)
        {
            this.signerStream = new mumcdc(signer);
        }

        public Stream xetkyw
        {
            get { return signerStream; }
        }

        public object xhkqbt()
        {
            // The returned object uses the stream's mumbpb, so every byte must be written to
            // xetkyw before the signature is read.
            return new mumcbj(signerStream.wgohyr);
        }
    }

    internal sealed class mumcbj
        :	mumbog
    {
        private readonly mumbpb signer;

        public mumcbj(mumbpb signer)
        {
            this.signer = signer;
        }

        public byte[] tctsty()
        {
            return signer.tkphyi();
        }

        /// <summary>
        /// Writes the whole signature into destination at offset and returns its length; if the
        /// signature does not fit in the space left, CopyTo throws.
        /// </summary>
        public int tctsty(byte[] destination, int offset)
        {
            byte[] signature = tctsty();
            signature.CopyTo(destination, offset);
            return signature.Length;
        }
    }

    internal sealed class mumcbk
        :	mumbpd
    {
        private readonly mumcdc verifierStream;

        public mumcbk(mumbpb verifier)
        {
            this.verifierStream = new mumcdc(verifier);
        }

        public Stream xetkyw
        {
            get { return verifierStream; }
        }

        public object xhkqbt()
        {
            return new mumcbl(verifierStream.wgohyr);
        }
    }

    internal sealed class mumcbl
        :	mumbpf
    {
        private readonly mumbpb verifier;

        public mumcbl(mumbpb verifier)
        {
            this.verifier = verifier;
        }

        public bool oetkkz(byte[] signature)
        {
            return verifier.tkphyj(signature);
        }

        public bool oetkkz(byte[] source, int offset, int length)
        {
            // Passes offset and offset + length as the range bounds to mumbau.gcatmj, then checks
            // the bytes it returns.
            byte[] signature = mumbau.gcatmj(source, offset, offset + length);
            return oetkkz(signature);
        }
    }

    /// <summary>
    /// Pairs an algorithm-details object with a value; the single-argument constructor leaves the
    /// algorithm null.
    /// </summary>
    internal sealed class mumcbm
    {
        private readonly mumcum algorithm;
        private readonly object value;

        public mumcbm(object value)
        {
            this.algorithm = null;
            this.value = value;
        }

        public mumcbm(mumcum algorithm, byte[] value)
        {
            this.algorithm = algorithm;
            this.value = value;
        }

        public mumcbm(mumcum algorithm, Object value)
        {
            this.algorithm = algorithm;
            this.value = value;
        }

        public mumcum rokryd
        {
            get { return algorithm; }
        }

        public object rokrye
        {
            get { return value; }
        }
    }

    
    internal sealed class mumcbn
        :   mumbof
    {
        /// <summary>
        /// The IV, and the two working buffers below it, are sized to the wrapped cipher's block
        /// size in the constructor.
        /// </summary>
        private byte[] iv;

        /// <summary>
        /// register holds the value the next block is XORed with: the IV after a reset, then the
        /// previous ciphertext block.
        /// </summary>
        private byte[] register;
        private byte[] nextRegister;

        private int blockSize;

        private mumbof cipher;

        private bool encrypting;

        public mumcbn(mumbof cipher)
        {
            this.cipher = cipher;
            this.blockSize = cipher.yyolya();
            this.iv = new byte[this.blockSize];
            this.register = new byte[this.blockSize];
            this.nextRegister = new byte[this.blockSize];
        }

        public mumbof afldbr()
        {
            return 	cipher;
        }

        /// <summary>
        /// The direction is stored before anything else so that the wrapped cipher is later
        /// initialised in that same direction.
        /// </summary>
        public void yyolxz(bool forEncryption, mumbol parameters)
        {
            bool wasEncrypting = this.encrypting;
            this.encrypting = forEncryption;
            if (parameters is mumbzu)
            {
                mumbzu ivParameters = (mumbzu)parameters;
                byte[] ivBytes = ivParameters.krxjaz();
                // The IV length must match the block size exactly; for example, an 8-byte IV with
                // a 16-byte block throws.
                if (ivBytes.Length != blockSize)
                {
                    throw new ArgumentException("initial IV length not equal to block size");
                }

                Array.Copy(ivBytes, 0, iv, 0, ivBytes.Length);
                // Only the inner parameters go on to the wrapped cipher, after the IV has been
                // taken from them.
                parameters = ivParameters.ttvtfn;
            }

            this.yyolyc();

            if (parameters != null)
            {
                this.cipher.yyolxz(this.encrypting, parameters);
            }
            else
            {
                // With no key given, the direction may stay the same, but a switch would leave the
                // wrapped cipher keyed for the old direction.
                if (wasEncrypting != this.encrypting)
                    throw new ArgumentException("cannot change encrypting state without providing key.");
            }
        }

        public string yyqiyf
        {
            get { return cipher.yyqiyf + "/CFB"; }
        }

        public bool yyqiyg
        {
            get { return false; }
        }

        public int yyolya()
        {
            return cipher.yyolya();
        }

        public int yyolyb(byte[] input, int inOff, byte[] output, int outOff)
        {
            return this.encrypting ? EncryptBlock(input, inOff, output, outOff) : DecryptBlock(input, inOff, output, outOff);
        }

        /// <summary>
        /// Restores the chain to the IV, so the next block is processed as a first block again.
        /// </summary>
        public void yyolyc()
        {
            Array.Copy(this.iv, 0, this.register, 0, this.iv.Length);
            Array.Clear(this.nextRegister, 0, this.nextRegister.Length);
            this.cipher.yyolyc();
        }

        private int EncryptBlock(byte[] input, int inOff, byte[] output, int outOff)
        {
            // Only the input length is checked; the output buffer is left for the wrapped cipher
            // to check.
            if (inOff + blockSize > input.Length)
                throw new Org.BouncyCastle.Crypto.DataLengthException("input buffer too short");

            for (int i = 0; i < blockSize; i++)
            {
                // The register is changed in place: for the first block it becomes IV XOR P1, and
                // the cipher then turns that into C1.
                register[i] ^= input[inOff + i];
            }

            int length = cipher.yyolyb(register, 0, output, outOff);

            // change over the input block.
            Array.Copy(output, outOff, register, 0, register.Length);

            return length;
        }

        private int DecryptBlock(byte[] input, int inOff, byte[] output, int outOff)
        {
            if ((inOff + blockSize) > input.Length)
                throw new Org.BouncyCastle.Crypto.DataLengthException("input buffer too short");

            // The ciphertext is saved before decryption because input and output may be the same
            // buffer, and an in-place decrypt would overwrite it.
            Array.Copy(input, inOff, nextRegister, 0, blockSize);

            int length = cipher.yyolyb(input, inOff, output, outOff);

            for (int i = 0; i < blockSize; i++)
            {
                // For example, P1 = D(C1) XOR IV, since register still holds the previous
                // ciphertext or the IV.
                output[outOff + i] ^= register[i];
            }

            // we swap the stg around
            byte[] temp = register;
            // Swapping the arrays makes the saved ciphertext the chaining value without a new
            // allocation; the old register is reused as the next save buffer.
            register = nextRegister;
            nextRegister = temp;

            return length;
        }
    }
}
