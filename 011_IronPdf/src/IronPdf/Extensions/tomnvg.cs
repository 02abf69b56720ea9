/*
 * Parses a table from the bytes held by a tomnrz reader and returns null whenever the data is
 * rejected. pvfxjd rewinds the reader to offset 0, checks the header and skips a fixed-size block.
 * It wraps the reader's nnsxdv and nnsxdw in a tomnvj, builds a tomnvh from it and requires pvfxjc
 * to succeed. It then walks the records with ReadNextRecord, offering each one first to pvfxiz and
 * then to ReadVersionRecord. The table is returned only if both kinds of record were found.
 */
using System;
namespace IronPdf.Extensions
{
    internal sealed partial class tomnvg : tomnvk, tomnry
    {
        private bool ReadNextRecord(tomnrz reader)
        {
            // The length is read before the checks because it is used only when a record body is
            // skipped.
            int length = reader.frfnux(tomokh.bfpxhg(6), true);
            byte platform = reader.frfnuv(0);
            int encoding = reader.frfnuv(tomokh.bfpxhg(1));
            // Returning false here ends the record loop in pvfxjd.
            if (platform != tomokh.bfpxhg(28))
            {
                return false;
            }
            if (encoding == tomokh.bfpxhg(2259))
            {
                return false;
            }
            // For these encodings only the fixed header is skipped, so the reader is left at the
            // record body.
            if (encoding == tomokh.bfpxhg(1)
                || (encoding >= tomokh.bfpxhg(1807) && encoding <= tomokh.bfpxhg(2314)))
            {
                reader.nnsxdu += tomokh.bfpxhg(6);
                return true;
            }
            // Any other record is skipped whole, header plus body.
            reader.nnsxdu += tomokh.bfpxhg(6) + length;
            return true;
        }

        private bool HasValidHeader(tomnrz reader)
        {
            int header = reader.frfnux(0, true);
            return header == tomokh.bfpxhg(4511);
        }

        private bool ReadVersionRecord(tomnrz reader, tomnsa table)
        {
            int version = reader.frfnux(0, true);
            // A version is accepted only within two inclusive ranges.
            if (version < tomokh.bfpxhg(4512))
            {
                return false;
            }
            if (version > tomokh.bfpxhg(4513) && version < tomokh.bfpxhg(4514))
            {
                return false;
            }
            if (version > tomokh.bfpxhg(4515))
            {
                return false;
            }
            int first = reader.frfnux(tomokh.bfpxhg(29), true);
            int second = reader.frfnux(tomokh.bfpxhg(35), true);
            // The values are stored crosswise: second goes to ymbcyk and first to ymbcyc.
            table.rgffou.ymbcyk = (uint)second;
            table.rgffou.ymbcyc = (uint)first;
            return true;
        }

        public tomnsa pvfxjd(tomnrz reader, tomnjg tableKey)
        {
            // Any exception while parsing is swallowed, and the method returns null.
            try
            {
                reader.nnsxdu = 0;
                if (!HasValidHeader(reader))
                {
                    return null;
                }
                reader.nnsxdu += tomokh.bfpxhg(6);
                tomnvj data = new tomnvj(reader.nnsxdv, reader.nnsxdw);
                tomnsa table = new tomnvh(this, data, tableKey);
                if (!pvfxjc(reader, table))
                {
                    return null;
                }
                bool foundRecord = false;
                bool foundVersion = false;
                while (ReadNextRecord(reader))
                {
                    if (pvfxiz(reader, table))
                    {
                        foundRecord = true;
                    }
                    else if (ReadVersionRecord(reader, table))
                    {
                        foundVersion = true;
                    }
                }
                if (foundRecord & foundVersion)
                {
                    return table;
                }
            }
            catch (Exception)
            {
            }
            return null;
        }
    }
}
