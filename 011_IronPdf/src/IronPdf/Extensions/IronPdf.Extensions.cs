/*
 * Supplies helpers for the PDF library. The first is a TIFF codec tag handler that copies tag
 * values between value arrays and fields of the fvdvlp codec held in tiff.vpcrli, and prints them.
 * Next come adapters that route messages and data requests through fvdvlc's reporting methods, a
 * cached assembly version string, string-based key derivation and symmetric cipher helpers, and a
 * block of integer constants. The tag handler's set, get and print methods share state only
 * through that codec object, so what uhhrev stores is what uhhrew returns and uhhrex writes.
 */
using System;
using System.IO;
using System.Reflection;
using System.Text;

namespace IronPdf.Extensions
{
    /// <summary>
    /// Tag hook for the fvdvlp codec: tags whose offset from a base value falls in the handled
    /// range, plus one extra tag, are stored on or read from the codec, and all others are passed
    /// to the base fvdvli.
    /// </summary>
    internal sealed class fvdvmj : fvdvli
    {
        /// <summary>
        /// Stores one tag's values into the codec, then records the tag as set. Offsets 4 to 6, and
        /// any tag outside the range other than the extra tag, go to the base handler, which does
        /// its own bookkeeping. Success returns the bool from igfdbs(1), and the early error paths
        /// return the one from igfdbs(0).
        /// </summary>
        public override bool uhhrev(fvdvlc tiff, BitMiracle.LibTiff.Classic.TiffTag tag, fvdvlb[] values)
        {
            // Precondition: tiff.vpcrli must be an fvdvlp, since the as-cast gives null otherwise
            // and the field writes below would dereference it.
            fvdvlp codec = tiff.vpcrli as fvdvlp;
            uint count;
            uint[] items;
            // Subtracting the base maps handled tags onto case labels 0 to 9; tags below the base
            // give negative offsets and fall to default.
            switch ((int)tag - fvedlp.igfdbs(1279))
            {
                case 0:
                    codec.hamfwi = values[fvedlp.igfdbs(0)].lellja();
                    break;
                case 1:
                    codec.hamfwg = values[fvedlp.igfdbs(0)].lellje();
                    break;
                case 2:
                    codec.hamfwh = values[fvedlp.igfdbs(0)].lellje();
                    break;
                case 3:
                    codec.hamfwt = values[fvedlp.igfdbs(0)].lelljc();
                    break;
                case 4:
                case 5:
                case 6:
                    return base.uhhrev(tiff, tag, values);
                case 7:
                    // Array tags arrive as a count in the first value and the items in the second;
                    // a count of zero leaves the stored count and array untouched but still marks
                    // the tag as set.
                    count = values[fvedlp.igfdbs(0)].lellje();
                    if (count == 0u)
                        break;
                    // Counts above the limit from igfdbs(3) are reported through wcjgim and
                    // rejected before anything is copied or stored.
                    if (count > (uint)fvedlp.igfdbs(3))
                    {
                        fvdvlc.wcjgim(tiff, tiff.vpcrlo, fvedlo.igfdbp(245542), fvedlo.igfdbp(245559), Array.Empty<object>());
                        return fvedlp.igfdbs(0) != 0;
                    }

                    // The stored count is what uhhrew returns alongside the array and what uhhrex
                    // loops up to.
                    codec.hamfwn = (byte)count;
                    items = values[fvedlp.igfdbs(1)].lelljn();
                    // Copies element by element into the codec's own array rather than keeping the
                    // caller's array, so later changes to items do not reach the codec.
                    for (uint index = (uint)fvedlp.igfdbs(0); index < count; index += (uint)fvedlp.igfdbs(1))
                        codec.hamfwq[(int)index] = items[(int)index];
                    break;
                case 8:
                    // Same count check and copy as the previous case, into hamfwo and hamfwr.
                    count = values[fvedlp.igfdbs(0)].lellje();
                    if (count == 0u)
                        break;
                    if (count > (uint)fvedlp.igfdbs(3))
                    {
                        fvdvlc.wcjgim(tiff, tiff.vpcrlo, fvedlo.igfdbp(245542), fvedlo.igfdbp(245531), Array.Empty<object>());
                        return fvedlp.igfdbs(0) != 0;
                    }

                    codec.hamfwo = (byte)count;
                    items = values[fvedlp.igfdbs(1)].lelljn();
                    for (uint index = (uint)fvedlp.igfdbs(0); index < count; index += (uint)fvedlp.igfdbs(1))
                        codec.hamfwr[(int)index] = items[(int)index];
                    break;
                case 9:
                    // Same count check and copy again, into hamfwp and hamfws.
                    count = values[fvedlp.igfdbs(0)].lellje();
                    if (count == 0u)
                        break;
                    if (count > (uint)fvedlp.igfdbs(3))
                    {
                        fvdvlc.wcjgim(tiff, tiff.vpcrlo, fvedlo.igfdbp(245542), fvedlo.igfdbp(245502), Array.Empty<object>());
                        return fvedlp.igfdbs(0) != 0;
                    }

                    codec.hamfwp = (byte)count;
                    items = values[fvedlp.igfdbs(1)].lelljn();
                    for (uint index = (uint)fvedlp.igfdbs(0); index < count; index += (uint)fvedlp.igfdbs(1))
                        codec.hamfws[(int)index] = items[(int)index];
                    break;
                default:
                    // The extra tag sets the hamfwk flag and stores two values both on the codec
                    // and in tiff.vpcrld.dueugo, keeping the two copies in step.
                    if ((int)tag != fvedlp.igfdbs(3207))
                        return base.uhhrev(tiff, tag, values);
                    codec.hamfwk = fvedlp.igfdbs(1) != 0;
                    codec.hamfwl = values[fvedlp.igfdbs(0)].lellja();
                    codec.hamfwm = values[fvedlp.igfdbs(1)].lellja();
                    tiff.vpcrld.dueugo[fvedlp.igfdbs(0)] = codec.hamfwl;
                    tiff.vpcrld.dueugo[fvedlp.igfdbs(1)] = codec.hamfwm;
                    break;
            }

            // An unknown field description makes the call return failure even though the codec
            // fields were already updated above.
            fvdvlf field = tiff.wcjgfm(tag);
            if (field == null)
                return fvedlp.igfdbs(0) != 0;
            // Records the tag's bit through wcjfzi and adds flag igfdbs(4) to vpcrlb; both happen
            // only on this success path.
            tiff.wcjfzi(field.utyonn);
            tiff.vpcrlb = tiff.vpcrlb | (fvdvlg)fvedlp.igfdbs(4);
            return fvedlp.igfdbs(1) != 0;
        }

