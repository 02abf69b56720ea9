/*
 * Collects a document's elements, resources, registered items and named items, and serializes them
 * at the end. WriteTo wraps the stored primary and secondary sources into lvmtao sections through
 * CreateSection. If either section reports oiwdth, it writes the first marker and calls avhi on
 * both sections; if either reports oiwdtg, it does the same with the second marker and avhf. It
 * then writes the secondary section, the primary section and the trailer, in that order. The
 * sources come from SetPrimarySource and SetSecondarySource and must be set before WriteTo.
 */
namespace IronPdf.Extensions
{
    internal partial class PdfDocumentBody : lvmsyi
    {
        private lvmtaz extraTable;

        private lvmsza firstRegistry;

        private lvmszc secondRegistry;

        private lvmsvx secondarySource;

        private lvmtbd extraDirectory;

        private lvmsvx primarySource;

        private lvmtbf elements;

        private lvmtal resources;

        private lvmtbg trailer;

        private lvmtbi extraIndex;

        private lvmsze namedItems;

        protected internal PdfDocumentBody(PdfWriterDocument document) : base(document)
        {
        }

        public void AddElement(lvmtbe element) => elements.Add(element);

        public void AddResource(lvmtai resource) => resources.phxlle(resource);

        /// <summary>
        /// The two Register overloads feed separate registries and return whatever int that
        /// registry hands back.
        /// </summary>
        public int Register(lvmsyz item) => firstRegistry.fsidgo(item);

        public int Register(lvmszb item) => secondRegistry.ftnjdz(item);

        public int GetResourceIndex(lvmtai resource) => resources.avhe(resource);

        public lvmtal GetResources() => resources;

        public lvmtbg GetTrailer() => trailer;

        /// <summary>
        /// Lookup and insertion both go through the same namedItems call name, chosen by argument
        /// type.
        /// </summary>
        public lvmszd FindNamedItem(string name) => namedItems.mwqyav(name);

        public void AddNamedItem(lvmszd item) => namedItems.mwqyav(item);

        public void SetSecondarySource(lvmsvx source) => secondarySource = source;

        public void SetPrimarySource(lvmsvx source) => primarySource = source;

        /// <summary>
        /// Each marker block is written at most once per call and is shared by both sections. Both
        /// sections are built before any output, and the secondary one is written first even though
        /// the primary one is built first.
        /// </summary>
        public void WriteTo(System.IO.Stream stream)
        {
            lvmtao primary = CreateSection(primarySource, lvmxrj.dykfqh(1));
            lvmtao secondary = CreateSection(secondarySource, lvmxrj.dykfqh(7));

            if (primary.oiwdth() || secondary.oiwdth())
            {
                stream.Write(firstMarker, lvmxrj.dykfqh(0), firstMarker.Length);
                primary.avhi();
                secondary.avhi();
            }

            if (primary.oiwdtg() || secondary.oiwdtg())
            {
                stream.Write(secondMarker, lvmxrj.dykfqh(0), secondMarker.Length);
                primary.avhf();
                secondary.avhf();
            }

            secondary.ytbnwn(stream);
            primary.ytbnwn(stream);
            trailer.cyndjo(stream);
        }

        /// <summary>
        /// Picks the lvmtao constructor by the runtime type of source: null, an existing lvmtao, an
        /// lvmtan, or any other lvmsvx. The checks run in this order, so a source that matches an
        /// earlier cast never reaches a later one.
        /// </summary>
        private lvmtao CreateSection(lvmsvx source, int level)
        {
            if (source == null)
                return new lvmtao(gkdnwf, level);

            lvmtao existingSection = source as lvmtao;
            if (existingSection != null)
                return new lvmtao(gkdnwf, existingSection, level);

            lvmtan sectionSource = source as lvmtan;
            if (sectionSource != null)
                return new lvmtao(gkdnwf, sectionSource, level);

            return new lvmtao(gkdnwf, source, level);
        }

        /// <summary>
        /// Both marker byte arrays are built once per type from resource strings and are written
        /// only by WriteTo.
        /// </summary>
        private static readonly byte[] secondMarker = lvmsvp.bkwyji(lvmxri.dykfqh(311612));

        private static readonly byte[] firstMarker = lvmsvp.bkwyji(lvmxri.dykfqh(311607));
    }
}
