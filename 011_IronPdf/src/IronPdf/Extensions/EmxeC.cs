/*
 * Groups small pieces used by crypto code built on BouncyCastle types. jycxjk holds two big
 * integers. jycxjl turns a key into an integer setting from a static table and builds a jycxws
 * from it. jycxjm, jycxjn and jycxjo wrap keys and public/private parameters. jycxjp and jycxjq
 * both implement jycxjs: jycxjp forwards every call to a jycxxp cipher and trims the output
 * arrays, while jycxjq gathers all input in a buffer and hands it to a jycxjx engine only when the
 * final call is made.
 */
using System;
using System.Collections;

namespace IronPdf.Extensions
{
    /// <summary>
    /// Pairs two big integers; the constructor stores r in lyuxdm and s in lyuxdn as given, with no
    /// null or range check.
    /// </summary>
    internal class jycxjk
    {
        public readonly Org.BouncyCastle.Math.BigInteger lyuxdm;
        public readonly Org.BouncyCastle.Math.BigInteger lyuxdn;

        public jycxjk(Org.BouncyCastle.Math.BigInteger r, Org.BouncyCastle.Math.BigInteger s)
        {
            this.lyuxdm = r;
            this.lyuxdn = s;
        }
    }

    internal class jycxjl
    {
        /// <summary>
        /// Filled by the static constructor before any instance or LookupValue call can read it.
        /// Every key holds a value that LookupValue casts to int.
        /// </summary>
        private static readonly IDictionary knownValues = jycwwv.aueo();

        private readonly jycyon algorithm;
        private readonly int parameter;

        static jycxjl()
        {
            // Six keys from two classes are registered here; a key not listed makes the
            // single-argument constructor use -1.
            knownValues[jycyvz.ecljww] = jydelg.pobmof(16);
            knownValues[jycywb.ymcnko] = jydelg.pobmof(183);
            knownValues[jycywb.ymcnkh] = jydelg.pobmof(64);
            knownValues[jycywb.ymcnkv] = jydelg.pobmof(16);
            knownValues[jycyvz.ecljwv] = jydelg.pobmof(183);
            knownValues[jycyvz.ecljwu] = jydelg.pobmof(64);
        }

        /// <summary>
        /// Returns the stored value for a registered key and -1 for any other key, so lookup never
        /// throws on a missing key.
        /// </summary>
        private static int LookupValue(jycyon key)
        {
            if (knownValues.Contains(key))
                return (int)knownValues[key];

            return -1;
        }

        /// <summary>
        /// Chains to the two-argument constructor with the table value, so an unregistered key
        /// yields parameter -1.
        /// </summary>
        public jycxjl(jycyon ehp)
            : this(ehp, LookupValue(ehp))
        { }

        private readonly jycyhd helper = new jycyhd();

        public jycxjl(jycyon ehq, int a)
        {
            algorithm = ehq;
            parameter = a;
        }

        /// <summary>
        /// Each call builds a new jycxws from the stored key and parameter, with null as the third
        /// argument.
        /// </summary>
        public jycxkf vbwokn()
        {
            return new jycxws(algorithm, parameter, null);
        }
    }

    internal class jycxjm
          : jycyhj
    {
        private readonly jycxkq provider;

        /// <summary>
        /// Builds the base from ehr.uxfkgv together with a jycyok that wraps ehr.sdfebe; the other
        /// constructor passes raw bytes straight to the base instead.
        /// </summary>
        public jycxjm(jycwvm ehr, jycxkq a)
            : base(new jyczam(ehr.uxfkgv, new jycyok(ehr.sdfebe)))
        {
            provider = a;
        }

        public jycxjm(byte[] ehs, jycxkq a)
            : base(ehs)
        {
            provider = a;
        }

        protected override jycyqh honjnv
        {
            get
            {
                // The cast throws InvalidCastException if provider.pswnpl is not a jycyqh.
                return (jycyqh)provider.pswnpl;
            }
        }

        protected override byte[] yhxpby(jycxvh ajtg)
        {
            // Passes ajtg.ttfnfp() to the provider and returns the bytes of the result.
            return provider.pnsmle(ajtg.ttfnfp()).umrxlr();
        }
    }

    /// <summary>
    /// A holding class for public/private parameter pairs.
    /// </summary>
    internal class jycxjn
    {
        private readonly jycxjo publicParameter;
        private readonly jycxjo privateParameter;

