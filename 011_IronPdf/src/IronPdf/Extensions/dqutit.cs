/*
 * Buffers content from a dquteg source and writes it to a stream as a token-delimited object. The
 * object has an optional header with a filter token, then a body of kind, dimension, scale and box
 * entries, then the data as either a length-prefixed raw block or hex text, and then closing
 * tokens. The constructor checks the content kind and reads all chunks up front through
 * ReadContent, so later writes only replay dataChunks. oxdaoz and oxdapa may change the filter
 * choice and standalone mode before ysifim runs, and flags from ambcag.ilsfcs() decide which
 * optional entries and which data encoding ysifim emits.
 */
using System.IO;

namespace IronPdf.Extensions
{
    /// <summary>
    /// Derives from dqutgm, whose ambcaf, ambcae and ambcac tokens and xgvapl number writer ysifim
    /// uses unqualified.
    /// </summary>
    internal sealed class dqutit : dqutgm
    {
        private static readonly byte[] BodyPrefix;

        private static readonly byte[] LengthKey;

        private static readonly byte[] Separator;

        private static readonly byte[] DimensionsKey;

        private static readonly byte[] PrimaryKindEntry;

        private static readonly byte[] SecondaryKindEntry;

        private static readonly byte[] SecondBoxPrefix;

        private static readonly byte[] FirstBoxPrefix;

        private static readonly byte[] ScaleKey;

        private static readonly byte[] ScaleSeparator;

        private static readonly byte[] BodySuffix;

        private static readonly byte[] TertiaryKindEntry;

        /// <summary>
        /// Table read two bytes at a time by WriteHexContent, at an offset of twice the masked
        /// input byte.
        /// </summary>
        public static readonly byte[] ambckm;

        /// <summary>
        /// Selects which header token ysifim writes when standalone is set; it starts as
        /// source.xsfxnz and oxdaoz can replace it.
        /// </summary>
        private int filterKind;

        private readonly float sourceHeight;

        /// <summary>
        /// Content buffered once by ReadContent; GetContentLength sums these arrays and both data
        /// paths in ysifim replay them in order, so the written length matches the written bytes
        /// only while the arrays stay unchanged.
        /// </summary>
        private readonly byte[][] dataChunks;

        private readonly int contentKind;

        private readonly float targetHeight;

        private readonly float targetWidth;

        /// <summary>
        /// False unless oxdapa sets it; when true, ysifim adds the dqutgu.ambcba header with a
        /// filter token and the dqutgt.ambcax trailer.
        /// </summary>
        private bool standalone;

        private readonly float sourceWidth;

        public dqutit(dqutje owner, dquteg source)
            : base(owner)
        {
            // contentKind is assigned before ReadContent runs because ReadContent branches on it
            // to choose the source and the prefix to skip.
            contentKind = source.xsfxot;
            // Only five kind codes are accepted; any other code aborts construction with dqutds
            // before any content is read.
            if (contentKind != dquyjj.rdaihh(1) &&
                contentKind != dquyjj.rdaihh(2) &&
                contentKind != dquyjj.rdaihh(32) &&
                contentKind != dquyjj.rdaihh(13) &&
                contentKind != dquyjj.rdaihh(3))
            {
                throw new dqutds(dquyji.rdaihe(512693));
            }

            filterKind = source.xsfxnz;
            dataChunks = ReadContent(source);
            targetHeight = source.xsfxou;
            sourceHeight = source.bcrniv;
            sourceWidth = source.uguhqy;
            targetWidth = source.xsfxov;
        }

        private byte[][] ReadContent(dquteg source)
        {
            // num counts skipped bytes, and num2 is the prefix length dropped for one kind from
            // both the array source and the stream source.
            var num = dquyjj.rdaihh(0);
            var num2 = dquyjj.rdaihh(85);
            var buffer = new BufferListOutputStream();
            try
            {
                // One kind takes its bytes from dqutsn.dswqcj instead of from xsfxos or the xsfxph
                // stream.
                if (contentKind == dquyjj.rdaihh(13))
                {
                    buffer.wunovm(dqutsn.dswqcj(source));
                }
                else
                {
                    var array = source.xsfxos;
                    // An in-memory array takes precedence over the stream source.
                    if (array != null)
                    {
                        if (contentKind == dquyjj.rdaihh(32))
                        {
                            // Copies the array without its first num2 bytes, while the other kinds
                            // keep the whole array.
                            buffer.Write(array, num2, array.Length - num2);
                        }
                        else
                        {
                            buffer.wunovm(array);
                        }
                    }
                    else
                    {
                        var stream = dqutdh.bnendl(source.xsfxph);
                        if (contentKind == dquyjj.rdaihh(32))
                        {
                            // A stream cannot be offset like an array, so the prefix is consumed
                            // one ReadByte at a time; a failed check throws IOException.
                            for (; num < num2; num += dquyjj.rdaihh(1))
                            {
                                if (stream.ReadByte() < dquyjj.rdaihh(0))
                                {
                                    throw new IOException(dquyji.rdaihe(512749));
                                }
                            }
                        }

                        // Copies the remainder of the stream into the buffer before disposing the
                        // stream.
                        buffer.wunovs(stream);
                        stream.Dispose();
                    }
                }

                // The chunk array from wunovr becomes dataChunks.
                return buffer.wunovr();
            }
            catch (IOException ex)
            {
                // IO failures from any branch surface as dqutds carrying only the original
                // message.
                throw new dqutds(ex.Message);
            }
        }

