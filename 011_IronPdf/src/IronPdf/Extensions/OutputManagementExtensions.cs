/*
 * Handles codec-specific TIFF tag values and provides several small standalone helpers. mumayx
 * routes tag set, get and print calls to fields on the mumayd codec attached to tif.mygatu, and
 * hands other tags to its base class. mumayy and mumayz are callbacks bound to that same codec,
 * and they report problems through mumaxq; one path also throws. The remaining types are
 * independent: a cached assembly version string, string-based key derivation with block-cipher
 * encrypt and decrypt helpers, a two-string assembly attribute, and a class of fixed integer
 * constants.
 */
using System;

namespace IronPdf.Extensions
{
    sealed class mumayx : mumaxw
    {
        /// <summary>
        /// Stores tag values on the codec. The switch is on the tag minus 225: offsets 0 to 3 are
        /// scalar tags, 7 to 9 are counted tables, 4 to 6 go to the base, and in the default branch
        /// only tag 2376 is handled here. Handled tags then update field bookkeeping. Tags passed
        /// to the base return its result directly and skip that step.
        /// </summary>
        public override bool upnaew(mumaxq tif, BitMiracle.LibTiff.Classic.TiffTag tag, mumaxp[] values)
        {
            // Cast with as: if tif.mygatu is not a mumayd, codec is null and the first handled tag
            // throws.
            var codec = (tif.mygatu as mumayd);
            switch ((int)tag - 225)
            {
            case 0:
                codec.dmsllm = values[0].cphkkw();
                break;
            case 1:
                codec.dmsllk = values[0].cphkla();
                break;
            case 2:
                codec.dmslll = values[0].cphkla();
                break;
            case 3:
                codec.dmsllx = values[0].cphkky();
                break;

            case 7:
                {
                    uint count = values[0].cphkla();
                    if (count != 0)
                    {
                        // A table holds at most 7 entries. A count of 8 reports through khfwox and
                        // returns false with nothing stored, so the codec keeps its previous
                        // table. A count of 0 stores nothing and leaves the old count and entries
                        // in place.
                        if (count > 7)
                        {
                            mumaxq.khfwox(tif, tif.mygaua, mumfwt.eyypbu("", 62911), mumfwt.eyypbu("", 60816)); return false;
                        }
                        codec.dmsllr = (byte)count;
                        // values[1] must hold at least count entries; only the first count are
                        // copied into the codec's fixed array.
                        uint[] table = values[1].cphklj();
                        for (uint index = 0; index < count; ++index)
                        {
                            codec.dmsllu[(int)index] = table[(int)index];
                        }
                    }
                    break;
                }

            case 8:
                {
                    uint count = values[0].cphkla();
                    if (count != 0)
                    {
                        if (count > 7)
                        {
                            mumaxq.khfwox(tif, tif.mygaua, mumfwt.eyypbu("", 62911), mumfwt.eyypbu("", 59155)); return false;
                        }
                        codec.dmslls = (byte)count;
                        uint[] table = values[1].cphklj();
                        for (uint index = 0; index < count; ++index)
                        {
                            codec.dmsllv[(int)index] = table[(int)index];
                        }
                    }
                    break;
                }

            case 9:
                {
                    uint count = values[0].cphkla();
                    if (count != 0)
                    {
                        if (count > 7)
                        {
                            mumaxq.khfwox(tif, tif.mygaua, mumfwt.eyypbu("", 62911), mumfwt.eyypbu("", 60884)); return false;
                        }
                        codec.dmsllt = (byte)count;
                        uint[] table = values[1].cphklj();
                        for (uint index = 0; index < count; ++index)
                        {
                            codec.dmsllw[(int)index] = table[(int)index];
                        }
                    }
                    break;
                }

            case 4:
            case 5:
            case 6:
                return base.upnaew(tif, tag, values);

            default:
                if ((int)tag != 2376)
                    return base.upnaew(tif, tag, values);
                // dmsllo records that the pair was set explicitly, and both values are mirrored
                // into tif.mygatp.gvtsct so that structure holds the same pair.
                codec.dmsllo = true;
                codec.dmsllp = values[0].cphkkw();
                codec.dmsllq = values[1].cphkkw();
                tif.mygatp.gvtsct[0] = codec.dmsllp;
                tif.mygatp.gvtsct[1] = codec.dmsllq;
                break;
            }

            // Reached only for tags handled in this class. A missing field description makes the
            // call return false even though the codec fields were already updated.
            var field = tif.khfwlx(tag);
            if (field == null)
                return false;
            tif.khfwft(field.nglptk);
            // Bit 8 is ORed into the flags, and all other bits are left as they were.
            tif.mygatn = (mumaxu)((int)tif.mygatn | 8);
            return true;
        }

