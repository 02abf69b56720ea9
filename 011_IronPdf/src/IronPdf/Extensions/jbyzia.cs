/*
 * Holds one header-or-footer-like group of page parts for an owner document: an all-pages part,
 * plus optional first-page, odd-page and even-page parts, each a jbyzhz. A mode field tracks the
 * layout: 0 before any part exists, 1 while only the all-pages part is used, and 5 once parts have
 * been split or set one by one. yfl and yfn derive split parts from the all-pages part. The owner
 * and number are pushed down into every part whenever they change, and yuldfs writes the parts to
 * a stream in a fixed order chosen by mode.
 */
using System.IO;

namespace IronPdf.Extensions
{
    internal sealed class jbyzia : jbyzdj, jbyzfr, jbyzdu
    {
        /// <summary>
        /// These constants are not referenced; the code uses literal kinds, where the copy
        /// constructor and yfl give odd pages kind 2 and even pages kind 4, matching how smkcfq
        /// stores kind 2 as odd and kind 4 as even.
        /// </summary>
        private const int KindEven = 2;

        private const int KindFirst = 0;

        private const int KindAll = 1;

        private jbyzim owner;

        private jbyzhz allPages;

        private jbyzhz firstPage;

        private jbyzhz oddPages;

        private jbyzhz evenPages;

        private int number;

        /// <summary>
        /// 0 means empty, 1 means only allPages is written, 5 means every non-null slot is written;
        /// no other value is assigned here.
        /// </summary>
        private int mode;

        public jbyzia()
            : base(new jbyzeg(string.Empty), false)
        {
            mode = 0;
        }

        /// <summary>
        /// Leaves mode at 0 and all slots null, so yuldfs writes nothing until a part is added
        /// through smkcfq.
        /// </summary>
        public jbyzia(jbyzim document, int value)
            : base(new jbyzeg(string.Empty), false)
        {
            owner = document;
            number = value;
        }

        public jbyzia(jbyzim document, jbyzia source, int value)
            : base(new jbyzeg(string.Empty), false)
        {
            owner = document;
            // The mode is copied as-is, so a mode-1 source gives a mode-1 copy that still writes
            // through allPages alone.
            mode = source.GetMode();
            if (source.GetAllPages() != null)
            {
                allPages = new jbyzhz(owner, source.GetAllPages(), 1);
            }

            if (source.GetFirstPage() != null)
            {
                firstPage = new jbyzhz(owner, source.GetFirstPage(), 0);
            }

            if (source.GetOddPages() != null)
            {
                oddPages = new jbyzhz(owner, source.GetOddPages(), 2);
            }

            if (source.GetEvenPages() != null)
            {
                evenPages = new jbyzhz(owner, source.GetEvenPages(), 4);
            }

            // Assigns number first, then pushes it into every part copied above, so each copy
            // carries the new number rather than the source's.
            smkcfq(number = value);
        }

        public jbyzia(jbyzim document, jbyzhz part, int value)
            : base(new jbyzeg(string.Empty), false)
        {
            owner = document;
            allPages = new jbyzhz(document, part, 1);
            number = value;
            mode = 1;
            // The new part is created with kind 1 and then given this group's number.
            allPages.psugde(number);
        }

        public jbyzia(jbyzim document, jbyzdj content, int value)
            : base(new jbyzeg(string.Empty), false)
        {
            owner = document;
            number = value;
            allPages = new jbyzhz(document, content, value, 1);
            mode = 1;
            allPages.psugde(number);
        }

        protected jbyzhz GetAllPages()
        {
            return allPages;
        }

        protected jbyzhz GetFirstPage()
        {
            return firstPage;
        }

        protected jbyzhz GetOddPages()
        {
            return oddPages;
        }

        protected jbyzhz GetEvenPages()
        {
            return evenPages;
        }

        protected int GetMode()
        {
            return mode;
        }

        /// <summary>
        /// True when at least one of the odd or even slots is filled.
        /// </summary>
        public bool yfk()
        {
            if (this.oddPages == null)
            {
                return this.evenPages != null;
            }
            return true;
        }

        public bool yfm()
        {
            return this.firstPage != null;
        }

