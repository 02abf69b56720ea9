/*
 * Collects entries in the order they are added and writes them to a stream as two sections, each
 * wrapped in the inherited qkwacw and qkwact byte markers. The first section writes each
 * subsection and then each entry's own content. Before each entry writes itself, it is passed
 * qkwacx.ynn(). The second section runs afterwards and writes one fixed-layout record per entry
 * from its ymn() and ymq() values, so anything ymr set is already in place. xbadkm is the writing
 * path; the xddftu override writes nothing.
 */
using System;
using System.Collections;
using System.IO;
using IronPdf.Extensions;
namespace IronPdf.Extensions
{
    internal class ubeocf : ubeoac, ubeoaa, ubenzz, ubenyc
    {
        private static readonly byte[] entryStartBytes;

        private static readonly byte[] entryMiddleBytes;

        private static readonly byte[] secondSectionBytes;

        private static readonly byte[] firstSectionBytes;

        /// <summary>
        /// Entries in the order they were first added; each appears at most once because ynd skips
        /// duplicates, and both sections of xbadkm use this order.
        /// </summary>
        private readonly ArrayList entries;

        private readonly ArrayList subsections;

        public ubeocf(ubeocu document)
            : base(document)
        {
            entries = new ArrayList();
            subsections = new ArrayList();
        }

        /// <summary>
        /// Removes the entry when it is present; an entry not in the list leaves the list
        /// unchanged.
        /// </summary>
        public void egnonk(ubeocc entry)
        {
            int index = entries.IndexOf(entry);
            if (index >= ubepde.sqfaer(0))
            {
                entries.RemoveAt(index);
            }
        }

        /// <summary>
        /// Adds the entry only if it is new and returns its 1-based position either way: with two
        /// entries stored, a new entry returns 3, and asking again for the first stored entry
        /// returns 1.
        /// </summary>
        public int ynd(ubeocc entry)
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

        /// <summary>
        /// Writes nothing; output for this type comes only from xbadkm.
        /// </summary>
        public override void xddftu(Stream stream)
        {
        }

        public virtual void xbadkm(Stream stream)
        {
            stream.Write(qkwacw, ubepde.sqfaer(0), qkwacw.Length);
            stream.Write(firstSectionBytes, ubepde.sqfaer(0), firstSectionBytes.Length);
            qkwacx.rhmwkb(stream);
            for (int index = ubepde.sqfaer(0); index < subsections.Count; index += ubepde.sqfaer(1))
            {
                ((ubeocg)subsections[index]).xbadkm(stream);
                qkwacx.rhmwkb(stream);
            }
            for (int index = ubepde.sqfaer(0); index < entries.Count; index += ubepde.sqfaer(1))
            {
                ubeocc entry = (ubeocc)entries[index];
                // The value from qkwacx.ynn() is taken just before this entry writes itself, so
                // each entry gets the value current at that point, after everything earlier in the
                // section has been written.
                entry.ymr(qkwacx.ynn());
                entry.xbadkm(stream);
                qkwacx.rhmwkb(stream);
            }
            stream.Write(qkwact, ubepde.sqfaer(0), qkwact.Length);
            qkwacx.rhmwkb(stream);
            stream.Write(qkwacw, ubepde.sqfaer(0), qkwacw.Length);
            stream.Write(secondSectionBytes, ubepde.sqfaer(0), secondSectionBytes.Length);
            qkwacx.rhmwkb(stream);
            // Walks the entries in the same order as the first section. For each it writes a
            // record opened by qkwacw and closed by qkwact, holding entryStartBytes,
            // ubeocc.qkwajj, the number for ymn(), entryMiddleBytes, the number for
            // ubepde.sqfaer(0), ubeocc.qkwajl and the number for ymq().
            for (int index = ubepde.sqfaer(0); index < entries.Count; index += ubepde.sqfaer(1))
            {
                ubeocc entry = (ubeocc)entries[index];
                stream.Write(qkwacw, ubepde.sqfaer(0), qkwacw.Length);
                stream.Write(entryStartBytes, ubepde.sqfaer(0), entryStartBytes.Length);
                stream.Write(ubeocc.qkwajj, ubepde.sqfaer(0), ubeocc.qkwajj.Length);
                byte[] number = etkiyc(entry.ymn());
                stream.Write(number, ubepde.sqfaer(0), number.Length);
                stream.Write(entryMiddleBytes, ubepde.sqfaer(0), entryMiddleBytes.Length);
                number = etkiyc(ubepde.sqfaer(0));
                stream.Write(number, ubepde.sqfaer(0), number.Length);
                stream.Write(ubeocc.qkwajl, ubepde.sqfaer(0), ubeocc.qkwajl.Length);
                number = etkiyc(entry.ymq());
                stream.Write(number, ubepde.sqfaer(0), number.Length);
                stream.Write(qkwact, ubepde.sqfaer(0), qkwact.Length);
                qkwacx.rhmwkb(stream);
            }
            // Closes the second section opened before secondSectionBytes.
            stream.Write(qkwact, ubepde.sqfaer(0), qkwact.Length);
            qkwacx.rhmwkb(stream);
        }
    }
}