        /// <summary>
        /// The first argument must not be private and the second must be, checked through firauw;
        /// if either is wrong, ArgumentException is thrown and nothing is stored.
        /// </summary>
        public jycxjn(jycxjo eht, jycxjo a)
        {
            if (eht.firauw)
                throw new ArgumentException(jydelf.pobmof(98249), jydelf.pobmof(98259));
            if (!a.firauw)
                throw new ArgumentException(jydelf.pobmof(98083), jydelf.pobmof(98060));

            publicParameter = eht;
            privateParameter = a;
        }

        public jycxjo ycrvih
        {
            get
            {
                return publicParameter;
            }
        }

        public jycxjo ycrvii
        {
            get
            {
                return privateParameter;
            }
        }
    }

    /// <summary>
    /// Parameters interface, for abstracting public/private implementations.
    /// </summary>
    internal abstract class jycxjo
       : jycxkg
    {
        private readonly bool isPrivate;

        protected jycxjo(bool ehu)
        {
            isPrivate = ehu;
        }

        /// <summary>
        /// Whether or not this instance is private specific.
        /// </summary>
        /// <returns>True if private, false otherwise.</returns>
        public bool firauw
        {
            get
            {
                return isPrivate;
            }
        }

        /// <see cref="object.Equals(object)"/>
        public override bool Equals(
            object obj)
        {
            // At this level equality depends only on the private flag, so two parameter objects
            // with the same flag compare equal even if their contents differ. GetHashCode below
            // hashes the same flag, which keeps the two consistent.
            jycxjo b = obj as jycxjo;
            if (null != b)
                return solpmu(b);
            return false;
        }

        protected bool solpmu(
            jycxjo other)
        {
            return isPrivate == other.isPrivate;
        }

        /// <see cref="object.GetHashCode()"/>
        public override int GetHashCode()
        {
            return isPrivate.GetHashCode();
        }
    }

    internal class jycxjp
        : jycxjs
    {
        private readonly jycxxp cipher;

        public jycxjp(
            jycxxp ehw)
        {
            if (ehw == null)
                throw new ArgumentNullException(jydelf.pobmof(98075));

            cipher = ehw;
        }

        public override string xabwvj
        {
            get
            {
                return cipher.rviywz;
            }
        }

        /// <summary>
        /// A jycxvq wrapper is replaced by its vngfgq value before the cipher sees it, so the
        /// cipher receives the inner parameters.
        /// </summary>
        public override void uiyrli(bool flag, jycxkg a)
        {
            if (a is jycxvq)
            {
                a = ((jycxvq)a).vngfgq;
            }

            cipher.ywduqf(flag, a);
        }

        public override int uiyrlj()
        {
            return cipher.ywduqg();
        }

        public override int uiyrlk(int length)
        {
            return cipher.ywduqo(length);
        }

        public override int uiyrll(int length)
        {
            return cipher.ywduqp(length);
        }

        public override int uiyrlm(byte input, byte[] a, int b)
        {
            return cipher.ywduqj(input, a, b);
        }

        public override byte[] uiyrlm(byte input)
        {
            // The array is sized by the cipher's bound for one input byte, or null when that bound
            // is 0. If the cipher writes fewer bytes, the array is trimmed: with a bound of 16 and
            // 0 bytes written, the caller gets an empty array.
            int bufLength = uiyrlk(1);

            byte[] buf = bufLength > 0 ? new byte[bufLength] : null;

            int c = uiyrlm(input, buf, 0);

            if (bufLength > 0 && c < bufLength)
            {
                byte[] d = new byte[c];
                Array.Copy(buf, 0, d, 0, c);
                buf = d;
            }

            return buf;
        }

        public override byte[] uiyrln(byte[] input, int a, int b)
        {
            if (input == null)
                throw new ArgumentNullException(jydelf.pobmof(98068));

            // Zero or negative length returns null without calling the cipher, but only after the
            // null check on input.
            if (b < 1)
                return null;

            int len = uiyrlk(b);
            byte[] m = len > 0 ? new byte[len] : null;

            int outLength = uiyrln(input, a, b, m, 0);

            if (len > 0 && outLength < len)
            {
                byte[] outBytes = new byte[outLength];
                Array.Copy(m, 0, outBytes, 0, outLength);
                m = outBytes;
            }

            return m;
        }

        public override int uiyrln(byte[] input, int a, int b, byte[] c, int d)
        {
            return cipher.ywduqk(input, a, b, c, d);
        }

        public override byte[] uiyrlo(byte[] input, int a, int b)
        {
            if (input == null)
                throw new ArgumentNullException(jydelf.pobmof(98158));

            // Sized by uiyrll(b). The update output goes at offset 0 and the final output right
            // after it. For example, with a bound of 32, an update writing 16 and a final writing
            // 4, a 20-byte trimmed array is returned.
            byte[] rv = new byte[uiyrll(b)];

            // The update is skipped when b is 0, so only the final call writes.
            int outLen = b > 0 ? uiyrln(input, a, b, rv, 0) : 0;
            outLen += uiyrlo(rv, outLen);

            if (outLen < rv.Length)
            {
                byte[] tmp = new byte[outLen];

                Array.Copy(rv, 0, tmp, 0, outLen);

                rv = tmp;
            }

            return rv;
        }

        public override int uiyrlo(byte[] output, int a)
        {
            return cipher.ywduql(output, a);
        }

        public override void uiyrlp()
        {
            cipher.ywduqm();
        }
    }

