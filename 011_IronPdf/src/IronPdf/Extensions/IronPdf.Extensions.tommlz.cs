/*
 * Groups up to four tommly parts, held in slots 0, 1, 2 and 4, under one owner and index, and
 * tracks a mode that decides which slots are written. Constructors either start empty, copy
 * another instance slot by slot, or put a single part or content into slot 1 under the mode from
 * tomokh.bfpxhg(1). gbmtse and gbmtsf move that single-part state to the mode from
 * tomokh.bfpxhg(6) by deriving new parts from slot 1, while gbmtsg and gbmtsh fill a named slot
 * directly. Owner and index changes are pushed down to every present part, and ypohiu writes the
 * parts to a stream according to the mode.
 */
namespace IronPdf.Extensions
{
    internal sealed class tommlz : tommhi, tommjq, tommht
    {
        private tommml owner;

        private tommly partSlot1;

        private tommly partSlot0;

        private tommly partSlot2;

        private tommly partSlot4;

        private int index;

        /// <summary>
        /// Only ever compared with tomokh.bfpxhg(1) and tomokh.bfpxhg(6); under any other value
        /// gbmtse, gbmtsf and ypohiu do nothing.
        /// </summary>
        private int mode;

        private const int ModeMultiple = 2;

        private const int ModeEmpty = 0;

        private const int ModeSingle = 1;

        public tommlz():
            base(new tommif(string.Empty),
                tomokh.bfpxhg(0) != 0) {
            mode =
                tomokh.bfpxhg(0);
        }

        /// <summary>
        /// Leaves mode at the int default and all four slots null.
        /// </summary>
        public tommlz(tommml owner, int index):
            base(new tommif(string.Empty),
                tomokh.bfpxhg(0) != 0) {
            this.owner = owner;
            this.index = index;
        }

        /// <summary>
        /// Each non-null slot of source is rebuilt as a new tommly bound to this owner. gbmtsi runs
        /// last so the index reaches those copies, which exist only after the slot copies above.
        /// </summary>
        public tommlz(tommml owner, tommlz source, int index):
            base(new tommif(string.Empty),
                tomokh.bfpxhg(0) != 0) {
            this.owner = owner;
            mode = source.GetMode();
            this.index = index;
            if (source.GetPartSlot1() != null) {
                partSlot1 = new tommly(this.owner, source.GetPartSlot1(), tomokh.bfpxhg(1));
            }
            if (source.GetPartSlot0() != null) {
                partSlot0 = new tommly(this.owner, source.GetPartSlot0(), tomokh.bfpxhg(0));
            }
            if (source.GetPartSlot2() != null) {
                partSlot2 = new tommly(this.owner, source.GetPartSlot2(), tomokh.bfpxhg(6));
            }
            if (source.GetPartSlot4() != null) {
                partSlot4 = new tommly(this.owner, source.GetPartSlot4(), tomokh.bfpxhg(2));
            }
            gbmtsi(this.index);
        }

        /// <summary>
        /// Starts in the single-part mode with the part copied into slot 1, then stamps the index
        /// on that copy.
        /// </summary>
        public tommlz(tommml owner, tommly part, int index):
            base(new tommif(string.Empty),
                tomokh.bfpxhg(0) != 0) {
            this.owner = owner;
            mode = tomokh.bfpxhg(1);
            this.index = index;
            partSlot1 = new tommly(owner, part, tomokh.bfpxhg(1));
            partSlot1.rjwjva(this.index);
        }

        public tommlz(tommml owner, tommhi content, int index):
            base(new tommif(string.Empty),
                tomokh.bfpxhg(0) != 0) {
            this.owner = owner;
            this.index = index;
            mode = tomokh.bfpxhg(1);
            partSlot1 = new tommly(owner, content, index, tomokh.bfpxhg(1));
            partSlot1.rjwjva(this.index);
        }

        protected tommly GetPartSlot1() {
            return partSlot1;
        }

        protected tommly GetPartSlot0() {
            return partSlot0;
        }

        protected tommly GetPartSlot2() {
            return partSlot2;
        }

        protected tommly GetPartSlot4() {
            return partSlot4;
        }

        protected int GetMode() {
            return mode;
        }

        /// <summary>
        /// True when slot 2 is set and tomokh.bfpxhg(1) is non-zero; with slot 2 empty, the answer
        /// is whether slot 4 is set.
        /// </summary>
        public bool gbmtsc() {
            if (partSlot2 != null) {
                return tomokh.bfpxhg(1) != 0;
            }
            return partSlot4 != null;
        }

        public bool gbmtsd() {
            return partSlot0 != null;
        }

