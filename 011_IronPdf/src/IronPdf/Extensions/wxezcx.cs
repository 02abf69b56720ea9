/*
 * Groups up to four wxezcw items, each in a slot keyed by a kind code (1 common, 0 special, 2
 * primary variant, 4 secondary variant), and writes them to a stream. A mode field decides how
 * writing works: mode 1 writes only the common item, mode 6 writes every filled slot, and any
 * other mode (such as 0 from the parameterless constructor) writes nothing. The owner and index
 * held here are pushed to every present item by yprppc and suecrm, so changing either through
 * those methods keeps the items in step. suecri splits a mode-1 common item into the two variants.
 */
using System.IO;

namespace IronPdf.Extensions
{
    internal sealed class wxezcx : wxeyyg, wxezao, wxeyyr
    {
        /// <summary>
        /// Kind codes used as slot keys; the methods below pass the literals 0, 1, 2 and 4
        /// directly, and kind 2 (primary variant) has no named constant here.
        /// </summary>
        private const int SecondaryKind = 4;

        private const int SpecialKind = 0;

        private const int CommonKind = 1;

        private wxezdj owner;

        private wxezcw commonItem;

        private wxezcw specialItem;

        private wxezcw primaryVariant;

        private wxezcw secondaryVariant;

        private int index;

        /// <summary>
        /// 0 when nothing is set up, 1 when only commonItem is in use, 6 once slots are split or
        /// set one by one.
        /// </summary>
        private int mode;

        public wxezcx() : base(new wxeyzd(string.Empty), false)
        {
            mode = 0;
        }

        public wxezcx(wxezdj documentOwner, int itemIndex) : base(new wxeyzd(string.Empty), false)
        {
            owner = documentOwner;
            index = itemIndex;
        }

        /// <summary>
        /// Builds a new wxezcw from each non-null slot of source, keeping the slot's kind code,
        /// then calls suecrm so every new item carries itemIndex instead of the index source had.
        /// </summary>
        public wxezcx(wxezdj documentOwner, wxezcx source, int itemIndex) : base(new wxeyzd(string.Empty), false)
        {
            owner = documentOwner;
            mode = source.GetMode();
            index = itemIndex;

            if (source.GetCommonItem() != null)
            {
                commonItem = new wxezcw(owner, source.GetCommonItem(), 1);
            }

            if (source.GetSpecialItem() != null)
            {
                specialItem = new wxezcw(owner, source.GetSpecialItem(), 0);
            }

            if (source.GetPrimaryVariant() != null)
            {
                primaryVariant = new wxezcw(owner, source.GetPrimaryVariant(), 2);
            }

            if (source.GetSecondaryVariant() != null)
            {
                secondaryVariant = new wxezcw(owner, source.GetSecondaryVariant(), 4);
            }

            suecrm(index);
        }

        /// <summary>
        /// Starts in mode 1 with only the common slot, built from item; yprpoz then stamps this
        /// index on it.
        /// </summary>
        public wxezcx(wxezdj documentOwner, wxezcw item, int itemIndex) : base(new wxeyzd(string.Empty), false)
        {
            owner = documentOwner;
            mode = 1;
            commonItem = new wxezcw(documentOwner, item, 1);
            index = itemIndex;
            commonItem.yprpoz(index);
        }

        /// <summary>
        /// Like the previous constructor, but builds the common item from raw content, passing
        /// itemIndex both to its constructor and again through yprpoz.
        /// </summary>
        public wxezcx(wxezdj documentOwner, wxeyyg content, int itemIndex) : base(new wxeyzd(string.Empty), false)
        {
            owner = documentOwner;
            commonItem = new wxezcw(documentOwner, content, itemIndex, 1);
            index = itemIndex;
            commonItem.yprpoz(index);
            mode = 1;
        }

        private wxezcw GetCommonItem()
        {
            return commonItem;
        }

        private wxezcw GetSpecialItem()
        {
            return specialItem;
        }

        private wxezcw GetPrimaryVariant()
        {
            return primaryVariant;
        }

        private wxezcw GetSecondaryVariant()
        {
            return secondaryVariant;
        }

        private int GetMode()
        {
            return mode;
        }

        /// <summary>
        /// True when at least one of the two variant slots is filled; the special and common slots
        /// do not count.
        /// </summary>
        public bool suecrg()
        {
            int num;
            if (primaryVariant != null)
            {
                num = 1;
            }
            else
            {
                num = 0;
            }

            if (num != 0)
            {
                return true;
            }

            return secondaryVariant != null;
        }