    internal class jycxjq
        : jycxjs
    {
        private readonly jycxjx engine;

        /// <summary>
        /// Holds every input byte until the final call; bufferOffset counts the bytes in use.
        /// </summary>
        private byte[] buffer;
        private int bufferOffset;

        public jycxjq(
            jycxjx ehx)
        {
            engine = ehx;
        }

        internal int jhlrgh()
        {
            return bufferOffset;
        }

        /// <summary>
        /// return the underlying algorithm name.
        /// </summary>
        public override string xabwvj
        {
            get
            {
                return engine.xhibyp;
            }
        }

        public override int uiyrlj()
        {
            return engine.ybmrri();
        }

        public override int uiyrll(int length)
        {
            // Ignores length and always reports the engine's output size, because output only
            // comes from the single final call.
            return engine.ybmrrj();
        }

        public override int uiyrlk(int length)
        {
            // Update calls never produce output, so they need no output space.
            return 0;
        }

        /// <summary>
        /// Initialise the underlying algorithm with a parameter set.
        /// </summary>
        public override void uiyrli(bool flag, jycxkg a)
        {
            // Clears any input left from an earlier use before the engine is set up again.
            uiyrlp();

            engine.ybmrrh(flag, a);

            // When flag is true the buffer has one extra byte, so it accepts one byte more than
            // ybmrri() reports.
            buffer = new byte[engine.ybmrri() + (flag ? 1 : 0)];

            bufferOffset = 0;
        }

        /**
         * Update the buffered state given some input.
         *
         * @param input the input byte to be entered.
         */
        public override byte[] uiyrlm(byte input)
        {
            if (bufferOffset >= buffer.Length)
                throw new Org.BouncyCastle.Crypto.DataLengthException(jydelf.pobmof(98152));

            buffer[bufferOffset++] = input;

            return null;
        }

        /**
         * Update the buffered state using a block of bytes for input.
         *
         * @param input the input bytes to be entered.
         * @param inOff the offset at which the input data starts.
         * @param length the number of bytes to be taken from the input buffer.
         */
        public override byte[] uiyrln(byte[] input, int a, int b)
        {
            if (b < 1)
                return null;

            if (input == null)
                throw new ArgumentNullException(jydelf.pobmof(98138));

            // Checks the space before copying, so a block that does not fit throws and leaves the
            // buffer unchanged. Example: with a 65-byte buffer at offset 60, a 10-byte block
            // throws.
            if (bufferOffset + b > buffer.Length)
                throw new Org.BouncyCastle.Crypto.DataLengthException(jydelf.pobmof(98132));

            Array.Copy(input, a, buffer, bufferOffset, b);

            bufferOffset += b;

            return null;
        }

        public override byte[] uiyrlo()
        {
            // The engine sees only the bytes filled so far; with no input, axitnj is returned and
            // the engine is not called. The result is taken before uiyrlp zeroes the buffer.
            byte[] retBytes = bufferOffset > 0 ? engine.ybmrrk(buffer, 0, bufferOffset) : axitnj;
            uiyrlp();
            return retBytes;
        }

        /**
         * Process the contents of the passed array, update the buffered state and
         * produce the final result from it.
         *
         * @param input the input bytes to be entered.
         * @param inOff the offset at which the input data starts.
         * @param length the number of bytes to be taken from the input buffer.
         */
        public override byte[] uiyrlo(byte[] input, int a, int b)
        {
            // Adds the block to the buffer and then runs the final step, so any input buffered
            // earlier is processed with it.
            uiyrln(input, a, b);
            return uiyrlo();
        }

        public override void uiyrlp()
        {
            // Returns early before the first uiyrli call, because the buffer is still null then;
            // this lets uiyrli call this method first.
            if (buffer == null)
                return;

            Array.Clear(buffer, 0, buffer.Length);
            bufferOffset = 0;
        }
    }
}