        /// <summary>
        /// Reads back what upnaew stored, wrapping each value in a mumaxp array. For tables the
        /// array has six slots, but only slot 0 (the count) and slot 1 (the entries) are filled.
        /// </summary>
        public override mumaxp[] upnaex(mumaxq tif, BitMiracle.LibTiff.Classic.TiffTag tag)
        {
            var codec = (tif.mygatu as mumayd);
            mumaxp[] result;
            switch ((int)tag - 225)
            {
            case 0:
                result = new mumaxp[1];
                result[0].cphkkv(codec.dmsllm);
                return result;
            case 1:
                result = new mumaxp[1];
                result[0].cphkkv(codec.dmsllk);
                return result;
            case 2:
                result = new mumaxp[1];
                result[0].cphkkv(codec.dmslll);
                return result;
            case 3:
                result = new mumaxp[1];
                result[0].cphkkv(codec.dmsllx);
                return result;

            case 7:
                result = new mumaxp[6];
                result[0].cphkkv(codec.dmsllr);
                result[1].cphkkv(codec.dmsllu);
                return result;
            case 8:
                result = new mumaxp[6];
                result[0].cphkkv(codec.dmslls);
                result[1].cphkkv(codec.dmsllv);
                return result;
            case 9:
                result = new mumaxp[6];
                result[0].cphkkv(codec.dmsllt);
                result[1].cphkkv(codec.dmsllw);
                return result;

            case 4:
            case 5:
            case 6:
                return base.upnaex(tif, tag);

            default:
                if ((int)tag != 2376)
                    return base.upnaex(tif, tag);
                // The pair is filled lazily: while dmslln is false, sxycwl is called before dmsllp
                // and dmsllq are read.
                if (!codec.dmslln)
                    codec.sxycwl();
                result = new mumaxp[6];
                result[0].cphkkv(codec.dmsllp);
                result[1].cphkkv(codec.dmsllq);
                return result;
            }
        }

        /// <summary>
        /// Writes a text listing of codec fields to the stream. Each block prints only when
        /// tif.khfwfs reports its bit (112 to 117, or 47). A table prints a header, one line per
        /// stored entry up to its count, and then a closing string; for example, a count of 3
        /// prints entries 0, 1 and 2.
        /// </summary>
        public override void upnaey(mumaxq tif, System.IO.Stream stream, mumaxm flags)
        {
            var codec = (tif.mygatu as mumayd);
            bool printFirst = tif.khfwfs(112);
            if (printFirst)
            {
                mumaxq.khfwfe(stream, mumfwt.eyypbu("", 59794), codec.dmsllk);
            }
            if (tif.khfwfs(113))
                mumaxq.khfwfe(stream, mumfwt.eyypbu("", 63221), codec.dmslll);

            if (tif.khfwfs(114))
            {
                byte index;
                mumaxq.khfwfe(stream, mumfwt.eyypbu("", 58173));
                for (index = 0; index < codec.dmsllr; ++index)
                    mumaxq.khfwfe(stream, mumfwt.eyypbu("", 62443), codec.dmsllu[index]);
                mumaxq.khfwfe(stream, mumfwt.eyypbu("", 63629));
            }
            if (tif.khfwfs(115))
            {
                byte index;
                mumaxq.khfwfe(stream, mumfwt.eyypbu("", 62880));
                for (index = 0; index < codec.dmslls; ++index)
                    mumaxq.khfwfe(stream, mumfwt.eyypbu("", 62443), codec.dmsllv[index]);
                mumaxq.khfwfe(stream, mumfwt.eyypbu("", 63629));
            }
            if (tif.khfwfs(116))
            {
                byte index;
                mumaxq.khfwfe(stream, mumfwt.eyypbu("", 60902));
                for (index = 0; index < codec.dmsllt; ++index)
                    mumaxq.khfwfe(stream, mumfwt.eyypbu("", 62443), codec.dmsllw[index]);
                mumaxq.khfwfe(stream, mumfwt.eyypbu("", 63629));
            }
            if (tif.khfwfs(117))
            {
                mumaxq.khfwfe(stream, mumfwt.eyypbu("", 59242), codec.dmsllm);
            }
            if (tif.khfwfs(47))
                mumaxq.khfwfe(stream, mumfwt.eyypbu("", 60195), codec.dmsllx);
        }
    }

