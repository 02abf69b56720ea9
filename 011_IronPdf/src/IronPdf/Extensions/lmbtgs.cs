/*
 * Keeps a document's parts and writes them to a stream: sections, registries, an object table,
 * named entries, an information collection and cross-references. The parameterless dhpoao() must
 * run first, because it creates every part. The other overloads forward adds and lookups to those
 * parts, or replace the two stored sections. When writing, each stored section is wrapped in a new
 * lmbtgf and optional markers are emitted. Then come the primary section, the secondary section
 * and the cross-reference table, in that order.
 */
namespace IronPdf.Extensions
{
    using System.IO;
    using System.IO.Compression;

    internal class lmbtgs : lmbtdz
    {
        private lmbtgq catalog;
        private lmbter firstRegistry;
        private lmbtet secondRegistry;
        private lmbtbo primarySection;
        private lmbtgu resourceEntry;
        private lmbtbo secondarySection;
        private lmbtgw infoCollection;
        private lmbtgc objectTable;
        private lmbtgx crossReferences;
        private lmbtgz extraEntries;
        private lmbtev namedEntries;

        protected internal lmbtgs(lmbtgr owner)
            : base(owner)
        {
        }

        /// <summary>
        /// Picks the lmbtgf constructor overload that matches the runtime type of source, and the
        /// last call takes any other lmbtbo. Null yields a fresh lmbtgf built only from mode.
        /// </summary>
        private lmbtgf CreateSection(lmbtbo source, int mode)
        {
            if (source == null)
            {
                return new lmbtgf(uadbam, mode);
            }
            else if (source is lmbtgf)
            {
                return new lmbtgf(uadbam, (lmbtgf)source, mode);
            }
            else if (source is lmbtge)
            {
                return new lmbtgf(uadbam, (lmbtge)source, mode);
            }

            return new lmbtgf(uadbam, source, mode);
        }

        /// <summary>
        /// Creates every part, each bound to uadbam. Until this runs, those fields are null and the
        /// forwarding overloads would throw NullReferenceException.
        /// </summary>
        protected internal void dhpoao()
        {
            catalog = new lmbtgq(uadbam);
            crossReferences = new lmbtgx(uadbam);
            namedEntries = new lmbtev(uadbam);
            objectTable = new lmbtgc(uadbam);
            secondarySection = new lmbtgf(uadbam, 1);
            secondRegistry = new lmbtet(uadbam);
            infoCollection = new lmbtgw(uadbam);
            resourceEntry = new lmbtgu(uadbam);
            firstRegistry = new lmbter(uadbam);
            primarySection = new lmbtgf(uadbam, lmbyhb.ykscjw(7));
            extraEntries = new lmbtgz(uadbam);
        }

        // adds an information element object to the infoCollection
        public void dhpoao(lmbtgv element)
        {
            infoCollection.Add(element);
        }

        public void dhpoao(lmbtfz item)
        {
            objectTable.udlilp(item);
        }

        public int dhpoao(lmbteq item)
        {
            return firstRegistry.scwsen(item);
        }

        public int dhpoao(lmbtes item)
        {
            return secondRegistry.gjrajr(item);
        }

        public int avhv(lmbtfz item)
        {
            return objectTable.avhh(item);
        }

        public lmbtgc avht()
        {
            return objectTable;
        }

        public lmbtgx avhu()
        {
            return crossReferences;
        }

        public lmbteu dhpoao(string name)
        {
            return namedEntries.apxpis(name);
        }

        public void dhpoao(lmbteu entry)
        {
            namedEntries.apxpis(entry);
        }

        /// <summary>
        /// Replaces the stored primary section. Null is allowed, since the write step then creates
        /// a fresh lmbtgf in its place.
        /// </summary>
        public void dhpoao(lmbtbo section)
        {
            primarySection = section;
        }

        public void dhpoap(lmbtbo section)
        {
            secondarySection = section;
        }

        /// <summary>
        /// Writes the sections and the Xref-Table to the stream.
        /// </summary>
        public void dhpoao(Stream output)
        {
            // The wrappers use the same modes as the defaults set in dhpoao(): 1 for the secondary
            // section and lmbyhb.ykscjw(7) for the primary.
            var secondary = CreateSection(secondarySection, 1);
            var primary = CreateSection(primarySection, lmbyhb.ykscjw(7));

            // The marker is written once if either section reports avhl(), and then avhm() runs on
            // both sections, not only on the one that asked.
            if (secondary.avhl() || primary.avhl())
            {
                output.Write(firstMarker, 0, firstMarker.Length);
                secondary.avhm();
                primary.avhm();
            }

            if (secondary.avhj() || primary.avhj())
            {
                output.Write(secondMarker, 0, secondMarker.Length);
                secondary.avhk();
                primary.avhk();
            }

            // The primary section is written before the secondary, though it is wrapped second,
            // and the cross-reference table always comes last.
            primary.yvufcq(output);
            secondary.yvufcq(output);
            crossReferences.raegcd(output);
        }

        private static readonly byte[] secondMarker = lmbtbg.avcx(lmbyha.ykscjw(281940));
        private static readonly byte[] firstMarker = lmbtbg.avcx(lmbyha.ykscjw(281771));
    }
}
