/*
 * Reads a list of records from the end of a seekable stream. iuoyhm scans backward for a trailing
 * end record. If that record's qlrdsk flag is set, it turns on largeFormat and follows a locator
 * to a larger end record to find the start offset; otherwise it uses qlrdsg. From that offset it
 * yields records decoded by the base jnaxak until one comes back null. iuoyho later decodes a
 * single record at an entry's ehmnvs offset using the same largeFormat, so enumeration must have
 * started first.
 */
using System;
using System.Collections.Generic;
using System.IO;

namespace IronPdf.Extensions
{
    internal sealed class mumfsj : mumfsr
    {
        private const int BufferSize = 4096;
        private bool largeFormat;

        internal mumfsj(string name, mumfrg options)
            : base((mumfks) mumfwq.eyypbk(1), name, options)
        {
        }

        internal IEnumerable<mumftg> iuoyhm(Stream stream)
        {
            mumfst endRecord = new mumfst();
            BinaryReader binaryReader = new BinaryReader(stream);
            SeekToSignature(stream, binaryReader, (uint) mumfwq.eyypbk(2826));
            endRecord.wtdmjy(binaryReader);
            if (endRecord.qlrdsk)
            {
                this.largeFormat = true;
                SeekToSignature(stream, binaryReader, (uint) mumfwq.eyypbk(2828));
                mumfte locator = new mumfte();
                locator.wtdmjy(binaryReader);
                stream.Seek(locator.wndccw, SeekOrigin.Begin);
                // The locator's target offset must begin with the expected signature; otherwise
                // mumfrh is thrown before the larger record is read.
                if ((int) binaryReader.ReadUInt32() != mumfwq.eyypbk(2827))
                    throw new mumfrh(mumfwt.eyypbu("", 61596));
                mumftd largeEndRecord = new mumftd();
                largeEndRecord.wtdmjy(binaryReader);
                stream.Seek(largeEndRecord.erkmsr, SeekOrigin.Begin);
            }
            else
                stream.Seek((long) endRecord.qlrdsg, SeekOrigin.Begin);

            long position = stream.Position;
            while (true)
            {
                // The loop resumes from its saved position rather than the stream's current one,
                // so any seek made while the caller handles a yielded record, such as iuoyho, does
                // not disturb the next read.
                stream.Position = position;
                uint signature = binaryReader.ReadUInt32();
                mumftg record = this.jnaxak(signature, binaryReader, this.largeFormat);
                position = stream.Position;
                if (record == null)
                    yield break;

                mumfsu entry = record as mumfsu;
                if (entry != null)
                {
                    // An entry is marked with amdwwo exactly when its mxwfte field is nonzero.
                    entry.amdwwo = (ulong) entry.mxwfte > (ulong) mumfwq.eyypbk(0);
                    yield return entry;
                }
                else
                {
                    // Records that are neither entries nor end records are not yielded, but the
                    // loop keeps going.
                    mumfst end = record as mumfst;
                    if (end != null)
                        yield return end;
                }
            }
        }

        internal mumfsx iuoyho(Stream stream, mumfsu entry)
        {
            stream.Seek(entry.ehmnvs, SeekOrigin.Begin);
            BinaryReader binaryReader = new BinaryReader(stream);
            uint signature = binaryReader.ReadUInt32();
            mumfsx record = this.jnaxak(signature, binaryReader, this.largeFormat) as mumfsx;
            // A null result or a record of another type at this offset is treated as a failure
            // rather than being returned.
            if (record == null)
                throw new InvalidOperationException();
            return record;
        }

        private static void SeekToSignature(Stream stream, BinaryReader reader, uint signature)
        {
            // Each attempt moves the four-byte read window one byte further back from the end. The
            // search stops with mumfrh if the window would start before the beginning of the
            // stream or if it runs out of attempts. On success the stream sits just past the
            // signature, so the caller's next read starts at the record body.
            long offset = mumfwq.eyypbk(0);
            int attempts = mumfwq.eyypbk(0);
            while (true)
            {
                if (stream.Length + offset - mumfwq.eyypbk(2) < mumfwq.eyypbk(0))
                    throw new mumfrh(mumfwt.eyypbu("", 62138));
                stream.Seek(offset - mumfwq.eyypbk(2), SeekOrigin.End);
                uint value = reader.ReadUInt32();
                offset -= mumfwq.eyypbk(1);
                attempts += mumfwq.eyypbk(1);
                if (attempts > mumfwq.eyypbk(203))
                    throw new mumfrh(mumfwt.eyypbu("", 60822));
                if (value == signature)
                    return;
            }
        }
    }
}
