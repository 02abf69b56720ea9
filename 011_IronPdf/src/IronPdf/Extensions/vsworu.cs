/*
 * Keeps an ordered list of entries with no duplicates and writes it to a stream in two passes.
 * uwxkqw first writes a header block holding each sub item and then each entry's own output; just
 * before each entry writes, it gets a value from tospbw. A second block then lists every entry
 * again in the same order, using its qirpok and qirpom numbers. siqwrg and siqwrf change the list,
 * so entries must be registered before uwxkqw runs.
 */
using System;
using System.IO;
using System.Collections;
using IronPdf.Extensions;

namespace IronPdf.Extensions
{
    internal sealed class vsworu : vswopr, vswopp, vswopo, vswonr
    {
        private static readonly byte[] entryPrefixBytes;
        private static readonly byte[] entrySeparatorBytes;
        private static readonly byte[] entryListBytes;
        private static readonly byte[] headerBytes;

        /// <summary>
        /// List order sets the output order of both passes and the positions that siqwrg returns.
        /// </summary>
        private readonly ArrayList entries = new ArrayList();
        private readonly ArrayList subItems = new ArrayList();

        public vsworu(vswosj owner) : base(owner) { }

        public void siqwrf(vsworr entry)
        {
            // Only the first match is removed, because the loop exits after one removal; a missing
            // entry gives index -1 and leaves the list unchanged.
            int index = entries.IndexOf(entry);
            while (index >= 0)
            {
                entries.RemoveAt(index);
                break;
            }
        }

        /// <summary>
        /// Returns the entry's 1-based position and adds it at the end if it is absent. For
        /// example, adding A then B returns 1 and 2, and adding A again returns 1 without storing a
        /// second copy.
        /// </summary>
        public int siqwrg(vsworr entry)
        {
            if (!entries.Contains(entry))
            {
                entries.Add(entry);
            }
            else
            {
                return entries.IndexOf(entry) + 1;
            }
            return entries.Count;
        }

        public override void yakeie(Stream stream)
        {
        }

        public void uwxkqw(Stream stream)
        {
            stream.Write(tospbv, 0, tospbv.Length);
            stream.Write(headerBytes, 0, headerBytes.Length);

            for (int i = 0; i < subItems.Count; i++)
            {
                ((vsworv)subItems[i]).uwxkqw(stream);
                tospbw.hlsdou(stream);
            }
            for (int i = 0; i < entries.Count; i++)
            {
                vsworr entry = (vsworr)entries[i];
                // Each entry gets whatever tospbw.hlsdos() returns at its own turn, before its
                // output is written.
                entry.qirpor(tospbw.hlsdos());
                entry.uwxkqw(stream);
                tospbw.hlsdou(stream);
            }
            stream.Write(tospbs, 0, tospbs.Length);

            tospbw.hlsdou(stream);
            stream.Write(tospbv, 0, tospbv.Length);
            stream.Write(entryListBytes, 0, entryListBytes.Length);
            tospbw.hlsdou(stream);

            // This pass walks the same list again, so entries are listed in the order they were
            // written above.
            for (int i = 0; i < entries.Count; i++)
            {
                vsworr entry = (vsworr)entries[i];
                stream.Write(tospbv, 0, tospbv.Length);
                stream.Write(entryPrefixBytes, 0, entryPrefixBytes.Length);
                stream.Write(vsworr.tospii, 0, vsworr.tospii.Length);
                byte[] nameBytes = vleurw(entry.qirpok());
                stream.Write(nameBytes, 0, nameBytes.Length);
                stream.Write(entrySeparatorBytes, 0, entrySeparatorBytes.Length);
                byte[] zeroBytes = vleurw(0);
                stream.Write(zeroBytes, 0, zeroBytes.Length);
                stream.Write(vsworr.tospik, 0, vsworr.tospik.Length);
                byte[] valueBytes = vleurw(entry.qirpom());
                stream.Write(valueBytes, 0, valueBytes.Length);
                stream.Write(tospbs, 0, tospbs.Length);
                tospbw.hlsdou(stream);
            }

            stream.Write(tospbs, 0, tospbs.Length);
            tospbw.hlsdou(stream);
        }
    }
}
