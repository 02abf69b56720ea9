/*
 * Keeps up to four wwbkbw items in fixed slots (itemOne, itemZero, itemTwo, itemFour), together
 * with a shared context, an index and a state code that decides how the items are written out. The
 * constructors start the holder empty, with one item in itemOne, or as a copy of another holder.
 * avgv and avgx turn a single itemOne into several slots by copying it. The setters push the
 * current context and index into every item they touch, and ytfqff streams the items in a fixed
 * order chosen by the state.
 */
namespace IronPdf.Extensions
{
    using System.IO;

    internal class wwbkbx : wwbjxg, wwbjzo, wwbjxr
    {
        private const int StateMultiple = 2;
        private const int StateEmpty = 0;
        private const int StateSingle = 1;

        /// <summary>
        /// The context handed to every item this holder creates or receives; ytfqfe replaces it and
        /// passes the new one on to each held item.
        /// </summary>
        private wwbkcj context;
        private wwbkbw itemOne;
        private wwbkbw itemZero;
        private wwbkbw itemTwo;
        private wwbkbw itemFour;
        /// <summary>
        /// The index stamped on each item through bddiyf, so every item the holder contains carries
        /// the same index.
        /// </summary>
        private int index;
        /// <summary>
        /// The state code that picks the write path in ytfqff and guards avgv and avgx. It is
        /// compared only against wwbpct.dulxbi(1) and wwbpct.dulxbi(2).
        /// </summary>
        private int state;

        public wwbkbx() : base(new wwbjyd(string.Empty), wwbpct.dulxbi(0) != 0)
        {
            this.state = wwbpct.dulxbi(0);
        }

        public wwbkbx(wwbkcj context, int index) : base(new wwbjyd(string.Empty), wwbpct.dulxbi(0) != 0)
        {
            this.context = context;
            this.index = index;
        }

        /// <summary>
        /// Copies the state code from source and builds a fresh wwbkbw for each slot that source
        /// has filled, leaving the other slots null.
        /// </summary>
        public wwbkbx(wwbkcj context, wwbkbx source, int index) : base(new wwbjyd(string.Empty), wwbpct.dulxbi(0) != 0)
        {
            this.context = context;
            this.index = index;
            this.state = source.avgt();

            if (source.plkgew() != null)
            {
                this.itemOne = new wwbkbw(this.context, source.plkgew(), wwbpct.dulxbi(1));
            }

            if (source.plkgex() != null)
            {
                this.itemZero = new wwbkbw(this.context, source.plkgex(), wwbpct.dulxbi(0));
            }

            if (source.plkgey() != null)
            {
                this.itemTwo = new wwbkbw(this.context, source.plkgey(), wwbpct.dulxbi(2));
            }

            if (source.plkgez() != null)
            {
                this.itemFour = new wwbkbw(this.context, source.plkgez(), wwbpct.dulxbi(13));
            }

            // Stamps this holder's index onto every copied item, since each copy was made from an
            // item belonging to the source holder.
            this.plkgew(this.index);
        }

        /// <summary>
        /// Wraps source in a new itemOne and sets the state to the single-item code, so ytfqff
        /// writes only this item.
        /// </summary>
        public wwbkbx(wwbkcj context, wwbkbw source, int index) : base(new wwbjyd(string.Empty), wwbpct.dulxbi(0) != 0)
        {
            this.context = context;
            this.index = index;
            this.itemOne = new wwbkbw(context, source, wwbpct.dulxbi(1));
            this.itemOne.bddiyf(this.index);
            this.state = wwbpct.dulxbi(1);
        }

        public wwbkbx(wwbkcj context, wwbjxg source, int index) : base(new wwbjyd(string.Empty), wwbpct.dulxbi(0) != 0)
        {
            this.context = context;
            this.index = index;
            this.itemOne = new wwbkbw(context, source, index, wwbpct.dulxbi(1));
            this.itemOne.bddiyf(this.index);
            this.state = wwbpct.dulxbi(1);
        }

        protected wwbkbw plkgew()
        {
            return this.itemOne;
        }

        protected wwbkbw plkgex()
        {
            return this.itemZero;
        }

        protected wwbkbw plkgey()
        {
            return this.itemTwo;
        }

        protected wwbkbw plkgez()
        {
            return this.itemFour;
        }

        protected int avgt()
        {
            return this.state;
        }

        public bool avgu()
        {
            // Returns whether itemFour is set when itemTwo is null. When itemTwo is set, it
            // returns the fixed result of wwbpct.dulxbi(1) != 0.
            if ((this.itemTwo == null ? 0 : 1) == 0)
            {
                return this.itemFour != null;
            }

            return wwbpct.dulxbi(1) != 0;
        }

        public bool avgw()
        {
            return this.itemZero != null;
        }

