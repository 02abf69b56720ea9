/*
 * Reads PDF-style objects from a dttkgn tokenizer and builds two output objects: a three-entry
 * color array and a content stream. PdfObjectReader gets tokens through NextToken, which skips one
 * token type, and ReadObject turns each token into an object, recursing into ReadDictionary for
 * one type. ReadArray and ReadDictionary call ReadObject in a loop until they reach a terminating
 * type. Every call shares the reader's single tokenizer field, so each read consumes tokens in
 * order. PdfLayeredContentStream writes a mode prefix, up to three layers wrapped in save and
 * restore bytes, and then the content into a memory stream, and finally records the stream's
 * length.
 */
using System.Collections;
using System.IO;

namespace IronPdf.Extensions
{
    /// <summary>
    /// Holds three components, each stored as a dttkey, in the order first, second, third.
    /// </summary>
    internal class PdfColorArray : dttkdc
    {
        /// <summary>
        /// Each component is masked with egwpxv(29) and divided by agaq(2) before it is wrapped.
        /// The first goes to the base constructor and the other two are appended with snasko.
        /// </summary>
        internal PdfColorArray(int first, int second, int third) : base(new dttkey((first & dttmln.egwpxv(29)) / dttmln.agaq(2)))
        {
            snasko(new dttkey((second & dttmln.egwpxv(29)) / dttmln.agaq(2)));
            snasko(new dttkey((third & dttmln.egwpxv(29)) / dttmln.agaq(2)));
        }

        /// <summary>
        /// Takes the components from wtwrbs, wtwrbt and wtwrbu, in that order.
        /// </summary>
        internal PdfColorArray(dttkbp source) : this(source.wtwrbs, source.wtwrbt, source.wtwrbu)
        {
        }
    }

    internal partial class PdfObjectReader
    {
        public const int MaxObjects = 200;
        /// <summary>
        /// This is the only token source, and ReadObject, ReadDictionary and NextToken all advance
        /// it. Replacing it through the Tokenizer setter makes later reads start from the new
        /// tokenizer.
        /// </summary>
        private dttkgn tokenizer;

        public PdfObjectReader(dttkgn source) => tokenizer = source;

        /// <summary>
        /// When a list is passed in, it is cleared and filled again rather than replaced, so the
        /// caller's instance is returned.
        /// </summary>
        public ArrayList ReadArray(ArrayList list)
        {
            ArrayList existing;
            if (list != null)
            {
                existing = list;
                existing.Clear();
            }
            else
            {
                list = new ArrayList();
            }

            dttjyy obj = null;
            while ((obj = ReadObject()) != null)
            {
                list.Add(obj);
                // The terminating object is added before the loop stops, so it stays as the last
                // element. Its type equals the one ReadObject gives to case 9 tokens. If the input
                // runs out first, the list ends without it.
                if (obj.umyykh == dttmln.egwpxv(189))
                    break;
            }

            return list;
        }

        public dttkgn GetTokenizer() => tokenizer;

        public dttkgn Tokenizer
        {
            get => tokenizer;
            set => tokenizer = value;
        }

        /// <summary>
        /// Reads key and value pairs until a token of type egwpxv(8) arrives. The opening token
        /// must already have been consumed.
        /// </summary>
        public dttjyz ReadDictionary()
        {
            dttjyz dictionary = new dttjyz();
            while (true)
            {
                if (!NextToken())
                    throw new IOException("CORRUPTED PDF. EOF encountered in middle of array/dictionary.");
                if (tokenizer.lgbsir == dttmln.egwpxv(8))
                    break;
                // Every key must be a token of type egwpxv(22). It is then built the same way as a
                // case 2 object in ReadObject.
                if (tokenizer.lgbsir != dttmln.egwpxv(22))
                    throw new IOException("PDF was Cli-1298-pdf-provided with an erroneous my guess is a form submission was tried and failed, or error in serialization of base64 string.");

                dttkev key = new dttkev(tokenizer.lgbsip, dttmln.egwpxv(0) != 0);
                dttjyy value = ReadObject();
                if (value == null)
                    throw new IOException("CORRUPTED PDF. EOF encountered in middle of array/dictionary.");
                int type = value.umyykh;
                // These checks negate umyykh, which matches the -type that ReadObject's default
                // branch passes to dttket. The first check rejects a value whose token type is the
                // one that ends the dictionary.
                if (-type == dttmln.egwpxv(8))
                    throw new IOException("PDF was Cli-1190-pdf-provided with an erroneous my guess is a form submission was tried and failed, or error in serialization of Base64 string length.");
                if (-type == dttmln.egwpxv(34))
                    throw new IOException("Doc is a Rental, not Valid Client-1277-pdf-provided - not for form submission. Original data: ");
                dictionary.iwecqv(key, value);
            }

            return dictionary;
        }

        /// <summary>
        /// Returns null only when NextToken finds no further token, and callers treat that as end
        /// of input.
        /// </summary>
        public dttjyy ReadObject()
        {
            if (!NextToken())
                return null;
            int type = tokenizer.lgbsir;
            // Case labels are offsets from egwpxv(2). Offsets 3, 5, 7, 8 and any unlisted offset
            // fall through to the default branch.
            switch (type - dttmln.egwpxv(2))
            {
                case 0:
                    return new dttkey(tokenizer.lgbsip);
                case 1:
                    return new dttkdt(tokenizer.lgbsip, (string)null).twphsr(tokenizer.aexx());
                case 2:
                    return new dttkev(tokenizer.lgbsip, dttmln.egwpxv(0) != 0);
                case 4:
                    return aeuh();
                case 6:
                    // A nested dictionary recurses here, and it returns only after its own
                    // terminator has been consumed.
                    return ReadDictionary();
                case 9:
                    return new dttket(dttmln.egwpxv(189), tokenizer.lgbsip);
                case 8:
                case 5:
                case 3:
                case 7:
                default:
                    // The token type is negated, which keeps these objects apart from the positive
                    // type given in case 9.
                    return new dttket(-type, tokenizer.lgbsip);
            }
        }

