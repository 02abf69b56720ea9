/*
 * Collects the Border objects of one row or cell in a Hashtable keyed by position, so setting a
 * position again replaces the earlier Border. AddBorder and RemoveBorder turn a bit mask of
 * requested edges into position keys, and each matching mask adds or removes one entry. A fifth
 * mask handles two inner-edge entries, and only when the group's border type equals GetInt(1).
 * WriteContent writes every stored Border in the Hashtable's enumeration order, which is not
 * guaranteed to match the order in which they were added.
 */
using System.Collections;
using System.IO;

namespace IronPdf.Extensions
{
    internal sealed class BorderGroup : RtfElement
    {
        /// <summary>
        /// Maps an int position key to the Border drawn at that position.
        /// </summary>
        private readonly Hashtable borders;
        /// <summary>
        /// The public constructors do not set borderType, so groups built through them keep this
        /// default.
        /// </summary>
        private readonly int borderType = ValueTable.GetInt(1);
        /// <summary>
        /// Re-creates every Border of the source group under this group's document and border type;
        /// a null source leaves the group empty.
        /// </summary>
        protected internal BorderGroup(RtfDocument document, int borderType, BorderGroup borderGroup) : base(document)
        {
            borders = new Hashtable();
            this.borderType = borderType;
            if (borderGroup != null)
            {
                foreach (DictionaryEntry entry in borderGroup.GetBorders())
                {
                    var position = (int)entry.Key;
                    var border = (Border)entry.Value;
                    borders[position] = new Border(this.document, this.borderType, border);
                }
            }
        }
        /// <summary>
        /// Uses GetInt(1) as the style for every border it adds, so callers choose only the edges,
        /// the width and the color.
        /// </summary>
        protected internal BorderGroup(RtfDocument document, int borderType, int bordersToUse, float borderWidth, BaseColor borderColor) : base(document)
        {
            this.borderType = borderType;
            borders = new Hashtable();
            AddBorder(bordersToUse, ValueTable.GetInt(1), borderWidth, borderColor);
        }

        /// <summary>
        /// Public constructors pass a null document to the base class, and any Border they create
        /// receives that null document.
        /// </summary>
        public BorderGroup() : base(null)
        {
            borders = new Hashtable();
        }
        public BorderGroup(int bordersToAdd, int borderStyle, float borderWidth, BaseColor borderColor) : base(null)
        {
            borders = new Hashtable();
            AddBorder(bordersToAdd, borderStyle, borderWidth, borderColor);
        }
        /// <summary>
        /// Stores a new Border under its position, overwriting any Border already stored there.
        /// </summary>
        private void SetBorder(int borderPosition, int borderStyle, float borderWidth, BaseColor borderColor)
        {
            var border = new Border(document, borderType, borderPosition, borderStyle, borderWidth, borderColor);
            borders[borderPosition] = border;
        }
        protected internal System.Collections.Hashtable GetBorders()
        {
            return borders;
        }
        public void AddBorder(int bordersToAdd, int borderStyle, float borderWidth, BaseColor borderColor)
        {
            // Each test requires all bits of its mask to be set, so a mask is matched only when
            // bordersToAdd contains every one of its bits.
            if ((bordersToAdd & ValueTable.GetInt(13)) == ValueTable.GetInt(13))
            {
                SetBorder(ValueTable.GetInt(1), borderStyle, borderWidth, borderColor);
            }
            if ((bordersToAdd & ValueTable.GetInt(1)) == ValueTable.GetInt(1))
            {
                SetBorder(ValueTable.GetInt(2), borderStyle, borderWidth, borderColor);
            }
            if ((bordersToAdd & ValueTable.GetInt(4)) == ValueTable.GetInt(4))
            {
                SetBorder(ValueTable.GetInt(13), borderStyle, borderWidth, borderColor);
            }
            if ((bordersToAdd & ValueTable.GetInt(2)) == ValueTable.GetInt(2))
            {
                SetBorder(ValueTable.GetInt(4), borderStyle, borderWidth, borderColor);
            }
            // Both inner-edge entries are added together, and only for the GetInt(1) border type;
            // other types ignore this mask.
            if ((bordersToAdd & ValueTable.GetInt(81)) == ValueTable.GetInt(81) && borderType == ValueTable.GetInt(1))
            {
                SetBorder(ValueTable.GetInt(35), borderStyle, borderWidth, borderColor);
                SetBorder(ValueTable.GetInt(36), borderStyle, borderWidth, borderColor);
            }
        }
        public void RemoveBorder(int bordersToRemove)
        {
            // Mirrors AddBorder mask by mask; Hashtable.Remove ignores keys that are not present,
            // so removing an absent border does nothing.
            if ((bordersToRemove & ValueTable.GetInt(13)) == ValueTable.GetInt(13))
            {
                borders.Remove(ValueTable.GetInt(1));
            }
            if ((bordersToRemove & ValueTable.GetInt(1)) == ValueTable.GetInt(1))
            {
                borders.Remove(ValueTable.GetInt(2));
            }
            if ((bordersToRemove & ValueTable.GetInt(4)) == ValueTable.GetInt(4))
            {
                borders.Remove(ValueTable.GetInt(13));
            }
            if ((bordersToRemove & ValueTable.GetInt(2)) == ValueTable.GetInt(2))
            {
                borders.Remove(ValueTable.GetInt(4));
            }
            if ((bordersToRemove & ValueTable.GetInt(81)) == ValueTable.GetInt(81) && borderType == ValueTable.GetInt(1))
            {
                borders.Remove(ValueTable.GetInt(35));
                borders.Remove(ValueTable.GetInt(36));
            }
        }
        public override void WriteContent(System.IO.Stream result)
        {
            // Each Border decides on its own whether to write anything, so an empty group or a
            // group of zero-width borders writes no output.
            foreach (Border border in borders.Values)
            {
                border.WriteContent(result);
            }
        }
    }
}
