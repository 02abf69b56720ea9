/*
 * Collects border blocks in a Hashtable keyed by position and writes them one after another.
 * AddBorder and RemoveBorder test bits of a flag mask against NConstants values and add or remove
 * the matching position keys. Setting a key that already exists replaces its block. The copy
 * constructor rebuilds every entry under a new border type.
 */
using System.Collections;
using System.IO;

namespace IronPdf.Extensions
{
    internal class NColorMap : NObject
    {
        /// <summary>
        /// The keys are boxed int positions and the values are NColorBlock instances. Only
        /// SetBorder and the copy constructor add entries.
        /// </summary>
        private readonly Hashtable borders;
        /// <summary>
        /// The public constructors never assign borderType, so they keep this default.
        /// </summary>
        private readonly int borderType = NConstants.GetInt(1);

        protected internal NColorMap(NDocument document, int borderType, NColorMap borderGroup) : base(document) {
            borders = new Hashtable();
            // The type is assigned before the loop because each copied block is built with
            // this.borderType.
            this.borderType = borderType;
            // A null source group leaves the map empty.
            if (borderGroup == null)
                return;

            foreach (DictionaryEntry entry in borderGroup.GetBorders())
            {
                // The casts rely on SetBorder having stored int keys and NColorBlock values.
                var position = (int)entry.Key;
                var border = (NColorBlock)entry.Value;
                borders[position] = new NColorBlock(Document, this.borderType, border);
            }
        }

        protected internal NColorMap(NDocument document, int borderType, int bordersToAdd, float borderWidth,
            NColorSpace borderColor) : base(document) {
            this.borderType = borderType;
            borders = new Hashtable();
            // Every requested side gets the style value NConstants.GetInt(1), whatever the caller
            // wants.
            AddBorder(bordersToAdd, NConstants.GetInt(1), borderWidth, borderColor);
        }

        public NColorMap() : base(null) {
            borders = new Hashtable();
        }

        public NColorMap(int bordersToAdd, int borderStyle, float borderWidth, NColorSpace borderColor) : base(null) {
            borders = new Hashtable();
            AddBorder(bordersToAdd, borderStyle, borderWidth, borderColor);
        }

        /// <summary>
        /// Creates a new block rather than changing one. If the position already exists, its
        /// earlier block is replaced.
        /// </summary>
        private void SetBorder(int borderPosition, int borderStyle, float borderWidth, NColorSpace borderColor) {
            var border = new NColorBlock(Document, borderType, borderPosition, borderStyle, borderWidth, borderColor);
            borders[borderPosition] = border;
        }

        protected internal Hashtable GetBorders() => borders;

        /// <summary>
        /// Each flag bit is tested on its own, so a mask can add several sides in one call. The
        /// flag constants and the position keys come from different NConstants entries.
        /// </summary>
        public void AddBorder(int bordersToAdd, int borderStyle, float borderWidth, NColorSpace borderColor) {
            if ((bordersToAdd & NConstants.GetInt(13)) == NConstants.GetInt(13))
                SetBorder(NConstants.GetInt(1), borderStyle, borderWidth, borderColor);
            if ((bordersToAdd & NConstants.GetInt(1)) == NConstants.GetInt(1))
                SetBorder(NConstants.GetInt(2), borderStyle, borderWidth, borderColor);
            if ((bordersToAdd & NConstants.GetInt(4)) == NConstants.GetInt(4))
                SetBorder(NConstants.GetInt(13), borderStyle, borderWidth, borderColor);
            if ((bordersToAdd & NConstants.GetInt(2)) == NConstants.GetInt(2))
                SetBorder(NConstants.GetInt(4), borderStyle, borderWidth, borderColor);
            // The two inner positions are added only when every bit of the NConstants.GetInt(44)
            // mask is present. They are also added only for the default border type, since only
            // that type's WriteContent branch writes them.
            if ((bordersToAdd & NConstants.GetInt(44)) != NConstants.GetInt(44))
                return;
            if (borderType != NConstants.GetInt(1))
                return;

            SetBorder(NConstants.GetInt(35), borderStyle, borderWidth, borderColor);
            SetBorder(NConstants.GetInt(36), borderStyle, borderWidth, borderColor);
        }

        /// <summary>
        /// Mirrors AddBorder's bit tests and key choices. Removing a key that is not present does
        /// nothing.
        /// </summary>
        public void RemoveBorder(int bordersToRemove) {
            if ((bordersToRemove & NConstants.GetInt(13)) == NConstants.GetInt(13))
                borders.Remove(NConstants.GetInt(1));
            if ((bordersToRemove & NConstants.GetInt(1)) == NConstants.GetInt(1))
                borders.Remove(NConstants.GetInt(2));
            if ((bordersToRemove & NConstants.GetInt(4)) == NConstants.GetInt(4))
                borders.Remove(NConstants.GetInt(13));
            if ((bordersToRemove & NConstants.GetInt(2)) == NConstants.GetInt(2))
                borders.Remove(NConstants.GetInt(4));
            if ((bordersToRemove & NConstants.GetInt(44)) != NConstants.GetInt(44))
                return;
            if (borderType != NConstants.GetInt(1))
                return;

            borders.Remove(NConstants.GetInt(35));
            borders.Remove(NConstants.GetInt(36));
        }

        public override void WriteContent(Stream stream)
        {
            // Hashtable enumeration order is not defined, so the blocks may be written in a
            // different order from the one in which they were added.
            foreach (NColorBlock border in borders.Values)
            {
                border.WriteContent(stream);
            }
        }
    }
}