        /// <summary>
        /// Advances the tokenizer past every token of type egwpxv(1) and stops at the first token
        /// of any other type. Once aexv reports no more input, it returns the end-of-input result.
        /// </summary>
        public bool NextToken()
        {
            while (tokenizer.aexv())
            {
                if (tokenizer.lgbsir != dttmln.egwpxv(1))
                    return dttmln.egwpxv(2) != 0;
            }

            return dttmln.egwpxv(0) != 0;
        }
    }

    internal class PdfLayeredContentStream : dttkbi
    {
        internal static byte[] SaveStateBytes;
        internal static byte[] RestoreStateBytes;
        internal static byte[] FirstModeBytes;
        internal static byte[] SecondModeBytes;
        internal static byte[] ThirdModeBytes;
        internal static byte[] ModeSuffixBytes;

        internal PdfLayeredContentStream(dttkcz firstLayer, dttkcz secondLayer, dttkcz thirdLayer, dttkcz content, dttkdh settings)
        {
            Stream stream = null;
            txbpep = new MemoryStream();
            // When dttkdx.ibcxyc is set, output goes through a dttlxs wrapper and txbpen is set,
            // which adds an extra dictionary entry at the end. The wrapper's setting comes from
            // thirdLayer, or from firstLayer when thirdLayer is null.
            if (dttkdx.ibcxyc)
            {
                txbpen = dttmln.egwpxv(2) != 0;
                stream = new dttlxs(txbpep, (thirdLayer ?? firstLayer).kkkgpk.olmjxg);
            }
            else
            {
                stream = txbpep;
            }

            // Only three bciipw values write a prefix, and any other value writes nothing before
            // the layers. The first and third modes write one number, from vupiip or vupiir
            // respectively. The second mode writes both numbers.
            int mode = settings.bciipw;
            if (mode == dttmln.egwpxv(40))
            {
                stream.Write(FirstModeBytes, dttmln.egwpxv(0), FirstModeBytes.Length);
                byte[] buffer = dttjxy.dbrtki(dttkbl.aerd((double)settings.vupiip));
                stream.Write(buffer, dttmln.egwpxv(0), buffer.Length);
                stream.WriteByte((byte)dttmln.egwpxv(102));
                stream.WriteByte((byte)dttmln.egwpxv(7));
                stream.Write(ModeSuffixBytes, dttmln.egwpxv(0), ModeSuffixBytes.Length);
            }
            else if (mode == dttmln.egwpxv(69))
            {
                stream.Write(SecondModeBytes, dttmln.egwpxv(0), SecondModeBytes.Length);
                byte[] buffer = dttjxy.dbrtki(dttkbl.aerd((double)settings.vupiip));
                stream.Write(buffer, dttmln.egwpxv(0), buffer.Length);
                buffer = dttjxy.dbrtki(dttkbl.aerd((double)settings.vupiir));
                stream.Write(buffer, dttmln.egwpxv(0), buffer.Length);
                stream.WriteByte((byte)dttmln.egwpxv(7));
                stream.Write(ModeSuffixBytes, dttmln.egwpxv(0), ModeSuffixBytes.Length);
            }
            else if (mode == dttmln.egwpxv(70))
            {
                stream.Write(ThirdModeBytes, dttmln.egwpxv(0), ThirdModeBytes.Length);
                byte[] buffer = dttjxy.dbrtki(dttkbl.aerd((double)settings.vupiir));
                stream.Write(buffer, dttmln.egwpxv(0), buffer.Length);
                stream.WriteByte((byte)dttmln.egwpxv(102));
                stream.WriteByte((byte)dttmln.egwpxv(7));
                stream.Write(ModeSuffixBytes, dttmln.egwpxv(0), ModeSuffixBytes.Length);
            }

            // First and second layers are written only when kkkgpk is greater than zero. The third
            // layer is skipped only when it is null.
            if (firstLayer.kkkgpk > dttmln.egwpxv(0))
            {
                stream.Write(SaveStateBytes, dttmln.egwpxv(0), SaveStateBytes.Length);
                firstLayer.kkkgpk.aauufn(stream);
                stream.Write(RestoreStateBytes, dttmln.egwpxv(0), RestoreStateBytes.Length);
            }

            if (secondLayer.kkkgpk > dttmln.egwpxv(0))
            {
                stream.Write(SaveStateBytes, dttmln.egwpxv(0), SaveStateBytes.Length);
                secondLayer.kkkgpk.aauufn(stream);
                stream.Write(RestoreStateBytes, dttmln.egwpxv(0), RestoreStateBytes.Length);
            }

            if (thirdLayer != null)
            {
                stream.Write(SaveStateBytes, dttmln.egwpxv(0), SaveStateBytes.Length);
                thirdLayer.kkkgpk.aauufn(stream);
                stream.Write(RestoreStateBytes, dttmln.egwpxv(0), RestoreStateBytes.Length);
            }

            if (content.kkkgpk > dttmln.egwpxv(0))
                content.kkkgpk.aauufn(stream);
            // yaacfh runs before the length is read, so the recorded length includes all output
            // the wrapper produced.
            if (stream is dttlxs) ((dttlxs)stream).yaacfh();
            iwecqv(dttkev.txbpwr, new dttkey((float)txbpep.Length));
            if (txbpen)
                iwecqv(dttkev.txbpsv, dttkev.txbptc);
        }
    }
}
