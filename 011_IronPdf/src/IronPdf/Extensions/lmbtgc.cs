/*
 * Collects entries and sections and writes them to a stream as two blocks. avhh adds an entry once
 * and returns its 1-based position, and udlilp removes it. xxgcxp writes a first block holding
 * dictionaryHeader, each section, and then each entry's own bytes. A second block follows that
 * lists every entry again, in the same order, built from its avgr and avgu values converted
 * through vyokam. Each uadbal write is matched by a later uadbai write, so sections and per-entry
 * records sit inside their block.
 */
using System;
using System.Collections;
using System.IO;

namespace IronPdf.Extensions
{
    internal class lmbtgc : lmbtdz, lmbtdx, lmbtdw, lmbtbz
    {
        private static readonly byte[] entryPrefix;

        private static readonly byte[] entrySeparator;

        private static readonly byte[] listHeader;

        private static readonly byte[] dictionaryHeader;

        /// <summary>
        /// The order of this list sets both the write order in xxgcxp and the 1-based positions
        /// that avhh hands out.
        /// </summary>
        private readonly ArrayList entries;

        /// <summary>
        /// xxgcxp reads every item back as lmbtgd, so storing any other type here makes the cast
        /// fail at write time.
        /// </summary>
        private readonly ArrayList sections;

        public lmbtgc(lmbtgr writer)
            : base(writer)
        {
            entries = new ArrayList();
            sections = new ArrayList();
        }

        public void udlilp(lmbtfz entry)
        {
            int index = entries.IndexOf(entry);
            if (index >= lmbyhb.ykscjw(0))
            {
                // Removal shifts every later entry down one place, so positions that avhh returned
                // earlier for those entries no longer match.
                entries.RemoveAt(index);
            }
        }

        public int avhh(lmbtfz entry)
        {
            // Contains compares with Equals, so an equal entry is not added twice and gets its
            // existing position instead: an entry already at index 2 returns 3.
            if (entries.Contains(entry))
            {
                return entries.IndexOf(entry) + 1;
            }
            // A new entry goes at the end, so Count equals its 1-based position.
            entries.Add(entry);
            return entries.Count;
        }

        public override void yvufcq(Stream stream)
        {
        }

        public virtual void xxgcxp(Stream stream)
        {
            stream.Write(uadbal, lmbyhb.ykscjw(0), uadbal.Length);
            stream.Write(dictionaryHeader, lmbyhb.ykscjw(0), dictionaryHeader.Length);
            uadbam.vbxiop(stream);
            for (int i = lmbyhb.ykscjw(0); i < sections.Count; i += lmbyhb.ykscjw(1))
            {
                lmbtgd section = (lmbtgd)sections[i];
                section.xxgcxp(stream);
                uadbam.vbxiop(stream);
            }
            for (int j = lmbyhb.ykscjw(0); j < entries.Count; j += lmbyhb.ykscjw(1))
            {
                lmbtfz entry = (lmbtfz)entries[j];
                // avgv receives uadbam.avhr() just before the entry writes its own bytes, so the
                // value is sampled at that point in the write sequence.
                entry.avgv(uadbam.avhr());
                entry.xxgcxp(stream);
                uadbam.vbxiop(stream);
            }
            stream.Write(uadbai, lmbyhb.ykscjw(0), uadbai.Length);
            uadbam.vbxiop(stream);
            stream.Write(uadbal, lmbyhb.ykscjw(0), uadbal.Length);
            stream.Write(listHeader, lmbyhb.ykscjw(0), listHeader.Length);
            uadbam.vbxiop(stream);
            for (int k = lmbyhb.ykscjw(0); k < entries.Count; k += lmbyhb.ykscjw(1))
            {
                lmbtfz entry = (lmbtfz)entries[k];
                stream.Write(uadbal, lmbyhb.ykscjw(0), uadbal.Length);
                stream.Write(entryPrefix, lmbyhb.ykscjw(0), entryPrefix.Length);
                stream.Write(lmbtfz.uadbgy, lmbyhb.ykscjw(0), lmbtfz.uadbgy.Length);
                byte[] name = vyokam(entry.avgr());
                stream.Write(name, lmbyhb.ykscjw(0), name.Length);
                stream.Write(entrySeparator, lmbyhb.ykscjw(0), entrySeparator.Length);
                byte[] number = vyokam(lmbyhb.ykscjw(0));
                stream.Write(number, lmbyhb.ykscjw(0), number.Length);
                stream.Write(lmbtfz.uadbha, lmbyhb.ykscjw(0), lmbtfz.uadbha.Length);
                byte[] value = vyokam(entry.avgu());
                stream.Write(value, lmbyhb.ykscjw(0), value.Length);
                stream.Write(uadbai, lmbyhb.ykscjw(0), uadbai.Length);
                uadbam.vbxiop(stream);
            }
            stream.Write(uadbai, lmbyhb.ykscjw(0), uadbai.Length);
            uadbam.vbxiop(stream);
        }

        /// <summary>
        /// Builds the four marker arrays once for the type, and xxgcxp writes them unchanged.
        /// </summary>
        static lmbtgc()
        {
            entryPrefix = lmbtbg.avcx(lmbyha.ykscjw(278695));
            entrySeparator = lmbtbg.avcx(lmbyha.ykscjw(278679));
            listHeader = lmbtbg.avcx(lmbyha.ykscjw(278713));
            dictionaryHeader = lmbtbg.avcx(lmbyha.ykscjw(278660));
        }
    }
}
