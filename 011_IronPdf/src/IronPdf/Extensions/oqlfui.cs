using System;
using System.Collections;
using System.IO;
using System.IO.Compression;
using System.Linq;
namespace IronPdf.Extensions
{
    /// <summary>
    ///     Represents a collection of objects.
    /// </summary>
    internal sealed class oqlfui : oqlftm, oqlftk, oqlftj, oqlfrm
    {
        private readonly Hashtable entries;

        private bool initialized;

        private int lastNumber;

        /// <summary>Initializes a new instance of the oqlfui class.</summary>
        /// <param name="pdfObject">Pdf object</param>
        public oqlfui(oqlfwe pdfObject)
            : base(pdfObject)
        {
            entries = new Hashtable();
        }

        private void EnsureDefaults()
        {
            // Set before any defaults are added, because adding a default never calls the key
            // lookup, but this flag still stops a later lookup from running this method a second
            // time.
            initialized = true;
            // Each of the four defaults is added only if its key is absent, so an entry added
            // earlier under the same key is kept.
            if (!entries.ContainsKey(oqlfuh.fhyfai.auzh()))
            {
                ehjhvq(oqlfuh.fhyfai);
            }
            if (!entries.ContainsKey(oqlfuh.fhyfaf.auzh()))
            {
                ehjhvq(oqlfuh.fhyfaf);
            }
            if (!entries.ContainsKey(oqlfuh.fhyfag.auzh()))
            {
                ehjhvq(oqlfuh.fhyfag);
            }
            if (!entries.ContainsKey(oqlfuh.fhyfah.auzh()))
            {
                ehjhvq(oqlfuh.fhyfah);
            }
        }

        /// <summary>Returns the object according to the key passed in.</summary>
        /// <param name="key">Key</param>
        /// <returns>The object of PdfDictionary</returns>
        public oqlfuh ehjhvq(string key)
        {
            if (!initialized)
            {
                // The four defaults are added on the first lookup, not in the constructor, so the
                // first call to this method may change the entry count.
                EnsureDefaults();
            }
            if (entries.ContainsKey(key))
            {
                return (oqlfuh)entries[key];
            }
            return null;
        }

        /// <summary>Adds a child element created from the given element.</summary>
        /// <param name="parent">The element to create the child from.</param>
        public void ehjhvq(oqlfuh parent)
        {
            oqlfuh document = new oqlfuh(cmwwwq, parent);
            // An entry with the same key replaces the older one, leaving the count unchanged.
            entries[document.auzh()] = document;
            // Each added element gets the next number from 1 upward, so a replaced key never
            // shares a number with another entry.
            document.bdjeqw(++lastNumber);
            document.auzf();
        }

        public override void yasrdg(Stream stream)
        {
        }

        /// <summary>
        ///     Writes the values of the PdfDictionary object that have been created and the key-value pairs into the given
        ///     stream.
        /// </summary>
        /// <param name="stream">Stream containing data</param>
        public void vtybce(Stream stream)
        {
            byte[] bytes = oqlfqt.auxk(oqlkwk.mkhgyn(252322));
            stream.Write(bytes, 0, bytes.Length);
            byte[] header = oqlftm.cmwwwo;
            stream.Write(header, 0, header.Length);
            cmwwwq.tekvdr(stream);
            byte[] bytes2 = oqlfqt.auxk(oqlkwk.mkhgyn(252316));
            stream.Write(bytes2, 0, bytes2.Length);
            // Hashtable order is not insertion order, so the children are written in no fixed
            // order.
            foreach (oqlfuh document in entries.Values)
            {
                document.vtybce(stream);
            }
            byte[] bytes4 = oqlfqt.auxk(oqlkwk.mkhgyn(252304));
            stream.Write(bytes4, 0, bytes4.Length);
            cmwwwq.tekvdr(stream);
        }
    }
}