        /// <summary>
        /// Builds a value array for a tag from the codec: one element for scalar tags, and two,
        /// count then array, for array tags, mirroring the layout uhhrev accepts. Unhandled tags go
        /// to the base.
        /// </summary>
        public override fvdvlb[] uhhrew(fvdvlc tiff, BitMiracle.LibTiff.Classic.TiffTag tag)
        {
            fvdvlp codec = tiff.vpcrli as fvdvlp;
            fvdvlb[] result = null;
            switch ((int)tag - fvedlp.igfdbs(1279))
            {
                case 0:
                    result = new fvdvlb[fvedlp.igfdbs(1)];
                    result[fvedlp.igfdbs(0)].lelliz(codec.hamfwi);
                    break;
                case 1:
                    result = new fvdvlb[fvedlp.igfdbs(1)];
                    result[fvedlp.igfdbs(0)].lelliz(codec.hamfwg);
                    break;
                case 2:
                    result = new fvdvlb[fvedlp.igfdbs(1)];
                    result[fvedlp.igfdbs(0)].lelliz(codec.hamfwh);
                    break;
                case 3:
                    result = new fvdvlb[fvedlp.igfdbs(1)];
                    result[fvedlp.igfdbs(0)].lelliz(codec.hamfwt);
                    break;
                case 4:
                case 5:
                case 6:
                    return base.uhhrew(tiff, tag);
                case 7:
                    // The array is passed as the codec holds it, with the count in the first
                    // element telling the caller how many items are meaningful.
                    result = new fvdvlb[fvedlp.igfdbs(2)];
                    result[fvedlp.igfdbs(0)].lelliz(codec.hamfwn);
                    result[fvedlp.igfdbs(1)].lelliz(codec.hamfwq);
                    break;
                case 8:
                    result = new fvdvlb[fvedlp.igfdbs(2)];
                    result[fvedlp.igfdbs(0)].lelliz(codec.hamfwo);
                    result[fvedlp.igfdbs(1)].lelliz(codec.hamfwr);
                    break;
                case 9:
                    result = new fvdvlb[fvedlp.igfdbs(2)];
                    result[fvedlp.igfdbs(0)].lelliz(codec.hamfwp);
                    result[fvedlp.igfdbs(1)].lelliz(codec.hamfws);
                    break;
                default:
                    if ((int)tag != fvedlp.igfdbs(3207))
                        return base.uhhrew(tiff, tag);
                    // udpnqq runs first when hamfwj is false, and only after it are hamfwl and
                    // hamfwm read.
                    if (!codec.hamfwj)
                        codec.udpnqq();
                    result = new fvdvlb[fvedlp.igfdbs(2)];
                    result[fvedlp.igfdbs(0)].lelliz(codec.hamfwl);
                    result[fvedlp.igfdbs(1)].lelliz(codec.hamfwm);
                    break;
            }

            return result;
        }