        private int GetContentLength()
        {
            // Adds up all chunk lengths; for example, chunks of 3 and 5 bytes add 8 to the
            // starting value.
            var i = dquyjj.rdaihh(0);
            for (var num = dquyjj.rdaihh(0);
                 num < dataChunks.Length;
                 num += dquyjj.rdaihh(1))
            {
                i += dataChunks[num].Length;
            }

            return i;
        }

        private void WriteHexContent(Stream output)
        {
            // num counts input bytes on the current output line across chunk boundaries, so a new
            // chunk does not start a new line.
            var num = dquyjj.rdaihh(0);
            for (var i = dquyjj.rdaihh(0);
                 i < dataChunks.Length;
                 i += dquyjj.rdaihh(1))
            {
                var array = dataChunks[i];
                for (var num2 = dquyjj.rdaihh(0);
                     num2 < array.Length;
                     num2 += dquyjj.rdaihh(1))
                {
                    // Each input byte becomes two table bytes; a masked value v reads ambckm
                    // entries 2v and 2v+1.
                    output.Write(ambckm,
                        (array[num2] & dquyjj.rdaihh(25)) * dquyjj.rdaihh(2),
                        dquyjj.rdaihh(2));
                    num += dquyjj.rdaihh(1);
                    // When the per-line count reaches its limit, the single delimiter byte is
                    // written and the count restarts.
                    if (num == dquyjj.rdaihh(43))
                    {
                        output.WriteByte((byte)dquyjj.rdaihh(14));
                        num = dquyjj.rdaihh(0);
                    }
                }
            }

            // A partly filled last line is ended with the same delimiter byte.
            if (num > dquyjj.rdaihh(0))
            {
                output.WriteByte((byte)dquyjj.rdaihh(14));
            }
        }

        /// <summary>
        /// Replaces the filter choice, which ysifim reads only when standalone is set.
        /// </summary>
        public void oxdaoz(int value)
        {
            filterKind = value;
        }

        public void oxdapa(bool value)
        {
            standalone = value;
        }