        /// <summary>
        /// In the single-item state, this moves to the multi-item state by copying itemOne into
        /// itemTwo and itemFour and then dropping itemOne. Called again in the multi-item state, it
        /// fills only the missing copies, and only if itemOne is still present. In any other state
        /// it does nothing.
        /// </summary>
        public void avgv()
        {
            if (this.state == wwbpct.dulxbi(1))
            {
                this.state = wwbpct.dulxbi(2);
                this.itemTwo = new wwbkbw(this.context, this.itemOne, wwbpct.dulxbi(2));
                this.itemTwo.bddiyf(this.index);
                this.itemFour = new wwbkbw(this.context, this.itemOne, wwbpct.dulxbi(13));
                this.itemFour.bddiyf(this.index);
                this.itemOne = null;
                return;
            }

            if (this.state != wwbpct.dulxbi(2))
            {
                return;
            }

            if (this.itemTwo == null && this.itemOne != null)
            {
                this.itemTwo = new wwbkbw(this.context, this.itemOne, wwbpct.dulxbi(2));
                this.itemTwo.bddiyf(this.index);
            }

            if (this.itemFour == null && this.itemOne != null)
            {
                this.itemFour = new wwbkbw(this.context, this.itemOne, wwbpct.dulxbi(13));
                this.itemFour.bddiyf(this.index);
            }

            this.itemOne = null;
        }

        /// <summary>
        /// Works only in the single-item state: it switches to the multi-item state and adds an
        /// itemZero copy, leaving itemOne in place. Afterwards ytfqff writes itemZero first and
        /// itemOne last.
        /// </summary>
        public void avgx()
        {
            if (this.state != wwbpct.dulxbi(1))
            {
                return;
            }

            this.state = wwbpct.dulxbi(2);
            this.itemZero = new wwbkbw(this.context, this.itemOne, wwbpct.dulxbi(0));
            this.itemZero.bddiyf(this.index);
        }

        /// <summary>
        /// Sets the multi-item state and stamps the index, the slot and the context on item before
        /// the switch. Any slot number other than 1, 0, 2 or 4 still changes the state and the
        /// item, but the item is not stored.
        /// </summary>
        public void plkgew(wwbkbw item, int slot)
        {
            this.state = wwbpct.dulxbi(2);
            item.bddiyf(this.index);
            item.bddiye(slot);
            item.ytfqfe(this.context);

            switch (slot)
            {
                case 1:
                    this.itemOne = item;
                    return;
                case 0:
                    this.itemZero = item;
                    return;
                case 2:
                    this.itemTwo = item;
                    return;
                case 4:
                    this.itemFour = item;
                    return;
                default:
                    return;
            }
        }

        /// <summary>
        /// Builds a new item from source for the given slot. Slot 3 and unknown slots store
        /// nothing, but the state has already been set to the multi-item code.
        /// </summary>
        public void plkgew(wwbjxg source, int slot)
        {
            this.state = wwbpct.dulxbi(2);
            switch (slot)
            {
                default:
                    {
                        return;
                    }

                case 1:
                    {
                        this.itemOne = new wwbkbw(this.context, source, this.index, slot);
                        return;
                    }

                case 0:
                    {
                        this.itemZero = new wwbkbw(this.context, source, this.index, slot);
                        return;
                    }

                case 2:
                    {
                        this.itemTwo = new wwbkbw(this.context, source, this.index, slot);
                        return;
                    }

                case 3:
                    {
                        return;
                    }

                case 4:
                    {
                        // Slot 4 leaves the switch so that the assignment below it fills itemFour.
                        break;
                    }
            }

            this.itemFour = new wwbkbw(this.context, source, this.index, slot);
        }

        public void ytfqfc(bool value)
        {
        }

        public void ytfqfd(bool value)
        {
        }

        /// <summary>
        /// Replaces the context and passes it to each item that is not null, so the holder and its
        /// items stay on the same context.
        /// </summary>
        public void ytfqfe(wwbkcj newContext)
        {
            this.context = newContext;

            if (this.itemOne != null)
            {
                this.itemOne.ytfqfe(this.context);
            }

            if (this.itemZero != null)
            {
                this.itemZero.ytfqfe(this.context);
            }

            if (this.itemTwo != null)
            {
                this.itemTwo.ytfqfe(this.context);
            }

            if (this.itemFour != null)
            {
                this.itemFour.ytfqfe(this.context);
            }
        }

        /// <summary>
        /// Updates the index and re-stamps it on every item that is present. The copy constructor
        /// calls this for the same purpose.
        /// </summary>
        public void plkgew(int newIndex)
        {
            this.index = newIndex;

            if (this.itemOne != null)
            {
                this.itemOne.bddiyf(this.index);
            }

            if (this.itemZero != null)
            {
                this.itemZero.bddiyf(this.index);
            }

            if (this.itemTwo != null)
            {
                this.itemTwo.bddiyf(this.index);
            }

            if (this.itemFour != null)
            {
                this.itemFour.bddiyf(this.index);
            }
        }

        /// <summary>
        /// In the single-item state, this writes only itemOne. In the multi-item state, it writes
        /// the items that are present in the order itemZero, itemTwo, itemFour, itemOne. Any other
        /// state writes nothing.
        /// </summary>
        public virtual void ytfqff(Stream output)
        {
            if (this.state == wwbpct.dulxbi(1))
            {
                this.itemOne.ytfqff(output);
                return;
            }

            if (this.state != wwbpct.dulxbi(2))
            {
                return;
            }

            if (this.itemZero != null)
            {
                this.itemZero.ytfqff(output);
            }

            if (this.itemTwo != null)
            {
                this.itemTwo.ytfqff(output);
            }

            if (this.itemFour != null)
            {
                this.itemFour.ytfqff(output);
            }

            if (this.itemOne != null)
            {
                this.itemOne.ytfqff(output);
            }
        }
    }
}