    /// <summary>
    /// Callback object tied to one codec; both overrides format a message with ddpywt and report it
    /// against the codec's tif.
    /// </summary>
    sealed class mumayy: mumauo
    {
        public mumayy(mumayd codec)
        {
            this.codec = codec;
        }

        /// <summary>
        /// Calls dmslly.aqyrjx on the codec, reports the message, and then throws, so this path
        /// never returns to its caller.
        /// </summary>
        public override void ynraof()
        {
            string message = ddpywt();

            codec.dmslly.aqyrjx();
            mumaxq.khfwox(codec.sxycwa(), codec.sxycwa().mygaua, mumfwt.eyypbu("", 63605), mumfwt.eyypbu("", 59173), message);
            throw new Exception(message);
        }

        /// <summary>
        /// Reports through khfwpb instead and returns normally, so processing continues.
        /// </summary>
        public override void ynraog()
        {
            string message = ddpywt();
            mumaxq.khfwpb(codec.sxycwa(), codec.sxycwa().mygaua, mumfwt.eyypbu("", 58457), mumfwt.eyypbu("", 61996), message);
        }

        private mumayd codec;
    }

    /// <summary>
    /// Input source that supplies no data of its own: the constructor sets a null buffer of length
    /// 0 through ltrtob.
    /// </summary>
    sealed class mumayz: mumavq
    {
        public mumayz(mumayd codec)
            : base()
        {
            ltrtob(null, 0);
            this.codec = codec;
        }

        public override void yllxkl()
        {
        }

        /// <summary>
        /// Any request to skip bytes is only reported; no buffer position changes.
        /// </summary>
        public override void yllxkn(int byteCount)
        {
            var tif = codec.sxycwa();
            mumaxq.khfwox(tif, tif.mygaua, mumfwt.eyypbu("", 63190), mumfwt.eyypbu("", 59059));
        }

        /// <summary>
        /// Reports the request, and returning false tells the caller it was not satisfied.
        /// </summary>
        public override bool yllxko(mumaur decompressor, int desired)
        {
            var tif = codec.sxycwa();
            mumaxq.khfwox(tif, tif.mygaua, mumfwt.eyypbu("", 63068), mumfwt.eyypbu("", 62548));
            return false;
        }

        public override void yllxkp()
        {
        }

        protected mumayd codec;
    }

    sealed class mumaza
    {
        private static string cachedVersion;

        /// <summary>
        /// The version is read from the executing assembly on first access and cached, so later
        /// reads return the same string without reflection.
        /// </summary>
        public static string rjrban => cachedVersion ?? (cachedVersion = System.Reflection.Assembly.GetExecutingAssembly().GetName().Version.ToString() ?? string.Empty);
    }

