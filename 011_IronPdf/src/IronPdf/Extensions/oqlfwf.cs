/*
 * Holds the body tables of its owning context: the parameterless rnuwcp creates them all, and the
 * other rnuwcp overloads forward entries into them. The two section sources can be replaced before
 * writing. rnuwcp(Stream) wraps each source in a new section, writes a shared header and separator
 * when either section asks for them, then writes both sections and the footer.
 */
using System.IO;

namespace IronPdf.Extensions {
    internal sealed class oqlfwf : oqlftm
    {
        private static readonly byte[] SectionSeparator = oqlfqt.auxk(oqlkwk.mkhgyn(291297));
        private static readonly byte[] SectionHeader = oqlfqt.auxk(oqlkwk.mkhgyn(291288));

        private oqlfwd objectTable;
		
        private oqlfue primaryIndex;
		
		private oqlfug secondaryIndex;
		
		private oqlfrb secondSource;
		
		private oqlfwh auxiliary;
		
		private oqlfrb firstSource;
		
		private oqlfwj indirectItems;
		
		private oqlfvp references;

		private oqlfwk footer;

		private oqlfwm extraTable;

		private oqlfui namedItems;
		
		protected internal oqlfwf(oqlfwe owner)
			:
			base(owner)
		{
		}

        /// <summary>
        /// A null source gives an empty section; otherwise the constructor overload is chosen by
        /// the source's runtime type, oqlfvs, oqlfvr or any other.
        /// </summary>
        private oqlfvs CreateSection(oqlfrb source, int index)
        {
            if (source == null)
                return new oqlfvs(cmwwwq, index);
            if (source is oqlfvs section)
                return new oqlfvs(cmwwwq, section, index);
            return source is oqlfvr other ? new oqlfvs(cmwwwq, other, index) : new oqlfvs(cmwwwq, source, index);
        }

        /// <summary>
        /// Must be called before any forwarding overload, because the constructor leaves every
        /// table null.
        /// </summary>
        protected internal void rnuwcp()
        {
            objectTable = new oqlfwd(cmwwwq);
			
			firstSource = new oqlfvs(cmwwwq, 1);
			secondSource = new oqlfvs(cmwwwq, 2);
			primaryIndex = new oqlfue(cmwwwq);
			references = new oqlfvp(cmwwwq);
			indirectItems = new oqlfwj(cmwwwq);
			secondaryIndex = new oqlfug(cmwwwq);
			auxiliary = new oqlfwh(cmwwwq);
			footer = new oqlfwk(cmwwwq);
			namedItems = new oqlfui(cmwwwq);
			extraTable = new oqlfwm(cmwwwq);

		}

        public void rnuwcp(oqlfwi item) => indirectItems.Add(item);

        public void rnuwcp(oqlfvm reference) => references.hpoani(reference);

		public int rnuwcp(oqlfud entry) => primaryIndex.uuteqd(entry);

        public int rnuwcp(oqlfuf entry) => secondaryIndex.lfamvz(entry);

        public int avbc(oqlfvm reference) => references.avao(reference);

        public oqlfvp avba() => references;

        public oqlfwk avbb() => footer;

        public oqlfuh rnuwcp(string name) => namedItems.ehjhvq(name);

        public void rnuwcp(oqlfuh item) => namedItems.ehjhvq(item);

        /// <summary>
        /// Sources are wrapped only at write time, so the last assignment before rnuwcp(Stream) is
        /// the one written.
        /// </summary>
        public void rnuwcp(oqlfrb source) => secondSource = source;

        public void rnuwcq(oqlfrb source) => firstSource = source;

        public void rnuwcp(Stream stream)
        {
            oqlfvs first = CreateSection(firstSource, 1);
            oqlfvs second = CreateSection(secondSource, 2);
            // The header is written once if either section needs it, and then both sections are
            // told via avat; the separator below follows the same pattern.
            if (first.avas() || second.avas())
            {
                stream.Write(SectionHeader, 0, SectionHeader.Length);
                first.avat();
                second.avat();
            }

            if (first.avaq() || second.avaq())
            {
                stream.Write(SectionSeparator, 0, SectionSeparator.Length);
                first.avar();
                second.avar();
            }

            // The second section is written before the first. The footer always comes last.
            second.yasrdg(stream);
            first.yasrdg(stream);
            footer.kausdp(stream);
        }
    }
}
