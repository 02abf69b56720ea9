/*
 * Gathers the parts of one output and writes them to a Stream in a fixed order. The knvjxe
 * overloads hand each argument to its section or registry, and the two setters replace the single
 * items primaryItem and secondaryItem. yuldfs writes every section in turn, then knvjxe(Stream)
 * adds the two items, optional markers and the trailer's last part. All fields stay null until the
 * parameterless knvjxe() builds them from the inherited emvoaj, so it must run before any add or
 * write.
 */
using System.IO;

namespace IronPdf.Extensions {
    internal sealed class jbyzin : jbyzfu {
        private jbyzil headerSection;
        private jbyzgm firstRegistry;
        private jbyzgo secondRegistry;
        private jbyzdj primaryItem;
        private jbyzip extraSection;
        private jbyzdj secondaryItem;
        private jbyzir itemList;
        private jbyzhx indexedItems;
        private jbyzis trailerSection;
        private jbyziu closingSection;
        private jbyzgq namedEntries;

        protected internal jbyzin(jbyzim owner)
            : base(owner) {
        }

        /// <summary>
        /// Picks the jbyzia constructor from the runtime type, testing jbyzia before jbyzhz, and
        /// turns null into an entry built from the kind alone, so knvjxe(Stream) never works on a
        /// null item.
        /// </summary>
        private jbyzia CreateEntry(jbyzdj source, int kind) {
            if (source == null)
                return new jbyzia(emvoaj, kind);
            if (source is jbyzia)
                return new jbyzia(emvoaj, (jbyzia)source, kind);
            if (source is jbyzhz)
                return new jbyzia(emvoaj, (jbyzhz)source, kind);
            return new jbyzia(emvoaj, source, kind);
        }

        protected internal void knvjxe() {
            headerSection = new jbyzil(emvoaj);
            firstRegistry = new jbyzgm(emvoaj);
            secondRegistry = new jbyzgo(emvoaj);
            indexedItems = new jbyzhx(emvoaj);
            namedEntries = new jbyzgq(emvoaj);
            itemList = new jbyzir(emvoaj);
            closingSection = new jbyziu(emvoaj);
            trailerSection = new jbyzis(emvoaj);
            // These kinds, upnwfu(1) and upnwfu(5), are the same ones knvjxe(Stream) uses when it
            // rewraps the two items.
            secondaryItem = new jbyzia(emvoaj, jbzaiw.upnwfu(1));
            primaryItem = new jbyzia(emvoaj, jbzaiw.upnwfu(5));
            extraSection = new jbyzip(emvoaj);
        }

        public void knvjxe(jbyziq item) {
            itemList.xmjnvl(item);
        }

        public void knvjxe(jbyzhu item) {
            indexedItems.yhgobc(item);
        }

        public int knvjxe(jbyzgl entry) {
            return firstRegistry.ppwuqy(entry);
        }

        public int knvjxe(jbyzgn entry) {
            return secondRegistry.pjuujj(entry);
        }

        public int yfw(jbyzhu item) {
            return indexedItems.yfi(item);
        }

        public jbyzhx yfu() {
            return indexedItems;
        }

        public jbyzis yfv() {
            return trailerSection;
        }

        public jbyzgp knvjxe(string name) {
            return namedEntries.dugojc(name);
        }

        public void knvjxe(jbyzgp entry) {
            namedEntries.dugojc(entry);
        }

        /// <summary>
        /// Any jbyzdj or null is accepted here, because CreateEntry converts it only at write time.
        /// </summary>
        public void knvjxe(jbyzdj item) {
            primaryItem = item;
        }

        public void knvjxf(jbyzdj item) {
            secondaryItem = item;
        }

        /// <summary>
        /// A new jbyzjb goes through its matching knvjxe overload before any section is written,
        /// and secondRegistry is written ahead of firstRegistry.
        /// </summary>
        public override void yuldfs(Stream output) {
            knvjxe(new jbyzjb());
            headerSection.yuldft(output);
            secondRegistry.yuldft(output);
            firstRegistry.yuldft(output);
            namedEntries.yuldft(output);
            indexedItems.yuldft(output);
            extraSection.yuldfs(output);
            itemList.yuldfs(output);
            closingSection.yuldft(output);
            trailerSection.yuldft(output);
            knvjxe(output);
        }

        /// <summary>
        /// Both items are rewrapped on each call. Each marker is written once when either entry
        /// asks for it through yfm or yfk, and both entries are then told through yfn or yfl.
        /// startMarker always comes before endMarker, primary before secondary, and the trailer's
        /// yuldfr part last.
        /// </summary>
        public void knvjxe(Stream output) {
            jbyzia secondary = CreateEntry(secondaryItem, jbzaiw.upnwfu(1));
            jbyzia primary = CreateEntry(primaryItem, jbzaiw.upnwfu(5));

            if (secondary.yfm() || primary.yfm()) {
                output.Write(startMarker, jbzaiw.upnwfu(0), startMarker.Length);
                secondary.yfn();
                primary.yfn();
            }

            if (secondary.yfk() || primary.yfk()) {
                output.Write(endMarker, jbzaiw.upnwfu(0), endMarker.Length);
                secondary.yfl();
                primary.yfl();
            }

            primary.yuldfs(output);
            secondary.yuldfs(output);
            trailerSection.yuldfr(output);
        }

        /// <summary>
        /// Both markers are built once per type from encoded strings through jbyzdb.ybs.
        /// </summary>
        private static readonly byte[] endMarker = jbyzdb.ybs(jbzaiz.upnwfu("", 60108));

        private static readonly byte[] startMarker = jbyzdb.ybs(jbzaiz.upnwfu("", 62159));
    }
}
