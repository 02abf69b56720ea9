/*
 * Parses tokens from a character source into token objects, and builds a page content stream from
 * several layers. PdfObjectReader reads the current kind and text from its source, and ReadToken
 * chooses a token type by kind, recursing into ReadArray and ReadDictionary, which call ReadToken
 * again for each element. PageContentStream writes an optional prefix that depends on rotation,
 * then the layers, into a memory stream, optionally through a wrapping stream. It then records the
 * byte length as an entry on itself; its static byte arrays are filled once by its static
 * constructor.
 */
using System.Collections;
using System.IO;
namespace IronPdf.Extensions
{
    /// <summary>
    /// Reads PDF objects (tokens, arrays and dictionaries) from a character source.
    /// </summary>
    internal sealed class PdfObjectReader
    {
        public const int DefaultLimit = 200;
        /// <summary>
        /// Every read method inspects this source's current kind (bawskb) and text (bawska);
        /// GetReader and Reader hand out this same object.
        /// </summary>
        private fvdyrv reader;
        /// <summary>
        /// Creates a reader over the given character source.
        /// </summary>
        /// <param name="source">The source providing character data.</param>
        public PdfObjectReader(fvdyrv source) { reader = source; }
        public fvdyrv GetReader()
        {
            return reader;
        }
        /// <summary>
        /// Skips separator characters; returns false when the data ends.
        /// </summary>
        /// <returns></returns>
        public bool MoveToNextToken()
        {
            // Only reader.lgpkmd is called in the loop, so it must advance the source for the loop
            // to end; tokens whose kind equals igfdbs(13) are passed over, and the first other
            // kind is left current for the caller.
            while (true)
            {
                if (reader.lgpkmd())
                {
                    int p = reader.bawskb;
                    int q = fvedlp.igfdbs(13);
                    if (p != q)
                    {
                        return (fvedlp.igfdbs(1) != 0);
                    }
                }
                else
                {
                    // Callers treat this result as end of data, so ReadToken then returns null.
                    return fvedlp.igfdbs(0) != 0;
                }
            }
        }
        /// <summary>
        /// Reads tokens into the list until the data ends or an end marker token is read.
        /// </summary>
        /// <returns></returns>
        public System.Collections.ArrayList ReadAll(System.Collections.ArrayList tokens)
        {
            // A passed list is cleared and reused, losing earlier contents; a null list is
            // replaced by a new one, which is returned.
            if (tokens == null)
                tokens = new System.Collections.ArrayList();
            else
                tokens.Clear();
            fvdyqb token = null;
            while ((token = ReadToken()) != null)
            {
                tokens.Add(token);
                // The stopping token is added before this check, so it ends up last in the list;
                // ReadToken produces this kind for offset 9 in its switch.
                if (token.mrecwz == fvedlp.igfdbs(1556))
                    break;
            }
            return tokens;
        }
        /// <summary>
        /// Reads the elements of an array up to its closing token.
        /// </summary>
        public fvdyog ReadArray()
        {
            fvdyog result = new fvdyog();
            while (true)
            {
                fvdyqb token = ReadToken();
                // Running out of data before the closing token throws rather than returning a
                // partial array.
                if (token == null)
                {
                    throw new System.IO.IOException();
                }
                int kind = token.mrecwz;
                // ReadToken's default case stores kinds negated, so negating mrecwz recovers the
                // source kind: the first test is the array's closing kind, and the second is the
                // kind that ReadDictionary treats as its own close.
                if (-kind == fvedlp.igfdbs(32))
                {
                    return result;
                }
                if (-kind == fvedlp.igfdbs(4))
                {
                    throw new System.IO.IOException(fvedlo.igfdbp(520671));
                }
                result.sdevce(token);
            }
        }
        /// <summary>
        /// Read the next dictionary of a PDF file.
        /// </summary>
        public fvdyoz ReadDictionary()
        {
            fvdyoz result = new fvdyoz();
            while (true)
            {
                if (!MoveToNextToken())
                {
                    throw new System.IO.IOException(fvedlo.igfdbp(520623));
                }
                // After MoveToNextToken, the key is taken straight from the current text without
                // ReadToken, so each entry must start with kind igfdbs(3); any other kind except
                // the closing one throws.
                int @char = reader.bawskb;
                if (@char == fvedlp.igfdbs(4))
                {
                    break;
                }
                if (reader.bawskb != fvedlp.igfdbs(3))
                {
                    throw new System.IO.IOException(fvedlo.igfdbp(520583));
                }
                fvdypw key = new fvdypw(reader.bawska, fvedlp.igfdbs(0) != 0);
                fvdyqb token = ReadToken();
                if (token == null)
                {
                    throw new System.IO.IOException(fvedlo.igfdbp(520623));
                }
                // A value that is itself a dictionary or array closer leaves the entry without a
                // value, so both throw; a null value means the data ended inside the dictionary.
                int T = token.mrecwz;
                if (-T == fvedlp.igfdbs(4))
                {
                    throw new System.IO.IOException(fvedlo.igfdbp(520545));
                }
                if (-T == fvedlp.igfdbs(32))
                {
                    throw new System.IO.IOException(fvedlo.igfdbp(520561));
                }
                result.ylsslt(key, token);
            }
            return result;
        }
        /// <summary>
        /// Reads the next token from the file.
        /// </summary>
        /// <returns></returns>
        public fvdyqb ReadToken()
        {
            if (!MoveToNextToken())
            {
                return null;
            }
            int @char = reader.bawskb;
            // Kinds are matched by their offset from igfdbs(1). Offsets 6 and 4 recurse into a
            // nested dictionary or array, 1 applies gwdvui to lgpkmb's result, 2 builds a key as
            // ReadDictionary does, 0 wraps the text in fvdypz, and 9 yields ReadAll's stopping
            // token.
            switch (@char - fvedlp.igfdbs(1))
            {
                case 6:
                    return ReadDictionary();
                case 4:
                    return ReadArray();
                case 1:
                    return new fvdyrh(reader.bawska, null).gwdvui(reader.lgpkmb());
                case 2:
                    return new fvdypw(reader.bawska, fvedlp.igfdbs(0) != 0);
                case 0:
                    return new fvdypz(reader.bawska);
                case 9:
                    return new fvdypu(fvedlp.igfdbs(1556), reader.bawska);
                default:
                    // For a raw kind k, the token stores -k, and callers compare -mrecwz with raw
                    // kinds to detect closers.
                    return new fvdypu(-@char, reader.bawska);
            }
        }
        /// <summary>
        /// A new source set between calls redirects all later reads, since the source is the only
        /// state kept.
        /// </summary>
        public fvdyrv Reader { get => reader; set => reader = value; }
    }
    /// <summary>
    /// A page content stream built from several content layers, optionally compressed,
    /// preceded by an orientation transform that depends on the page rotation.
    /// </summary>
    internal sealed class PageContentStream : fvdyrg
    {
        internal static byte[] SectionEnd;
        internal static byte[] SecondOrientation;
        internal static byte[] ThirdOrientation;
        internal static byte[] FirstOrientation;
        internal static byte[] MatrixSuffix;
        internal static byte[] SectionStart;
        /// <summary>
        /// firstLayer, secondLayer and lastLayer are dereferenced without checks, so they must be
        /// non-null; thirdLayer may be null.
        /// </summary>
        internal PageContentStream(fvdyon firstLayer, fvdyon secondLayer, fvdyon thirdLayer, fvdyon lastLayer, fvdyhf page) : base()
        {
            byte[] bib = default;
            System.IO.Stream os = null;
            rpzacg = new System.IO.MemoryStream();
            // When pxytmc is false, bytes pass through an fvdyff wrapper configured from
            // thirdLayer's xmoezf, or firstLayer's if thirdLayer is null, and rpzacb is set so
            // that an extra entry is added at the end.
            if (!fvdyfx.pxytmc)
            {
                rpzacb = fvedlp.igfdbs(1) != 0;
                os = new fvdyff(rpzacg, (thirdLayer ?? firstLayer).xmoezf.utbcwh);
            }
            else
                os = rpzacg;
            // Only three rotation values write a prefix. Each writes its own leading bytes, then
            // vxrybm and/or vxrybl as formatted text with single separator bytes in a
            // branch-specific order, then MatrixSuffix.
            int rotation = page.lvpwro;
            if (rotation == fvedlp.igfdbs(44))
            {
                os.Write(FirstOrientation, fvedlp.igfdbs(0), FirstOrientation.Length);
                bib = fvdyfz.xkbtls(fvdymt.kvyauu(page.vxrybm));
                os.Write(bib, fvedlp.igfdbs(0), bib.Length);
                os.WriteByte((byte)fvedlp.igfdbs(36));
                os.WriteByte((byte)fvedlp.igfdbs(103));
                os.Write(MatrixSuffix, fvedlp.igfdbs(0), MatrixSuffix.Length);
            }
            else if (rotation == fvedlp.igfdbs(173))
            {
                os.Write(SecondOrientation, fvedlp.igfdbs(0), SecondOrientation.Length);
                bib = fvdyfz.xkbtls(fvdymt.kvyauu(page.vxrybl));
                os.Write(bib, fvedlp.igfdbs(0), bib.Length);
                os.WriteByte((byte)fvedlp.igfdbs(36));
                bib = fvdyfz.xkbtls(fvdymt.kvyauu(page.vxrybm));
                os.Write(bib, fvedlp.igfdbs(0), bib.Length);
                os.Write(MatrixSuffix, fvedlp.igfdbs(0), MatrixSuffix.Length);
            }
            else if (rotation == fvedlp.igfdbs(172))
            {
                os.Write(ThirdOrientation, fvedlp.igfdbs(0), ThirdOrientation.Length);
                os.WriteByte((byte)fvedlp.igfdbs(103));
                os.WriteByte((byte)fvedlp.igfdbs(36));
                bib = fvdyfz.xkbtls(fvdymt.kvyauu(page.vxrybl));
                os.Write(bib, fvedlp.igfdbs(0), bib.Length);
                os.Write(MatrixSuffix, fvedlp.igfdbs(0), MatrixSuffix.Length);
            }
            // The first and second layers are written only when xmoeyz is positive, each wrapped
            // in SectionStart and SectionEnd.
            if (firstLayer.xmoeyz > fvedlp.igfdbs(0))
            {
                os.Write(SectionStart, fvedlp.igfdbs(0), SectionStart.Length);
                firstLayer.xmoezc.kvyauz(os);
                os.Write(SectionEnd, fvedlp.igfdbs(0), SectionEnd.Length);
            }
            if (secondLayer.xmoeyz > fvedlp.igfdbs(0))
            {
                os.Write(SectionStart, fvedlp.igfdbs(0), SectionStart.Length);
                secondLayer.xmoezc.kvyauz(os);
                os.Write(SectionEnd, fvedlp.igfdbs(0), SectionEnd.Length);
            }
            // The third layer is written whenever present, even if its xmoeyz is zero.
            if (thirdLayer != null)
            {
                os.Write(SectionStart, fvedlp.igfdbs(0), SectionStart.Length);
                thirdLayer.xmoezc.kvyauz(os);
                os.Write(SectionEnd, fvedlp.igfdbs(0), SectionEnd.Length);
            }
            // The last layer gets no section markers.
            if (lastLayer.xmoeyz > fvedlp.igfdbs(0))
            {
                lastLayer.xmoezc.kvyauz(os);
            }
            // mikfdh runs before rpzacg.Length is read, so anything the wrapper still writes is
            // counted in the length.
            if (os is fvdyff)
            {
                ((fvdyff)os).mikfdh();
            }
            // The length is the byte count of the memory stream as written through any wrapper,
            // not the sum of the layer sizes.
            this.ylsslt(fvdypw.rpyznu, new fvdypz((float)rpzacg.Length));
            if (rpzacb)
            {
                this.ylsslt(fvdypw.rpyzjq, fvdypw.rpyzkf);
            }
        }
        /// <summary>
        /// Runs before the first instance is built, so every array is set before the constructor
        /// writes it.
        /// </summary>
        static PageContentStream()
        {
            SectionEnd = fvdyfz.xkbtls(fvedlo.igfdbp(520514));
            FirstOrientation = fvdyfz.xkbtls(fvedlo.igfdbp(520482));
            SecondOrientation = fvdyfz.xkbtls(fvedlo.igfdbp(520516));
            ThirdOrientation = fvdyfz.xkbtls(fvedlo.igfdbp(520529));
            MatrixSuffix = fvdyfz.xkbtls(fvedlo.igfdbp(520543));
            SectionStart = fvdyfz.xkbtls(fvedlo.igfdbp(520519));
        }
    }
}
