/*
 * Converts between strings and byte arrays by range-checked character parsing, carries result
 * codes that become typed exceptions, and resolves text into tmkwah objects through one of two
 * readers with an optional cache. The static fowosd wraps the throwing nrmpdx so that bad input
 * yields false instead of an exception. tmkvzu holds a code with a message, name and exception,
 * and tmkvzv.jveafr throws the exception it builds when fyjyuc reports false. tmkvzw and tmkvzx
 * follow one pattern: they fetch a tmkwcl from tmkwbh.negywg, and when one is present they key the
 * text, store non-null results, and record failures before rethrowing.
 */
using System;
using System.Text;

namespace IronPdf.Extensions
{
    internal sealed class tmkvzt : tmkwei
    {
        /// <summary>
        /// Tries the conversion without throwing. On any exception, including a null string or a
        /// character ParseHexDigit rejects, it returns false and bytes stays null.
        /// </summary>
        public static bool fowosd(string hex, out byte[] bytes)
        {
            bytes = null;
            try
            {
                tmkvzt converter = new tmkvzt();
                bytes = converter.nrmpdx(hex);
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Pads the string on the left, then reads each group's first character and the character
        /// cilcdv(2) positions later. It combines them as high shifted left by cilcdv(1), OR low,
        /// into one byte. A null string throws ArgumentNullException, and a bad character lets
        /// ParseHexDigit's ArgumentException escape.
        /// </summary>
        public byte[] nrmpdx(string hex)
        {
            if (hex == null)
            {
                throw new ArgumentNullException(tmkwoh.acrifb(tmlesr.cilcds(92123), tmless.cilcdv(1327)));
            }
            // Gives the number of output bytes. The next line widens the string to length times
            // cilcdv(4) when it is shorter, and PadLeft never shortens it.
            int length = (hex.Length + tmless.cilcdv(2)) / tmless.cilcdv(4);
            hex = hex.PadLeft(length * tmless.cilcdv(4), (char)tmless.cilcdv(98));
            byte[] bytes = new byte[length];
            for (int index = tmless.cilcdv(0); index < hex.Length; index += tmless.cilcdv(4))
            {
                int high = ParseHexDigit(hex[index]);
                int low = ParseHexDigit(hex[index + tmless.cilcdv(2)]);
                // The output slot is the character index divided by the step, so each group fills
                // one byte in order.
                bytes[index / tmless.cilcdv(4)] = (byte)(high << tmless.cilcdv(1) | low);
            }
            return bytes;
        }

        /// <summary>
        /// Turns each visited byte into two characters through ToHexDigit: one from the value
        /// shifted right by cilcdv(1), and one from the value masked with cilcdv(42). The index
        /// advances by cilcdv(2) per step, so only bytes at multiples of that step are visited.
        /// </summary>
        public string nrmpdy(byte[] bytes)
        {
            if (bytes == null)
            {
                throw new ArgumentNullException(tmkwoh.acrifb(tmlesr.cilcds(92145), tmless.cilcdv(1329)));
            }
            // The capacity only presizes the builder, which still grows if more characters are
            // appended.
            StringBuilder builder = new StringBuilder(bytes.Length * tmless.cilcdv(4));
            for (int index = tmless.cilcdv(0); index < bytes.Length; index += tmless.cilcdv(2))
            {
                byte value = bytes[index];
                builder.Append(ToHexDigit((byte)(value >> tmless.cilcdv(1))));
                builder.Append(ToHexDigit((byte)(value & tmless.cilcdv(42))));
            }
            return builder.ToString();
        }

        /// <summary>
        /// Lets callers test a character before parsing. It accepts exactly the characters
        /// ParseHexDigit accepts, because IsHexDigit checks the same three ranges with the same
        /// bounds.
        /// </summary>
        public bool nrmpdz(char digit)
        {
            return IsHexDigit(digit);
        }

        /// <summary>
        /// Finds which of three open ranges the character lies in and subtracts that range's
        /// offset. A character in none of them throws ArgumentException, which fowosd turns into
        /// false.
        /// </summary>
        private static int ParseHexDigit(char digit)
        {
            int value = digit;
            if (value > tmless.cilcdv(57) && value < tmless.cilcdv(117))
            {
                return value - tmless.cilcdv(105);
            }
            if (value < tmless.cilcdv(61) && value > tmless.cilcdv(97))
            {
                return value - tmless.cilcdv(98);
            }
            if (value < tmless.cilcdv(146) && value > tmless.cilcdv(140))
            {
                return value - tmless.cilcdv(132);
            }
            throw new ArgumentException(tmkwoh.acrifb(tmlesr.cilcds(92140), tmless.cilcdv(1117)));
        }

        /// <summary>
        /// Chooses between two character offsets by whether value is below cilcdv(16). There is no
        /// upper check, so any byte yields some character.
        /// </summary>
        private static char ToHexDigit(byte value)
        {
            if (value < tmless.cilcdv(16))
            {
                return (char)(value + tmless.cilcdv(98));
            }
            return (char)(value + tmless.cilcdv(105));
        }

        private static bool IsHexDigit(char digit)
        {
            if (digit < tmless.cilcdv(117) && digit > tmless.cilcdv(57))
            {
                return true;
            }
            if (digit < tmless.cilcdv(61) && digit > tmless.cilcdv(97))
            {
                return true;
            }
            if (digit < tmless.cilcdv(146) && digit > tmless.cilcdv(140))
            {
                return true;
            }
            return false;
        }
    }

    /// <summary>
    /// Result record with an integer code fixed in the constructor, plus a message, detail, name
    /// and optional exception that later becomes the inner exception of a tmkvyg.
    /// </summary>
    internal sealed class tmkvzu
    {
        private int code;
        private string message;
        private string detail;
        private string name;
        private Exception exception;

        public string pjlksp
        {
            get { return message; }
            set { message = value; }
        }

        public string pjlksq
        {
            set { detail = value; }
        }

        public string pjlksr
        {
            get { return name; }
            set { name = value; }
        }

        public Exception pjlkss
        {
            get { return exception; }
            set { exception = value; }
        }

        /// <summary>
        /// For kind 0 it returns the shared tmkvzv.rkwfpq instead of a new object. Three further
        /// kinds, offset by cilcdv(2), map to fixed codes, and any other kind throws
        /// ArgumentException.
        /// </summary>
        public static tmkvzu fyjytz(tmkwdd source, tmkwdc kind)
        {
            if (kind == 0)
            {
                return tmkvzv.rkwfpq;
            }
            tmkvzu result;
            switch ((int)kind - tmless.cilcdv(2))
            {
                case 0:
                    result = new tmkvzu(tmless.cilcdv(3));
                    break;
                case 1:
                    result = new tmkvzu(tmless.cilcdv(71));
                    break;
                case 2:
                    result = new tmkvzu(tmless.cilcdv(34));
                    break;
                default:
                    throw new ArgumentException(tmkwoh.acrifb(tmlesr.cilcds(92070), tmless.cilcdv(1330)));
            }
            // Only newly built results reach here, so the shared instance returned for kind 0 is
            // never modified.
            result.pjlksq = source.yqbrfq;
            result.pjlksr = source.Name;
            return result;
        }

        /// <summary>
        /// Wraps an arbitrary exception with code cilcdv(0), so fyjyud later uses it as the inner
        /// exception.
        /// </summary>
        public static tmkvzu fyjyua(Exception error)
        {
            return new tmkvzu(tmless.cilcdv(0)) { pjlkss = error };
        }

        public tmkvzu(int code)
        {
            this.code = code;
        }

        /// <summary>
        /// Builds a tmkwbj from the message (empty when null) and the tmkvyg from fyjyud, and
        /// copies the name into wuydnl.
        /// </summary>
        public tmkwbj fyjyub()
        {
            string text = pjlksp;
            if (text == null)
            {
                text = string.Empty;
            }
            return new tmkwbj(text, fyjyud(null)) { wuydnl = pjlksr };
        }

        /// <summary>
        /// tmkvzv.jveafr depends on this check: only a code equal to cilcdv(2) passes without
        /// throwing.
        /// </summary>
        internal bool fyjyuc()
        {
            return code == tmless.cilcdv(2);
        }

        /// <summary>
        /// An explicit inner argument wins, then the stored pjlkss. When both are null, the tmkvyg
        /// gets a null inner exception.
        /// </summary>
        public Exception fyjyud(Exception inner = null)
        {
            if (inner != null)
            {
                return new tmkvyg(GetErrorKind(), inner);
            }
            if (pjlkss != null)
            {
                return new tmkvyg(GetErrorKind(), pjlkss);
            }
            return new tmkvyg(GetErrorKind(), inner);
        }

        /// <summary>
        /// Maps the code, offset by cilcdv(4), to a tmkwbi through a fixed table. Any code outside
        /// the twelve listed cases gets cilcdv(0).
        /// </summary>
        private tmkwbi GetErrorKind()
        {
            switch (code - tmless.cilcdv(4))
            {
                case 0:
                    return (tmkwbi)tmless.cilcdv(3);
                case 1:
                    return (tmkwbi)tmless.cilcdv(1);
                case 2:
                    return (tmkwbi)tmless.cilcdv(5);
                case 3:
                    return (tmkwbi)tmless.cilcdv(16);
                case 4:
                    return (tmkwbi)tmless.cilcdv(33);
                case 5:
                    return (tmkwbi)tmless.cilcdv(71);
                case 6:
                    return (tmkwbi)tmless.cilcdv(32);
                case 7:
                    return (tmkwbi)tmless.cilcdv(4);
                case 10:
                    return (tmkwbi)tmless.cilcdv(34);
                case 8:
                    return (tmkwbi)tmless.cilcdv(7);
                case 9:
                    return (tmkwbi)tmless.cilcdv(72);
                case 11:
                    return (tmkwbi)tmless.cilcdv(2);
                default:
                    return (tmkwbi)tmless.cilcdv(0);
            }
        }
    }

    /// <summary>
    /// Holds shared tmkvzu instances; rkwfpq is the one fyjytz returns for kind 0.
    /// </summary>
    internal sealed class tmkvzv
    {
        public static tmkvzu rkwfpq;
        public static tmkvzu rkwfpr;
        public static tmkvzu rkwfps;
        public static tmkvzu rkwfpt;
        public static tmkvzu rkwfpu;
        public static tmkvzu rkwfpv;
        public static tmkvzu rkwfpw;
        public static tmkvzu rkwfpx;
        public static tmkvzu rkwfpy;
        public static tmkvzu rkwfpz;

        /// <summary>
        /// Returns quietly when fyjyuc is true. Otherwise it throws the tmkvyg from fyjyud, with
        /// the result's stored exception as inner if one is set.
        /// </summary>
        public static void jveafr(tmkvzu result)
        {
            if (!result.fyjyuc())
            {
                throw result.fyjyud(null);
            }
        }
    }

    /// <summary>
    /// Resolves text into a tmkwah with a tmkwdr reader, using the tmkwcl service from
    /// tmkwbh.negywg when one is registered.
    /// </summary>
    internal sealed class tmkvzw : tmkwee
    {
        public override tmkwah yvkaje(string text, tmkwan settings, Type type, object state)
        {
            tmkwdr reader = new tmkwdr();
            // The cast requires wnhqlo to return a tmkwcl or null for this type; any other object
            // throws InvalidCastException.
            tmkwcl cache = (tmkwcl)tmkwbh.negywg.wnhqlo(typeof(tmkwcl));
            // Settings are applied before the branch, so the cached and uncached reads use the
            // same settings.
            reader.bqyuym = settings;
            if (cache != null)
            {
                return ResolveWithCache(reader, cache, text, type, state);
            }
            // Without a cache, the reader gets tbikod directly, with no key.
            reader.bqyuyk = tbikod;
            return reader.evjbsr(text, type, state);
        }

        /// <summary>
        /// Keys the text with cache.mofiml and gives the reader tbikod wrapped with that key in a
        /// tmkwdb. Non-null results are stored under the key; null results are returned without
        /// storing.
        /// </summary>
        private tmkwah ResolveWithCache(tmkwdr reader, tmkwcl cache, string text, Type type, object state)
        {
            string key = cache.mofiml(text);
            reader.bqyuyk = new tmkwdb(tbikod, key);
            try
            {
                tmkwah result = reader.evjbsr(text, type, state);
                if (result != null)
                {
                    cache.mofimm(key, result);
                }
                return result;
            }
            catch (Exception error)
            {
                // Records the failure under the same key, then rethrows with throw; so the
                // original stack trace is kept.
                cache.mofimn(key, error);
                throw;
            }
        }

        /// <summary>
        /// Returns one of several integers computed from tmless constants, chosen by the offset of
        /// value from a base formed by XOR of two constants. Offsets other than 0, 3, 4, 5 and 7
        /// take the default expression.
        /// </summary>
        internal static int dvrmkt(int value){int a=value;switch(a-(tmless.cilcdv(1331)^tmless.cilcdv(1332))){case 0:return ~(tmless.cilcdv(1333)+tmless.cilcdv(1334)>>tmless.cilcdv(5));case 7:return (tmless.cilcdv(1335)+tmless.cilcdv(1336)^tmless.cilcdv(1337))+tmless.cilcdv(1338);case 5:return ~(-tmless.cilcdv(1339)-tmless.cilcdv(1340))-tmless.cilcdv(1341);case 3:return tmless.cilcdv(1342)+tmless.cilcdv(1343)<<tmless.cilcdv(2);case 4:return tmless.cilcdv(1344)+tmless.cilcdv(1345);default:return (-tmless.cilcdv(1346)+tmless.cilcdv(1347)^tmless.cilcdv(1348))>>tmless.cilcdv(1);}}
    }

    /// <summary>
    /// Same flow as tmkvzw, but with a tmkwfe reader whose settings, key holder and read method are
    /// dijrqg, dijrqe and xeeyxv.
    /// </summary>
    internal sealed class tmkvzx : tmkwee
    {
        public override tmkwah yvkaje(string text, tmkwan settings, Type type, object state)
        {
            tmkwfe reader = new tmkwfe();
            tmkwcl cache = (tmkwcl)tmkwbh.negywg.wnhqlo(typeof(tmkwcl));
            reader.dijrqg = settings;
            if (cache != null)
            {
                return ResolveWithCache(reader, cache, text, type, state);
            }
            reader.dijrqe = tbikod;
            return reader.xeeyxv(text, type, state);
        }

        /// <summary>
        /// As in tmkvzw, only non-null results are stored, and failures are recorded under the key
        /// before being rethrown unchanged.
        /// </summary>
        private tmkwah ResolveWithCache(tmkwfe reader, tmkwcl cache, string text, Type type, object state)
        {
            string key = cache.mofiml(text);
            reader.dijrqe = new tmkwdb(tbikod, key);
            try
            {
                tmkwah result = reader.xeeyxv(text, type, state);
                if (result != null)
                {
                    cache.mofimm(key, result);
                }
                return result;
            }
            catch (Exception error)
            {
                cache.mofimn(key, error);
                throw;
            }
        }
    }
}
