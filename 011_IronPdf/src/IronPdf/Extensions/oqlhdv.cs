/*
 * Tracks how one source oqlgza maps into a target oqlgza. External IDs, compared by their ToString
 * text, map to oqlhea references in a dictionary. Numbered oqlhdn entries live in an array sized
 * from source.gknfht and use one-based numbers.
 */
using IronPdf.Extensions;
using System;
using System.Collections.Generic;

namespace IronPdf.Extensions
{
    internal sealed class oqlhdv
    {
        public oqlhdv(oqlgza target, oqlgza source)
        {
            this.references = new Dictionary<string, oqlhea>();
            if (target == null)
                throw new ArgumentNullException(oqlkwk.mkhgyn(403040));
            if (source == null)
                throw new ArgumentNullException(oqlkwk.mkhgyn(403038));
            this.targetDocument = target;
            this.sourceInfo = source.gknfht;
            this.entries = new oqlhdn[source.gknfht];
        }

        public oqlhea this[oqlgzq externalID]
        {
            // Throws KeyNotFoundException for an unknown ID, so callers should check with
            // oivcnz(externalID) first.
            get => this.references[externalID.ToString()];
        }
        /// <summary>
        /// Uses the indexer setter, so adding an ID twice replaces the earlier reference rather
        /// than throwing.
        /// </summary>
        public void Add(oqlgzq externalID, oqlhea iref) => this.references[externalID.ToString()] = iref;
        public bool oivcnz(oqlgzq externalID) => this.references.ContainsKey(externalID.ToString());

        /// <summary>
        /// Numbers are one-based. Zero or a number above the array length throws
        /// IndexOutOfRangeException.
        /// </summary>
        public oqlhdn oivcnz(int number) => this.entries[number - oqlkwl.mkhgyn(1)];
        public void oivcnz(int number, oqlhdn entry)
        {
            this.entries[number - oqlkwl.mkhgyn(1)] = entry;
        }

        public oqlgza plqvcb
        {
            get
            {
                return this.sourceInfo.nphysi;
            }
        }
        public oqlgza plqvcc => this.targetDocument;

        private readonly oqlgza.ldeonx sourceInfo;
        private readonly Dictionary<string, oqlhea> references;
        private readonly oqlgza targetDocument;
        private readonly oqlhdn[] entries;
    }
}
