/*
 * Lazily parses a sequence of entry headers from a stream, reusing it if it is already a seyvjx
 * and wrapping it otherwise. On each pass, if the previous entry (itudjl) calls for it, three
 * trailing uint fields are read into that entry before the next header. The header is then parsed
 * by peahcf, and a null result ends the enumeration.
 */
using System.Collections.Generic;
using System.IO;

namespace IronPdf.Extensions
{
    internal sealed class seyvrr : seyvrx
    {
        internal seyvrr(string name, seyvqm options)
            : base((seyvjy)seyvvw.vgnykc(0), name, options)
        { }

        internal IEnumerable<seyvsm> bdhptf(Stream input)
        {
            seyvjx stream = input is seyvjx zipStream ? zipStream : new seyvjx(input);
            while (true)
            {
                seyvsm item = null;
                var reader = new BinaryReader(stream);
                if (itudjl != null)
                {
                    if (seyvqy.psvhsm<seyvsb>(itudjl.redbmp, (seyvsb)seyvvw.vgnykc(8)) || itudjl.redbnb)
                    {
                        // odseme may replace stream through ref and returns the reader used for
                        // the rest of this pass.
                        reader = (itudjl.redbna as seyvrq).odseme(ref stream);
                        // Captured before the trailing fields; null when the stream cannot seek,
                        // so redbms stays unset.
                        long? zipStreamPosition = stream.CanSeek ? stream.Position : (long?)null;

                        uint zipSignature = reader.ReadUInt32();
                        if ((int)zipSignature == seyvvw.vgnykc(3084))
                            zipSignature = reader.ReadUInt32();

                        itudjl.redbmz = zipSignature;
                        itudjl.redbmr = reader.ReadUInt32();
                        itudjl.redbmt = reader.ReadUInt32();
                        if (zipStreamPosition.HasValue)
                            itudjl.redbms = zipStreamPosition - itudjl.redbmr;
                    }
                }

                // Cleared before the next header is parsed, so each entry's trailing fields are
                // read at most once.
                itudjl = null;

                uint headerSignature = reader.ReadUInt32();
                item = peahcf(headerSignature, reader, false);
                if (item == null)
                    yield break;

                if ((int)item.rgrsat == seyvvw.vgnykc(1))
                {
                    bool wasActive = stream.toseyh;
                    if (!wasActive)
                        stream.xrbeax();

                    uint checkValue = reader.ReadUInt32();
                    item.rgrsau = !seyvrx.peahcg(checkValue);

                    // Passes true only when the mode was switched on above.
                    stream.xrbeav(!wasActive);
                }

                yield return item;
            }
        }
    }
}