    sealed class mumazc
    {
        /// <summary>
        /// Derives a key string from a password and a salt. The password is UTF-8 encoded, the salt
        /// is decoded with mumbci.nboixx, and the requested length is the digest size in bits; for
        /// example, a 32-byte digest gives a 256-bit, 32-byte key. The key is returned encoded by
        /// mumbci.nboixq.
        /// </summary>
        public static string xurcye(string password, string salt)
        {
            byte[] passwordBytes = System.Text.Encoding.UTF8.GetBytes(password);

            var digest = new mumchs();
            var generator = new mumcef(digest);
            generator.rfnner(passwordBytes, mumbci.nboixx(salt), 151);
            var keyParameter = (mumbzm)generator.udvykx(digest.xruexc() * 8);
            return mumbci.nboixq(keyParameter.ugjogq());
        }

        /// <summary>
        /// Decodes cipherText with nboixx, runs all of it through a decrypting cipher in one call,
        /// and reads the result as UTF-8. key and iv use the same string encoding.
        /// </summary>
        public static string xurcyf(string cipherText, string key, string iv)
        {
            var cipher = CreateCipher(false, key, iv);
            var plainBytes = cipher.wvgklq(mumbci.nboixx(cipherText));
            return System.Text.Encoding.UTF8.GetString(plainBytes, 0, plainBytes.Length);
        }

        /// <summary>
        /// Mirror of xurcyf: the UTF-8 bytes are encrypted and encoded with nboixq, so xurcyf with
        /// the same key and iv recovers the text.
        /// </summary>
        public static string xurcyg(string plainText, string key, string iv)
        {
            var cipher = CreateCipher(true, key, iv);
            return mumbci.nboixq(cipher.wvgklq(System.Text.Encoding.UTF8.GetBytes(plainText)));
        }

        /// <summary>
        /// A length of 0 gives an empty byte array, which is still encoded; a negative length
        /// throws when the array is created.
        /// </summary>
        public static string xurcyh(int length)
        {
            byte[] randomBytes = new byte[length];
            mumbfq.mfuxmn(mumfwt.eyypbu("", 59489), true).NextBytes(randomBytes);
            return mumbci.nboixq(randomBytes);
        }

        /// <summary>
        /// Composes mumcfv inside mumcbn inside mumcas together with mumcaq. A null or empty iv
        /// selects key-only parameters; otherwise the iv is decoded and attached to the key.
        /// Initialization fixes the direction, so each helper builds a fresh cipher.
        /// </summary>
        private static mumboh CreateCipher(bool forEncryption, string key, string iv)
        {
            var cipher = new mumcas(new mumcbn(new mumcfv()), new mumcaq());
            var keyParameter = new mumbzm(mumbci.nboixx(key));
            mumbol parameters;
            if ((iv != null) && (iv.Length >= 1))
            {
                var withIv = new mumbzu(keyParameter, mumbci.nboixx(iv));
                parameters = withIv;
            }
            else
            {
                var keyOnly = keyParameter;
                parameters = keyOnly;
            }
            ((mumboh)cipher).wvgkll(forEncryption, parameters);
            return cipher;
        }
    }

    /// <summary>
    /// May be applied many times to one assembly; each instance carries two strings, exposed
    /// read-only through fyybos and fyybot.
    /// </summary>
    [AttributeUsage(AttributeTargets.Assembly, AllowMultiple=true, Inherited=false)]
    sealed class mumazd : Attribute
    {
        public mumazd(string first, string second)
        {
            firstValue = first;
            secondValue = second;
        }

        public string fyybos => firstValue;

        public string fyybot => secondValue;

        private readonly string firstValue;
        private readonly string secondValue;
    }

    sealed class mumaze
    {
        static public readonly int[] orqebq;

        /// <summary>
        /// These are compile-time constants, so their values are copied into calling code when it
        /// is built; changing one requires rebuilding every caller.
        /// </summary>
        public const int orqebg = 100000;
        public const int orqebh = 258;
        public const int orqebi = 23;
        public const int orqebj = 0;
        public const int orqebk = 1;
        public const int orqebl = 6;
        public const int orqebm = 50;
        public const int orqebn = 4;
        public const int orqebo = 18002;
        public const int orqebp = 20;
    }
}