        public override void ysifim(Stream chup)
        {
            var writeHeader = standalone;
            if (writeHeader)
            {
                chup.Write(dqutgu.ambcba,
                    dquyjj.rdaihh(0),
                    dqutgu.ambcba.Length);
                // Filter values 0 to 3 each write one dquthh token; any other value writes none
                // and the output continues.
                switch (filterKind)
                {
                    case 0:
                        chup.Write(dquthh.jjpbqc,
                            dquyjj.rdaihh(0),
                            dquthh.jjpbqc.Length);
                        break;
                    case 1:
                        chup.Write(dquthh.jjpbqa,
                            dquyjj.rdaihh(0),
                            dquthh.jjpbqa.Length);
                        break;
                    case 2:
                        chup.Write(dquthh.jjpbqd,
                            dquyjj.rdaihh(0),
                            dquthh.jjpbqd.Length);
                        break;
                    case 3:
                        chup.Write(dquthh.jjpbqb,
                            dquyjj.rdaihh(0),
                            dquthh.jjpbqb.Length);
                        break;
                }
            }

            // The body always opens with ambcaf, Separator, ambcaf and BodyPrefix in this fixed
            // order.
            chup.Write(ambcaf,
                dquyjj.rdaihh(0),
                ambcaf.Length);
            chup.Write(Separator,
                dquyjj.rdaihh(0),
                Separator.Length);
            chup.Write(ambcaf,
                dquyjj.rdaihh(0),
                ambcaf.Length);
            chup.Write(BodyPrefix,
                dquyjj.rdaihh(0),
                BodyPrefix.Length);
            // The kind code minus a base value picks the kind entry: offsets 1 and 2 share
            // SecondaryKindEntry, 3 and 5 share TertiaryKindEntry, and an offset with no case
            // writes no entry.
            switch (contentKind - dquyjj.rdaihh(1))
            {
                case 0:
                    chup.Write(PrimaryKindEntry,
                        dquyjj.rdaihh(0),
                        PrimaryKindEntry.Length);
                    break;
                case 1:
                case 2:
                    chup.Write(SecondaryKindEntry,
                        dquyjj.rdaihh(0),
                        SecondaryKindEntry.Length);
                    break;
                case 3:
                case 5:
                    chup.Write(TertiaryKindEntry,
                        dquyjj.rdaihh(0),
                        TertiaryKindEntry.Length);
                    break;
            }

            chup.Write(BodySuffix,
                dquyjj.rdaihh(0),
                BodySuffix.Length);
            // The dimension entry writes the source height and then the width, each truncated to
            // int.
            if (ambcag.ilsfcs().byorpz())
            {
                chup.Write(DimensionsKey,
                    dquyjj.rdaihh(0),
                    DimensionsKey.Length);
                var array = xgvapl((int)sourceHeight);
                chup.Write(array,
                    dquyjj.rdaihh(0),
                    array.Length);
                var array2 = xgvapl((int)sourceWidth);
                chup.Write(array2,
                    dquyjj.rdaihh(0),
                    array2.Length);

                chup.Write(ScaleKey,
                    dquyjj.rdaihh(0),
                    ScaleKey.Length);
                // Scale is the rdaihj(26) constant times target size over source size, truncated;
                // a target twice the source width yields twice the constant.
                var array3 = xgvapl((int)(dquyjj.rdaihj(26) * targetWidth / sourceWidth));
                chup.Write(array3,
                    dquyjj.rdaihh(0),
                    array3.Length);
                chup.Write(ScaleSeparator,
                    dquyjj.rdaihh(0),
                    ScaleSeparator.Length);
                array3 = xgvapl((int)(dquyjj.rdaihj(26) * targetHeight / sourceHeight));
                chup.Write(array3,
                    dquyjj.rdaihh(0),
                    array3.Length);
            }

            // When byorpv is set, both box sizes are written scaled by rdaihk(93); otherwise each
            // size is written only when dqutcn.bopmvf holds for that axis or the kind is the one
            // read through dqutsn.
            if (ambcag.ilsfcs().byorpv())
            {
                chup.Write(FirstBoxPrefix,
                    dquyjj.rdaihh(0),
                    FirstBoxPrefix.Length);
                var array4 = xgvapl((int)(targetWidth * dquyjj.rdaihk(93)));
                chup.Write(array4,
                    dquyjj.rdaihh(0),
                    array4.Length);
                chup.Write(SecondBoxPrefix,
                    dquyjj.rdaihh(0),
                    SecondBoxPrefix.Length);
                array4 = xgvapl((int)(targetHeight * dquyjj.rdaihk(93)));
                chup.Write(array4,
                    dquyjj.rdaihh(0),
                    array4.Length);
            }
            else
            {
                if (dqutcn.bopmvf(sourceWidth, targetWidth) ||
                    contentKind == dquyjj.rdaihh(13))
                {
                    chup.Write(FirstBoxPrefix,
                        dquyjj.rdaihh(0),
                        FirstBoxPrefix.Length);
                    var array5 = xgvapl((int)(targetWidth * dquyjj.rdaihj(119)));
                    chup.Write(array5,
                        dquyjj.rdaihh(0),
                        array5.Length);
                }

                if (dqutcn.bopmvf(sourceHeight, targetHeight) ||
                    contentKind == dquyjj.rdaihh(13))
                {
                    chup.Write(SecondBoxPrefix,
                        dquyjj.rdaihh(0),
                        SecondBoxPrefix.Length);
                    var array5 = xgvapl((int)(targetHeight * dquyjj.rdaihj(119)));
                    chup.Write(array5,
                        dquyjj.rdaihh(0),
                        array5.Length);
                }
            }

            // When byorpw is set, the raw form is written: delimiter byte, LengthKey, the summed
            // chunk length, ambcae, and then the unencoded chunks.
            if (ambcag.ilsfcs().byorpw())
            {
                chup.WriteByte((byte)dquyjj.rdaihh(14));
                chup.Write(LengthKey,
                    dquyjj.rdaihh(0),
                    LengthKey.Length);
                var array6 = xgvapl(GetContentLength());
                chup.Write(array6,
                    dquyjj.rdaihh(0),
                    array6.Length);
                chup.Write(ambcae,
                    dquyjj.rdaihh(0),
                    ambcae.Length);
                // A BufferListOutputStream output takes the chunk array in one call; any other stream gets each
                // chunk written in order, and both paths must emit exactly the bytes counted by
                // GetContentLength.
                if (chup is BufferListOutputStream)
                {
                    ((BufferListOutputStream)chup).wunovn(dataChunks);
                }
                else
                {
                    for (var i = dquyjj.rdaihh(0);
                         i < dataChunks.Length;
                         i += dquyjj.rdaihh(1))
                    {
                        chup.Write(dataChunks[i],
                            dquyjj.rdaihh(0),
                            dataChunks[i].Length);
                    }
                }
            }
            else
            {
                // Otherwise the data goes out as hex text after ambcae and a delimiter byte, and
                // no length entry is written.
                chup.Write(ambcae,
                    dquyjj.rdaihh(0),
                    ambcae.Length);
                chup.WriteByte((byte)dquyjj.rdaihh(14));
                WriteHexContent(chup);
            }

            // Two ambcac tokens close the body on both data paths.
            chup.Write(ambcac,
                dquyjj.rdaihh(0),
                ambcac.Length);
            chup.Write(ambcac,
                dquyjj.rdaihh(0),
                ambcac.Length);
            // Standalone output gets the dqutgt.ambcax trailer to pair with the header written at
            // the start.
            if (standalone)
            {
                chup.Write(dqutgt.ambcax,
                    dquyjj.rdaihh(0),
                    dqutgt.ambcax.Length);
            }

            // A final delimiter byte ends the object in every mode.
            chup.WriteByte((byte)dquyjj.rdaihh(14));
        }
    }
}
