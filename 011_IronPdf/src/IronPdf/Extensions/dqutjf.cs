/*
 * Holds the document body's sections and registries and writes them in a fixed order. The owner
 * must call ehxicy once before anything else, because every section is created there. The add and
 * lookup methods pass through to the matching collection. ysifim runs ehxidk twice, first into a
 * ByteCountingStream and then into the real output, and writes the sections around it.
 */
using System.IO;

namespace IronPdf.Extensions
{
    internal sealed class dqutjf : dqutgm
    {
        private static readonly byte[] stateChangeMarker =
            dqutdt.lcnfjw("/var pdfdoc=this.open(");
        private static readonly byte[] stateResetMarker = dqutdt.lcnfjw("active page number: ");
        private dqutjd primarySection;
        private dquthe indexedItems;
        private dquthg indexedEntries;
        private dquteb secondStyle;
        private dqutjh section;
        private dquteb firstStyle;
        private dqutjj addedElements;
        private dqutip registeredItems;
        private dqutjk lastSection;
        private dqutjm extraSection;
        private dquthi namedItems;

        protected internal dqutjf(dqutje owner) : base(owner)
        {
        }

        /// <summary>
        /// Picks the dqutis constructor by the style's runtime type. A dqutis or dqutir style uses
        /// its typed overload, any other style uses the general one, and null gives a state built
        /// from kind alone.
        /// </summary>
        private dqutis CreateState(dquteb style, int kind)
        {
            if (style != null)
            {
                if (style is dqutis)
                {
                    return new dqutis(ambcag, (dqutis) style, kind);
                }
                else if (style is dqutir)
                {
                    return new dqutis(ambcag, (dqutir) style, kind);
                }
                return new dqutis(ambcag, style, kind);
            }
            return new dqutis(ambcag, kind);
        }

        /// <summary>
        /// Both styles start as dqutis states of kind 2 and kind 1, which ehxidi and ehxidj can
        /// replace.
        /// </summary>
        protected internal void ehxicy()
        {
            primarySection = new dqutjd(ambcag);
            registeredItems = new dqutip(ambcag);
            secondStyle = new dqutis(ambcag, 2);
            section = new dqutjh(ambcag);
            firstStyle = new dqutis(ambcag, 1);
            addedElements = new dqutjj(ambcag);
            lastSection = new dqutjk(ambcag);
            extraSection = new dqutjm(ambcag);
            namedItems = new dquthi(ambcag);
            indexedEntries = new dquthg(ambcag);
            indexedItems = new dquthe(ambcag);
        }

        public void ehxicz(dqutji element)
        {
            addedElements.nyhott(element);
        }

        public void ehxida(dqutim item)
        {
            registeredItems.bgqyso(item);
        }

        public int ehxidb(dquthd item)
        {
            return indexedItems.bypvkq(item);
        }

        public int ehxidc(dquthf entry)
        {
            return indexedEntries.ehjpjj(entry);
        }

        public int ehxidd(dqutim item)
        {
            return registeredItems.bgqysp(item);
        }

        public dqutip ehxide()
        {
            return registeredItems;
        }

        public dqutjk ehxidf()
        {
            return lastSection;
        }

        public dquthh ehxidg(string name)
        {
            return namedItems.jvyhbi(name);
        }

        public void ehxidh(dquthh item)
        {
            namedItems.jvyhbj(item);
        }

        public void ehxidi(dquteb style)
        {
            secondStyle = style;
        }

        public void ehxidj(dquteb style)
        {
            firstStyle = style;
        }

        public override void ysifim(Stream chux)
        {
            // This pass writes into a ByteCountingStream whose bytes are not kept. Every call
            // inside ehxidk, including lastSection.ubfgjd, therefore runs twice per ysifim, and
            // only the second pass reaches chux.
            ehxidk(new ByteCountingStream());
            namedItems.xsbeii(chux);
            addedElements.ysifim(chux);
            section.ysifim(chux);
            extraSection.xsbeii(chux);
            // The second, real pass sits after extraSection and before primarySection.
            ehxidk(chux);
            primarySection.xsbeii(chux);
            lastSection.xsbeii(chux);
            registeredItems.xsbeii(chux);
            indexedEntries.xsbeii(chux);
            indexedItems.xsbeii(chux);
        }

        public void ehxidk(Stream output)
        {
            var first = CreateState(firstStyle, 1);
            var second = CreateState(secondStyle, 2);

            // Each marker is written at most once, even when both states ask for it, and the reset
            // check runs before the change check.
            if (first.dniaee() || second.dniaee())
            {
                output.Write(stateResetMarker, 0, stateResetMarker.Length);
                first.dniaeg();
                second.dniaeg();
            }

            if (first.dniaed() || second.dniaed())
            {
                output.Write(stateChangeMarker, 0, stateChangeMarker.Length);
                first.dniaef();
                second.dniaef();
            }

            // The second-kind state is written before the first, then lastSection writes its part.
            second.ysifim(output);
            first.ysifim(output);
            lastSection.ubfgjd(output);
        }
    }
}