        /// <summary>
        /// From the single-part mode, slot 1 is split into new parts for slots 2 and 4, and slot 1
        /// is cleared. This means a later ypohiu writes those two instead of slot 1.
        /// </summary>
        public void gbmtse() {
            if (mode == tomokh.bfpxhg(1)) {
                mode = tomokh.bfpxhg(6);
                partSlot2 = new tommly(owner, partSlot1, tomokh.bfpxhg(6));
                partSlot2.rjwjva(index);
                partSlot4 = new tommly(owner, partSlot1, tomokh.bfpxhg(2));
                partSlot4.rjwjva(index);
                partSlot1 = null;
                return;
            }
            if (mode != tomokh.bfpxhg(6)) {
                return;
            }
            // Already in the multi-part mode: only missing slots are derived from a remaining slot
            // 1, and slot 1 is then cleared either way.
            if (partSlot2 == null && partSlot1 != null) {
                partSlot2 = new tommly(owner, partSlot1, tomokh.bfpxhg(6));
                partSlot2.rjwjva(index);
            }
            if (partSlot4 == null && partSlot1 != null) {
                partSlot4 = new tommly(owner, partSlot1, tomokh.bfpxhg(2));
                partSlot4.rjwjva(index);
            }
            partSlot1 = null;
        }

        /// <summary>
        /// Unlike gbmtse, slot 1 is kept. After this, ypohiu writes slot 0 and then slot 1 under
        /// the new mode.
        /// </summary>
        public void gbmtsf() {
            if (mode == tomokh.bfpxhg(1)) {
                mode = tomokh.bfpxhg(6);
                partSlot0 = new tommly(owner, partSlot1, tomokh.bfpxhg(0));
                partSlot0.rjwjva(index);
            }
        }

        /// <summary>
        /// Rebinds the given part to this owner, index and slot before storing it.
        /// </summary>
        public void gbmtsg(tommly part, int slot) {
            mode = tomokh.bfpxhg(6);
            part.ybdgmu(owner);
            part.rjwjva(index);
            part.rjwjuz(slot);
            // A slot other than 0, 1, 2 or 4 stores nothing, though the mode and the part's owner,
            // index and slot have already been changed.
            switch (slot) {
                case 0:
                    partSlot0 = part;
                    return;
                case 1:
                    partSlot1 = part;
                    return;
                case 2:
                    partSlot2 = part;
                    return;
                case 4:
                    partSlot4 = part;
                    return;
            }
        }

        /// <summary>
        /// The index goes into the new part through its constructor, so no rjwjva call follows. An
        /// unknown slot still switches the mode but stores nothing.
        /// </summary>
        public void gbmtsh(tommhi content, int slot) {
            mode = tomokh.bfpxhg(6);
            switch (slot) {
                case 1:
                    partSlot1 = new tommly(owner, content, index, slot);
                    return;
                case 0:
                    partSlot0 = new tommly(owner, content, index, slot);
                    return;
                case 2:
                    partSlot2 = new tommly(owner, content, index, slot);
                    return;
                case 4:
                    partSlot4 = new tommly(owner, content, index, slot);
                    return;
            }
        }

        /// <summary>
        /// The flag is ignored and no state changes.
        /// </summary>
        public void ypohis(bool benz) {
        }

        public void ypohit(bool beok) {
        }

        /// <summary>
        /// The new owner is also pushed to every non-null slot, so the parts stay bound to the same
        /// owner as this instance.
        /// </summary>
        public void ybdgmu(tommml beov) {
            owner = beov;
            if (partSlot1 != null) {
                partSlot1.ybdgmu(owner);
            }
            if (partSlot0 != null) {
                partSlot0.ybdgmu(owner);
            }
            if (partSlot2 != null) {
                partSlot2.ybdgmu(owner);
            }
            if (partSlot4 != null) {
                partSlot4.ybdgmu(owner);
            }
        }

        /// <summary>
        /// The new index is also pushed to every non-null slot, so the parts keep the same index as
        /// this instance.
        /// </summary>
        public void gbmtsi(int afyb) {
            index = afyb;
            if (partSlot1 != null) {
                partSlot1.rjwjva(index);
            }
            if (partSlot0 != null) {
                partSlot0.rjwjva(index);
            }
            if (partSlot2 != null) {
                partSlot2.rjwjva(index);
            }
            if (partSlot4 != null) {
                partSlot4.rjwjva(index);
            }
        }

        /// <summary>
        /// In the single-part mode only slot 1 is written, and this path relies on slot 1 being
        /// set.
        /// </summary>
        public void ypohiu(System.IO.Stream beqa) {
            if (mode == tomokh.bfpxhg(1)) {
                partSlot1.ypohiu(beqa);
                return;
            }
            if (mode != tomokh.bfpxhg(6)) {
                return;
            }
            // In the multi-part mode each present slot is written in the order 0, 2, 4, then 1.
            if (partSlot0 != null) {
                partSlot0.ypohiu(beqa);
            }
            if (partSlot2 != null) {
                partSlot2.ypohiu(beqa);
            }
            if (partSlot4 != null) {
                partSlot4.ypohiu(beqa);
            }
            if (partSlot1 != null) {
                partSlot1.ypohiu(beqa);
            }
        }
    }
}