        /// <summary>
        /// Writes a textual listing of the codec's tags to output, emitting each entry only when
        /// tiff.wcjfzh reports that tag id.
        /// </summary>
        public override void uhhrex(fvdvlc tiff, System.IO.Stream output, fvdvky flags)
        {
            byte index;
            fvdvlp codec = tiff.vpcrli as fvdvlp;
            if (tiff.wcjfzh(fvedlp.igfdbs(116)))
                fvdvlc.wcjfys(output, fvedlo.igfdbp(245409), codec.hamfwg);

            if (tiff.wcjfzh(fvedlp.igfdbs(117)))
                fvdvlc.wcjfys(output, fvedlo.igfdbp(245379), codec.hamfwh);

            if (tiff.wcjfzh(fvedlp.igfdbs(118)))
            {
                // Array tags are written as an opening string, one formatted entry per stored item
                // up to the stored count, and a closing string.
                fvdvlc.wcjfys(output, fvedlo.igfdbp(245351));
                // The byte loop index matches the byte-typed count stored in uhhrev.
                for (index = (byte)fvedlp.igfdbs(0); index < codec.hamfwn; index = (byte)(index + fvedlp.igfdbs(1)))
                    fvdvlc.wcjfys(output, fvedlo.igfdbp(245360), codec.hamfwq[(int)index]);
                fvdvlc.wcjfys(output, fvedlo.igfdbp(245371));
            }

            if (tiff.wcjfzh(fvedlp.igfdbs(119)))
            {
                fvdvlc.wcjfys(output, fvedlo.igfdbp(245369));
                for (index = (byte)fvedlp.igfdbs(0); index < codec.hamfwo; index = (byte)(index + fvedlp.igfdbs(1)))
                    fvdvlc.wcjfys(output, fvedlo.igfdbp(245360), codec.hamfwr[(int)index]);
                fvdvlc.wcjfys(output, fvedlo.igfdbp(245371));
            }

            if (tiff.wcjfzh(fvedlp.igfdbs(120)))
            {
                fvdvlc.wcjfys(output, fvedlo.igfdbp(245321));
                for (index = (byte)fvedlp.igfdbs(0); index < codec.hamfwp; index = (byte)(index + fvedlp.igfdbs(1)))
                    fvdvlc.wcjfys(output, fvedlo.igfdbp(245360), codec.hamfws[(int)index]);
                fvdvlc.wcjfys(output, fvedlo.igfdbp(245371));
            }

            if (tiff.wcjfzh(fvedlp.igfdbs(121)))
                fvdvlc.wcjfys(output, fvedlo.igfdbp(245337), codec.hamfwi);

            if (tiff.wcjfzh(fvedlp.igfdbs(41)))
                fvdvlc.wcjfys(output, fvedlo.igfdbp(245288), codec.hamfwt);
        }
    }