        public bool suecrh()
        {
            return specialItem != null;
        }

        /// <summary>
        /// In mode 1, replaces the common item with two new items of kind 2 and 4 built from it and
        /// moves to mode 6, so a wrapper holding only a common item ends with both variants set and
        /// common null. In mode 6 it only fills whichever variant slot is empty from the common
        /// item, then clears common even if both variants were already present. Other modes are
        /// left untouched.
        /// </summary>
        public void suecri()
        {
            if (mode == 1)
            {
                mode = 6;
                primaryVariant = new wxezcw(owner, commonItem, 2);
                primaryVariant.yprpoz(index);
                secondaryVariant = new wxezcw(owner, commonItem, 4);
                secondaryVariant.yprpoz(index);
                commonItem = null;
                return;
            }

            if (mode != 6)
            {
                return;
            }

            if (primaryVariant == null && commonItem != null)
            {
                primaryVariant = new wxezcw(owner, commonItem, 2);
                primaryVariant.yprpoz(index);
            }

            if (secondaryVariant == null && commonItem != null)
            {
                secondaryVariant = new wxezcw(owner, commonItem, 4);
                secondaryVariant.yprpoz(index);
            }

            commonItem = null;
        }

        /// <summary>
        /// Re-points the given item at this owner, index and kind before storing it, so it matches
        /// the other slots. Mode becomes 6 even when kind is not 0, 1, 2 or 4, in which case the
        /// item is updated but not stored.
        /// </summary>
        public void suecrk(wxezcw item, int kind)
        {
            mode = 6;
            item.yprppc(owner);
            item.yprpoz(index);
            item.yprpoy(kind);

            switch (kind)
            {
                case 1:
                    commonItem = item;
                    break;
                case 0:
                    specialItem = item;
                    break;
                case 2:
                    primaryVariant = item;
                    break;
                case 4:
                    secondaryVariant = item;
                    break;
            }
        }

        /// <summary>
        /// Builds a new item from content with the current owner and index. As in suecrk, mode
        /// switches to 6 before the kind is checked, so an unknown kind leaves all slots unchanged.
        /// </summary>
        public void suecrl(wxeyyg content, int kind)
        {
            mode = 6;

            switch (kind)
            {
                case 1:
                    commonItem = new wxezcw(owner, content, index, kind);
                    return;
                case 0:
                    specialItem = new wxezcw(owner, content, index, kind);
                    return;
                case 2:
                    primaryVariant = new wxezcw(owner, content, index, kind);
                    return;
                case 4:
                    secondaryVariant = new wxezcw(owner, content, index, kind);
                    return;
            }
        }

        public void yprppa(bool benc)
        {
        }

        public void yprppb(bool benn)
        {
        }

        /// <summary>
        /// Sets the owner here and on every present slot so all items agree on it.
        /// </summary>
        public void yprppc(wxezdj beny)
        {
            owner = beny;

            if (commonItem != null)
            {
                commonItem.yprppc(owner);
            }

            if (specialItem != null)
            {
                specialItem.yprppc(owner);
            }

            if (primaryVariant != null)
            {
                primaryVariant.yprppc(owner);
            }

            if (secondaryVariant != null)
            {
                secondaryVariant.yprppc(owner);
            }
        }

        /// <summary>
        /// Sets the index here and on every present slot; the copy constructor relies on this to
        /// restamp its new items.
        /// </summary>
        public void suecrm(int itemIndex)
        {
            index = itemIndex;

            if (commonItem != null)
            {
                commonItem.yprpoz(index);
            }

            if (specialItem != null)
            {
                specialItem.yprpoz(index);
            }

            if (primaryVariant != null)
            {
                primaryVariant.yprpoz(index);
            }

            if (secondaryVariant != null)
            {
                secondaryVariant.yprpoz(index);
            }
        }

        /// <summary>
        /// Mode 1 writes just the common item. In mode 6 the order is special, primary, secondary,
        /// then common, each only if present.
        /// </summary>
        public void yprppd(Stream bepd)
        {
            if (mode == 1)
            {
                commonItem.yprppd(bepd);
                return;
            }

            if (mode != 6)
            {
                return;
            }

            if (specialItem != null)
            {
                specialItem.yprppd(bepd);
            }

            if (primaryVariant != null)
            {
                primaryVariant.yprppd(bepd);
            }

            if (secondaryVariant != null)
            {
                secondaryVariant.yprppd(bepd);
            }

            if (commonItem != null)
            {
                commonItem.yprppd(bepd);
            }
        }
    }
}