        /// <summary>
        /// In mode 1, replaces the single all-pages part with odd (kind 2) and even (kind 4) copies
        /// of it and clears allPages, so yuldfs then writes odd followed by even. In mode 5 it
        /// fills only the missing slots, and only while allPages is still present; in mode 0 it
        /// does nothing.
        /// </summary>
        public void yfl()
        {
            if (mode == 1)
            {
                mode = 5;
                this.oddPages = new jbyzhz(this.owner, this.allPages, 2);
                this.oddPages.psugde(this.number);
                this.evenPages = new jbyzhz(this.owner, this.allPages, 4);
                this.evenPages.psugde(this.number);
                this.allPages = null;
            }
            else if (mode == 5)
            {
                if (this.oddPages == null && this.allPages != null)
                {
                    this.oddPages = new jbyzhz(this.owner, this.allPages, 2);
                    this.oddPages.psugde(this.number);
                }

                if (this.evenPages == null && this.allPages != null)
                {
                    this.evenPages = new jbyzhz(this.owner, this.allPages, 4);
                    this.evenPages.psugde(this.number);
                }

                this.allPages = null;
            }
        }

        /// <summary>
        /// Only acts in mode 1: a first-page copy (kind 0) is added but allPages is kept, so the
        /// group then writes the first-page part followed by the all-pages part. In modes 0 and 5
        /// it has no effect.
        /// </summary>
        public void yfn()
        {
            if (mode == 1)
            {
                firstPage = new jbyzhz(owner, allPages, 0);
                mode = 5;
                firstPage.psugde(number);
            }
        }

        /// <summary>
        /// Takes over an existing part, resetting its kind, number and owner to this group's before
        /// storing it. Kind 3 and any kind not listed still switch mode to 5 but store nothing.
        /// </summary>
        public void smkcfq(jbyzhz part, int kind)
        {
            mode = 5;
            part.psugdd(kind);
            part.psugde(number);
            part.wvljks(owner);
            switch (kind)
            {
                case 1:
                    allPages = part;
                    break;
                case 0:
                    firstPage = part;
                    break;
                case 2:
                    oddPages = part;
                    break;
                case 3:
                    break;
                case 4:
                    evenPages = part;
                    break;
            }
        }

        /// <summary>
        /// Builds a fresh part from content using the current owner and number; as in the overload
        /// above, kind 3 or an unlisted kind sets mode 5 without filling a slot.
        /// </summary>
        public void smkcfq(jbyzdj content, int kind)
        {
            mode = 5;
            switch (kind)
            {
                case 1:
                    allPages = new jbyzhz(owner, content, number, kind);
                    break;
                case 0:
                    firstPage = new jbyzhz(owner, content, number, kind);
                    break;
                case 2:
                    oddPages = new jbyzhz(owner, content, number, kind);
                    break;
                case 4:
                    evenPages = new jbyzhz(owner, content, number, kind);
                    break;
                case 3:
                    break;
            }
        }

        public void wvljkq(bool vtm)
        {
        }

        public void wvljkr(bool vtx)
        {
        }

        /// <summary>
        /// Rebinds the group and each existing part to the new document; null slots are skipped.
        /// </summary>
        public void wvljks(jbyzim document)
        {
            owner = document;

            if (allPages != null)
            {
                allPages.wvljks(owner);
            }

            if (firstPage != null)
            {
                this.firstPage.wvljks(this.owner);
            }

            if (this.oddPages != null)
            {
                this.oddPages.wvljks(this.owner);
            }

            if (evenPages != null)
            {
                this.evenPages.wvljks(this.owner);
            }
        }

        /// <summary>
        /// Stores the number and pushes it into each existing part so all parts stay in step.
        /// </summary>
        public void smkcfq(int value)
        {
            number = value;

            if (allPages != null)
            {
                allPages.psugde(number);
            }

            if (firstPage != null)
            {
                this.firstPage.psugde(this.number);
            }

            if (this.oddPages != null)
            {
                this.oddPages.psugde(this.number);
            }

            if (evenPages != null)
            {
                this.evenPages.psugde(this.number);
            }
        }

        /// <summary>
        /// Mode 1 writes only allPages and returns. Mode 5 writes first, odd, even, then all,
        /// skipping null slots; for example, after yfn the output is the first-page part followed
        /// by the all-pages part. Mode 0 writes nothing.
        /// </summary>
        public void yuldfs(Stream output)
        {
            if (mode == 1)
            {
                allPages.yuldfs(output);
                return;
            }

            if (mode == 5)
            {
                if (firstPage != null)
                {
                    firstPage.yuldfs(output);
                }

                if (oddPages != null)
                {
                    oddPages.yuldfs(output);
                }

                if (evenPages != null)
                {
                    evenPages.yuldfs(output);
                }

                if (allPages != null)
                {
                    allPages.yuldfs(output);
                }
            }
        }
    }
}