    /// <summary>
    /// Error adapter bound to one codec: text from lirxqz is forwarded to fvdvlc's reporting
    /// methods with the codec's tiff object and its vpcrlo client data.
    /// </summary>
    internal sealed class fvdvmk : fvdvib
    {
        private fvdvlp codec;
        public fvdvmk(fvdvlp owner)
        {
            codec = owner;
        }

        /// <summary>
        /// Fatal path: reports the message through wcjgim, calls fbkqrs on codec.hamfwu, then
        /// throws a System.Exception with the same text, so control never returns normally.
        /// </summary>
        public override void uvupcu()
        {
            string message = lirxqz();
            fvdvlc tiff = codec.udpnqf();
            object clientData = codec.udpnqf().vpcrlo;
            string module = fvedlo.igfdbp(245252);
            string format = fvedlo.igfdbp(245260);
            object[] arguments = new object[fvedlp.igfdbs(1)];
            arguments[fvedlp.igfdbs(0)] = message;
            fvdvlc.wcjgim(tiff, clientData, module, format, arguments);
            codec.hamfwu.fbkqrs();
            throw new System.Exception(message);
        }

        /// <summary>
        /// Non-fatal path: reports through wcjgiq and returns normally, letting processing
        /// continue.
        /// </summary>
        public override void uvupcv()
        {
            string message = lirxqz();
            fvdvlc tiff = codec.udpnqf();
            object clientData = codec.udpnqf().vpcrlo;
            string module = fvedlo.igfdbp(245264);
            string format = fvedlo.igfdbp(245272);
            object[] arguments = new object[fvedlp.igfdbs(1)];
            arguments[fvedlp.igfdbs(0)] = message;
            fvdvlc.wcjgiq(tiff, clientData, module, format, arguments);
        }
    }

    /// <summary>
    /// Data-source adapter with no data: the constructor sets an empty source through osoosv, and
    /// requests to skip or to supply more data are reported as errors through wcjgim.
    /// </summary>
    internal sealed class fvdvml : fvdvjd
    {
        private fvdvlp codec;
        public fvdvml(fvdvlp owner)
        {
            osoosv(null, fvedlp.igfdbs(0));
            codec = owner;
        }

        public override void ulegce()
        {
        }

        /// <summary>
        /// A skip request moves nothing; it only reports the error and returns.
        /// </summary>
        public override void osoosy(int count)
        {
            fvdvlc tiff = codec.udpnqf();
            fvdvlc.wcjgim(tiff, tiff.vpcrlo, fvedlo.igfdbp(245185), fvedlo.igfdbp(245193), Array.Empty<object>());
        }

        /// <summary>
        /// Reports the error and returns the bool from igfdbs(0), the same result the tag setter
        /// gives on its error paths.
        /// </summary>
        public override bool osoosz(fvdvie source, int desired)
        {
            fvdvlc tiff = codec.udpnqf();
            fvdvlc.wcjgim(tiff, tiff.vpcrlo, fvedlo.igfdbp(245208), fvedlo.igfdbp(245152), Array.Empty<object>());
            return fvedlp.igfdbs(0) != 0;
        }

        public override void osoota()
        {
        }
    }

    /// <summary>
    /// Reads the executing assembly's version string on first access and caches it in a static
    /// field. There is no lock, so concurrent first reads may each compute it.
    /// </summary>
    internal sealed class fvdvmm
    {
        private static string version;
        public static string mdctux
        {
            get
            {
                if (version == null)
                {
                    version = Assembly.GetExecutingAssembly().GetName().Version.ToString();
                    if (version == null)
                        version = string.Empty;
                }

                return version;
            }
        }
    }

