/*
 * Finds a trailer record by probing backward from the end of the stream. When that trailer has
 * gqvkhq set, the reader follows a locator and a second, 64-bit trailer to reach the central
 * directory; otherwise it uses the trailer's gqvkhm offset. It then decodes records one at a time
 * with bofrmg and yields only entries and end records. isZip64 is set only during enumeration, and
 * lrdsbh uses it when it decodes a local header, so lrdsbf must run first.
 */
using System.Collections.Generic;
using System.IO;

namespace IronPdf.Extensions
{
    /// <summary>
    ///     Reads the records of an archive's central directory.
    /// </summary>
    internal sealed class wxfawy : wxfaxg
    {
        private const int BufferSize = 4096;

        private bool isZip64;

        internal wxfawy(string password, wxfavv options)
            : base((wxfaph) wxfbbf.ohecwr(1), password, options)
        {
        }

        internal IEnumerable<wxfaxv> lrdsbf(Stream stream)
        {
            var trailer = new wxfaxi();
            var reader = new BinaryReader(stream);
            SeekToSignature(stream, reader, (uint) wxfbbf.ohecwr(2827));
            trailer.yeaggq(reader);
            if (trailer.gqvkhq)
            {
                isZip64 = wxfbbf.ohecwr(1) != 0;
                SeekToSignature(stream, reader, (uint) wxfbbf.ohecwr(2829));
                var locator = new wxfaxt();
                locator.yeaggq(reader);
                stream.Seek(locator.amryas, SeekOrigin.Begin);
                // The value at the locator's offset must match before the 64-bit trailer is read;
                // a mismatch throws wxfavw.
                if ((int) reader.ReadUInt32() != wxfbbf.ohecwr(2828))
                    throw new wxfavw(wxfbbi.ohecxb("", 58894));

                var trailer64 = new wxfaxs();
                trailer64.yeaggq(reader);
                stream.Seek(trailer64.pqdsjn, SeekOrigin.Begin);
            }
            else
            {
                stream.Seek((long) trailer.gqvkhm, SeekOrigin.Begin);
            }

            var position = stream.Position;
            while (true)
            {
                // The caller may move the shared stream between yields, for example through
                // lrdsbh, so the saved position is restored before each record is read.
                stream.Position = position;
                var signature = reader.ReadUInt32();
                var record = bofrmg(signature, reader, isZip64);
                // A null from bofrmg ends the enumeration. Records that are neither wxfaxj nor
                // wxfaxi are read but not yielded.
                if (record == null)
                    yield break;

                position = stream.Position;

                var entry = record as wxfaxj;
                if (entry != null)
                {
                    entry.jjcijk = (ulong) entry.ttaejz > (ulong) (long) wxfbbf.ohecwr(0);
                    yield return entry;
                    continue;
                }

                var end = record as wxfaxi;
                if (end != null)
                    yield return end;
            }
        }

        /// <summary>
        /// Reads a uint at an offset taken relative to the origin chosen by the cast and moves the
        /// offset back after each miss. It throws wxfavw if the read would start before the stream
        /// begins or if the attempts pass a fixed limit. On return, the reader sits just past the
        /// matched value.
        /// </summary>
        private static void SeekToSignature(Stream stream, BinaryReader reader, uint signature)
        {
            long offset = wxfbbf.ohecwr(0);
            var attempts = wxfbbf.ohecwr(0);
            uint value;
            do
            {
                if (stream.Length + offset - wxfbbf.ohecwr(2) < wxfbbf.ohecwr(0))
                    throw new wxfavw(wxfbbi.ohecxb("", 63199));

                stream.Seek(offset - wxfbbf.ohecwr(2), (SeekOrigin) wxfbbf.ohecwr(6));
                value = reader.ReadUInt32();
                offset -= wxfbbf.ohecwr(1);
                attempts += wxfbbf.ohecwr(1);
                if (attempts > wxfbbf.ohecwr(211))
                    throw new wxfavw(wxfbbi.ohecxb("", 58535));
            } while (value != signature);
        }

        internal wxfaxm lrdsbh(Stream stream, wxfaxj entry)
        {
            stream.Seek(entry.qtytqx, SeekOrigin.Begin);
            var reader = new BinaryReader(stream);
            var signature = reader.ReadUInt32();

            // Throws InvalidOperationException when the record at qtytqx does not decode as a
            // wxfaxm.
            var header = bofrmg(signature, reader, isZip64) as wxfaxm;
            if (header == null)
                throw new System.InvalidOperationException();
            return header;
        }
    }
}
