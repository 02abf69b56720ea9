/*
 * Keeps a list of kern entries, hands out stable positions in it, and writes the entries in that
 * order. The list starts with an entry built from PAIR at position 0. IndexOf reuses or appends
 * entries, and WriteBytes writes a header, then each entry tagged with its position, then PAIR.
 */
using System;
using System.Collections;
using System.IO;

namespace IronPdf.Extensions
{
    internal sealed class KernPair : PdfObjectBase, BrilaLioElement, BrilaLioWritable, BrilaLioIndexed
    {
        private static readonly byte[] LF;
        private static readonly byte[] TX;
        public static readonly byte[] TY;
        /// <summary>
        /// The position in this list is the index callers receive, so entries are only appended and
        /// never reordered.
        /// </summary>
        private readonly ArrayList kernPairs = new ArrayList();
        public KernPair(PdfWriterContext context) : base(context)
        {
            kernPairs.Add(new KernEntry(PAIR, 0));
        }

        public int IndexOf(KernEntry k)
        {
            // A reference is rebuilt as a plain entry over PAIR so it can equal the stored
            // entries.
            if (k as KernEntryReference != null)
            {
                k = new KernEntry(PAIR, (KernValue)(KernEntryReference)k);
            }
            var index = -1;
            // The scan never stops early, so of several matches the last position wins.
            for (var i = 0; i < kernPairs.Count; i++)
            {
                if (kernPairs[i].Equals(k))
                {
                    index = i;
                }
            }
            // On a miss the entry is appended. With three entries stored, a new one gets index 3.
            if (index == -1)
            {
                index = kernPairs.Count;
                kernPairs.Add(k);
            }

            return index;
        }


        public override void WriteContent(Stream output)
        {
        }

        public void WriteBytes(Stream output)
        {

            output.Write(LF, 0, LF.Length);
            byte[] startBytes = GetNumberBytes(0);
            output.Write(startBytes, 0, startBytes.Length);
            output.Write(PdfObjectBase.EntryStart, 0, PdfObjectBase.EntryStart.Length);
            output.Write(TX, 0, TX.Length);

            // Each entry is written with the index that IndexOf returned for it, starting with the
            // seeded entry at 0.
            for (int i = 0; i < kernPairs.Count; i++)
            {
                output.Write(PdfObjectBase.EntryStart, 0, PdfObjectBase.EntryStart.Length);
                output.Write(TY, 0, TY.Length);
                byte[] indexBytes = GetNumberBytes(i);
                output.Write(indexBytes, 0, indexBytes.Length);
                ((KernEntry)kernPairs[i]).WriteBytes(output);
                output.Write(PdfObjectBase.EntryEnd, 0, PdfObjectBase.EntryEnd.Length);
                output.Write(PdfObjectBase.LineBreak, 0, PdfObjectBase.LineBreak.Length);
            }
            output.Write(PdfObjectBase.LineBreak, 0, PdfObjectBase.LineBreak.Length);
            PAIR.Serialize(output);
        }
        /// <summary>
        /// Fills the byte markers before any instance writes output.
        /// </summary>
        static KernPair()
        {
            LF = PdfStrings.GetASCIIBytes("\n");
            TX = PdfStrings.GetASCIIBytes("T>\n");
            TY = PdfStrings.GetASCIIBytes("TY> ");
        }
    }
}