    /// <summary>
    /// String-in, string-out crypto helpers: key, IV, salt and ciphertext strings are decoded with
    /// fvdvpt.avtlql, and binary results are encoded with fvdvpt.avtlqe, so both ends must use that
    /// encoding.
    /// </summary>
    internal sealed class fvdvmo
    {
        public static string eckios(string password, string salt)
        {
            byte[] passwordBytes = Encoding.UTF8.GetBytes(password);
            fvdwvd digest = new fvdwvd();
            fvdwrq generator = new fvdwrq((fvdwca)digest);
            // The UTF-8 password bytes, the decoded salt and the count from igfdbs(1278)
            // initialize a generator over the fvdwvd digest.
            generator.ybuccg(passwordBytes, fvdvpt.avtlql(salt), fvedlp.igfdbs(1278));
            // The requested output length is the digest's yykprz() value times igfdbs(4), and the
            // resulting key bytes are encoded as the returned string.
            return fvdvpt.avtlqe(((fvdwmx)generator.ybucck(digest.yykprz() * fvedlp.igfdbs(4))).naofff());
        }

        public static string eckiot(string cipherText, string key, string iv)
        {
            // Decrypts with a cipher set up for decryption and reads the output as UTF-8; key and
            // iv must match those passed to eckiou.
            byte[] plainBytes = CreateCipher(fvedlp.igfdbs(0) != 0, key, iv).yrtdur(fvdvpt.avtlql(cipherText));
            return Encoding.UTF8.GetString(plainBytes, fvedlp.igfdbs(0), plainBytes.Length);
        }

        public static string eckiou(string plainText, string key, string iv)
        {
            // Encrypts the UTF-8 bytes of plainText and encodes the cipher output with avtlqe, the
            // form eckiot decodes.
            return fvdvpt.avtlqe(CreateCipher(fvedlp.igfdbs(1) != 0, key, iv).yrtdur(Encoding.UTF8.GetBytes(plainText)));
        }

        public static string eckiov(int length)
        {
            byte[] bytes = new byte[length];
            // Fills the buffer from the generator returned by fvdvtb.cjfyja; a length of zero
            // encodes an empty array, and a negative length throws when the array is allocated.
            fvdvtb.cjfyja(fvedlo.igfdbp(245175), fvedlp.igfdbs(1) != 0).NextBytes(bytes);
            return fvdvpt.avtlqe(bytes);
        }

        private static fvdwbs CreateCipher(bool forEncryption, string key, string iv)
        {
            // Composes fvdwod from fvdwoy over fvdwtg together with fvdwob, then initializes it
            // for the requested direction.
            fvdwbs cipher = new fvdwod(new fvdwoy(new fvdwtg()), new fvdwob());
            fvdwmx keyParameter = new fvdwmx(fvdvpt.avtlql(key));
            fvdwbw parameters;
            // An IV is attached only when iv is non-null and at least igfdbs(1) characters long;
            // otherwise the key parameter is used alone.
            if (iv != null && iv.Length >= fvedlp.igfdbs(1))
                parameters = new fvdwnf(keyParameter, fvdvpt.avtlql(iv));
            else
                parameters = keyParameter;

            cipher.yrtdum(forEncryption, parameters);
            return cipher;
        }
    }

    /// <summary>
    /// Groups named integer constants and a static int array for use by other code.
    /// </summary>
    internal sealed class fvdvmp
    {
        public const int vilxrk = 100000;
        public const int vilxrl = 258;
        public const int vilxrm = 23;
        public const int vilxrn = 0;
        public const int vilxro = 1;
        public const int vilxrp = 6;
        public const int vilxrq = 50;
        public const int vilxrr = 4;
        public const int vilxrs = 18002;
        public const int vilxrt = 20;
        public static readonly int[] vilxru;
    }
}
