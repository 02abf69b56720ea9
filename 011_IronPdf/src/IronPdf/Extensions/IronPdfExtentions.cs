/*
 * Computes and checks keyed-hash MACs through a stream, and chains a block cipher. The factories
 * ywnfuw, ywnfux and ywnfuy turn an algorithm name or identifier plus ywnfhk details into a
 * calculator from ywnezi.wfavjr, passing true when computing and false when verifying. ywnfuz and
 * ywnfvb wrap that calculator in an ywnfwt stream that the caller writes data into. Their xgpirc
 * hands the stream's calculator to ywnfva, which returns the MAC, or to ywnfvc, which compares
 * one. ywnfvd pairs an identifier with a key, and ywnfve XORs each plaintext block with the
 * previous encrypted block, so blocks must pass through it in order after initialisation.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Security.Cryptography;
using Org.BouncyCastle.Crypto;

namespace IronPdf.Extensions
{
    /// <summary>
    /// Factory for computing MACs from a named algorithm, with an optional context passed through
    /// to the calculator.
    /// </summary>
    internal sealed class ywnfuw
        : ywnfir
    {
        private readonly ywngod algorithmIdentifier;
        private readonly string algorithm;
        private readonly ywnfhk algorithmDetails;
        private readonly ywnezh context;

        public ywnfuw(
            string           algorithm,
            ywnfhk   algorithmDetails)
            : this(algorithm, algorithmDetails, null)
        {
        }

        public ywnfuw(
            string           algorithm,
            ywnfhk   algorithmDetails,
            ywnezh    context)
        {
            if (algorithm == null)
            {
                throw new ArgumentNullException("algorithm");
            }
            if (algorithmDetails == null)
            {
                throw new ArgumentNullException("algorithmDetails");
            }
            // Rejects details whose qyqxgq flag is false, which the error message ties to keyed
            // hash algorithms.
            if (!algorithmDetails.qyqxgq)
            {
                throw new ArgumentException("Expected KeyedHashAlgorithm", "algorithmDetails");
            }

            // The name is resolved to an OID and then combined with the name into the identifier
            // exposed by yfiyfg. Both steps run before any field is set, so a failing lookup
            // leaves no half-built object.
            ywngmj algorithmOid = ywnfuv.ytdmmw(algorithm);
            this.algorithmIdentifier = ywnfuv.ytdmmx(algorithmOid, algorithm);
            this.algorithm = algorithm;
            this.algorithmDetails = algorithmDetails;
            this.context = context;
        }

        public object yfiyfg
        {
            get { return algorithmIdentifier; }
        }

        /// <summary>
        /// Each call wraps a new ywnfuz around the calculator, built with true as the second
        /// argument and with the stored context.
        /// </summary>
        public ywnfiu spwyao()
        {
            return new ywnfuz(ywnezi.wfavjr(algorithm, true, algorithmDetails, context));
        }

        /// <summary>
        /// Enumerates the same ywnfuv.ytdmmy() list that ywnfuy.unaswq returns.
        /// </summary>
        public static IEnumerable yfiyff
        {
            get { return ywnfuv.ytdmmy(); }
        }
    }

    internal sealed class ywnfux
        : ywnfix
    {
        private readonly ywngod algorithmIdentifier;
        private readonly ywnfhk algorithmDetails;

        public ywnfux(
            string           algorithm,
            ywnfhk   algorithmDetails)
        {
            if (algorithm == null)
            {
                throw new ArgumentNullException("algorithm");
            }
            if (algorithmDetails == null)
            {
                throw new ArgumentNullException("algorithmDetails");
            }
            if (!algorithmDetails.qyqxgq)
            {
                throw new ArgumentException("Expected KeyedHashAlgorithm", "algorithmDetails");
            }

            ywngmj algorithmOid = ywnfuv.ytdmmw(algorithm);
            this.algorithmIdentifier = ywnfuv.ytdmmx(algorithmOid, algorithm);
            this.algorithmDetails = algorithmDetails;
        }

        /// <summary>
        /// This overload skips the null and qyqxgq checks of the string constructor and stores both
        /// arguments as given.
        /// </summary>
        public ywnfux(ywngod algorithmIdentifier, ywnfhk algorithmDetails)
        {
            this.algorithmDetails = algorithmDetails;
            this.algorithmIdentifier = algorithmIdentifier;
        }

        public object wbposj
        {
            get { return algorithmIdentifier; }
        }

        public ywnfiu mqmvyp()
        {
            // The algorithm name is recovered from the stored identifier through ywnfuv.ytdmmu and
            // passed with false and no context.
            return new ywnfvb(ywnezi.wfavjr(ywnfuv.ytdmmu(algorithmIdentifier), false, algorithmDetails, null));
        }
    }

    internal sealed class ywnfuy
        : ywnfiy
    {
        private readonly ywnfhk algorithmDetails;

        public ywnfuy(
            ywnfhk algorithmDetails)
        {
            this.algorithmDetails = algorithmDetails;
        }

        public ywnfix wdruqh(object algorithmIdentifier)
        {
            // The cast throws InvalidCastException when the argument is not an ywngod.
            return new ywnfux((ywngod)algorithmIdentifier, algorithmDetails);
        }

        public IEnumerable unaswq
        {
            get { return ywnfuv.ytdmmy(); }
        }
    }

    internal sealed class ywnfuz
        : ywnfiu
    {
        private readonly ywnfwt stream;

        public ywnfuz(ywnfis calculator)
        {
            // Data written to yqcncq reaches the calculator through ywnfwt. xgpirc later reads
            // that same calculator back through stream.pquxeq, so its result reflects whatever was
            // written beforehand.
            this.stream = new ywnfwt(calculator);
        }

        public Stream yqcncq
        {
            get { return stream; }
        }

        public object xgpirc()
        {
            return new ywnfva(stream.pquxeq);
        }
    }

    internal sealed class ywnfva
        : ywnfhx
    {
        private readonly ywnfis calculator;

        public ywnfva(ywnfis calculator)
        {
            this.calculator = calculator;
        }

        public byte[] vtgtqc()
        {
            return calculator.xhuenm();
        }

        /// <summary>
        /// The output array must have room from offset for the whole MAC, or CopyTo throws. The
        /// return value is the MAC length, for example 32 for a 32-byte MAC.
        /// </summary>
        public int vtgtqc(byte[] output, int offset)
        {
            byte[] mac = vtgtqc();
            mac.CopyTo(output, offset);
            return mac.Length;
        }
    }

    internal sealed class ywnfvb
        : ywnfiu
    {
        private readonly ywnfwt stream;

        public ywnfvb(ywnfis calculator)
        {
            this.stream = new ywnfwt(calculator);
        }

        public Stream yqcncq
        {
            get { return stream; }
        }

        public object xgpirc()
        {
            return new ywnfvc(stream.pquxeq);
        }
    }

    internal sealed class ywnfvc
        : ywnfiw
    {
        private readonly ywnfis calculator;

        public ywnfvc(ywnfis calculator)
        {
            this.calculator = calculator;
        }

        public bool ugttth(byte[] mac)
        {
            return calculator.xhuenn(mac);
        }

        public bool ugttth(byte[] source, int offset, int length)
        {
            // For example, offset 4 and length 8 pass 4 and 12 to ywneul.sitele as start and end
            // bounds, and the resulting bytes are checked through xhuenn.
            byte[] calcMac = ywneul.sitele(source, offset, offset + length);
            return ugttth(calcMac);
        }
    }

    internal sealed class ywnfvd
    {
        private readonly ywngod algorithmIdentifier;
        private readonly object key;

        /// <summary>
        /// Key-only form: the identifier stays null.
        /// </summary>
        public ywnfvd(object key)
        {
            this.algorithmIdentifier = null;
            this.key = key;
        }

        public ywnfvd(ywngod algorithmIdentifier, byte[] key)
        {
            this.algorithmIdentifier = algorithmIdentifier;
            this.key = key;
        }

        public ywnfvd(ywngod algorithmIdentifier, object key)
        {
            this.algorithmIdentifier = algorithmIdentifier;
            this.key = key;
        }

        public ywngod iddnoy
        {
            get { return algorithmIdentifier; }
        }

        public object iddnoz
        {
            get { return key; }
        }
    }

    internal sealed partial class ywnfve
        : ywnfhw
    {
        /// <summary>
        /// iv keeps the configured IV, register holds the chaining value XORed with each block, and
        /// nextRegister is a spare buffer used while decrypting.
        /// </summary>
        private byte[] iv;
        private byte[] register;
        private byte[] nextRegister;
        private int blockSize;

        private ywnfhw cipher = null;

        private bool encrypting = false;

        public ywnfve(ywnfhw cipher)
        {
            this.cipher = cipher;
            this.blockSize = cipher.ypwbgy();
            this.iv = new byte[blockSize];
            this.register = new byte[blockSize];
            this.nextRegister = new byte[blockSize];
        }

        public ywnfhw oukicw()
        {
            return cipher;
        }

        public void ypwbgx(bool forEncryption, ywnfic parameters)
        {
            // The previous direction is kept so that a re-initialisation without key parameters
            // can be refused when the direction changes, since the wrapped cipher would stay keyed
            // as before.
            bool oldMode = encrypting;

            this.encrypting = forEncryption;

            if (parameters is ywnftl)
            {
                ywnftl p = (ywnftl)parameters;
                byte[] ivBytes = p.ldjkfx();

                // For example, with a 16-byte block cipher, a 12-byte IV throws here.
                if (ivBytes.Length != blockSize)
                {
                    throw new ArgumentException("IV must be " + blockSize + " bytes long");
                }

                Array.Copy(ivBytes, 0, iv, 0, ivBytes.Length);
                // The wrapped parameters replace the outer ones. If they are null, the cipher is
                // not re-keyed below.
                parameters = p.cdcpwx;
            }

            ypwbha();

            // Null parameters are accepted only when the direction is unchanged. Note that
            // encrypting has already been set before this check can throw.
            if (parameters != null)
            {
                cipher.ypwbgx(encrypting, parameters);
            }
            else if (oldMode != encrypting)
            {
                throw new ArgumentException("cannot change mode with inappropriate parameters");
            }
        }

        public string ytpyyq
        {
            // The block size is reported in bits, so a 16-byte block gives the suffix "/OFBv128".
            get { return cipher.ytpyyq + "/OFBv" + (blockSize * 8); }
        }

        public bool yoyaol
        {
            get { return false; }
        }

        public int ypwbgy()
        {
            return cipher.ypwbgy();
        }

        public int ypwbgz(
            byte[] input,
            int inOff,
            byte[] output,
            int outOff)
        {
            if (encrypting)
            {
                return EncryptBlock(input, inOff, output, outOff);
            }

            return DecryptBlock(input, inOff, output, outOff);
        }

        private int EncryptBlock(
            byte[] input,
            int inOff,
            byte[] output,
            int outOff)
        {
            // Only the input length is checked. An output buffer that is too short fails inside
            // the cipher call or Array.Copy.
            if (inOff + blockSize > input.Length)
            {
                throw new DataLengthException("input buffer too short");
            }

            for (int i = 0; i < blockSize; i++)
            {
                // XORs in place, so register now holds the previous ciphertext block, or the
                // starting value, XORed with this plaintext.
                register[i] ^= input[inOff + i];
            }

            // The encrypted register is written to output, and then copied back so the next block
            // is XORed with this ciphertext.
            int result = cipher.ypwbgz(register, 0, output, outOff);

            // Update the shift register
            Array.Copy(output, outOff, register, 0, register.Length);

            return result;
        }

        private int DecryptBlock(
            byte[] input,
            int inOff,
            byte[] output,
            int outOff)
        {
            // The ciphertext is saved before decrypting because output may be the same region as
            // input. An in-place call would otherwise overwrite the block needed as the next
            // register.
            if (inOff + blockSize > input.Length)
            {
                throw new DataLengthException("input buffer too short");
            }

            /*
             * Save the current input block as the next register.
             */
            Array.Copy(input, inOff, nextRegister, 0, blockSize);

            /*
             * Process the data
             */
            int rv = cipher.ypwbgz(input, inOff, output, outOff);

            /*
             * XOR the output with the register to get the plaintext.
             */
            for (int i = 0; i < blockSize; i++)
            {
                // Plaintext is the decrypted block XORed with the previous ciphertext block, or
                // the starting value for the first block.
                output[outOff + i] ^= register[i];
            }

            /*
             * Swap the back and front buffers.
             */
            var tmp = register;
            // Swapping instead of copying leaves register holding this block's ciphertext and
            // reuses the old array for the next save, with no allocation per block.
            register = nextRegister;
            nextRegister = tmp;

            return rv;
        }
    }
}
