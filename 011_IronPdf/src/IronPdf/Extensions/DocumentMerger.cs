/*
 * Wraps one oqlfzm built over the given stream and forwards every call to it, keeping no other
 * state. Several overloads only convert their arguments before forwarding: page-range text becomes
 * a page list, string passwords become byte arrays, and a bool strength becomes an integer
 * encryption type.
 */
using System.Collections;
using System.IO;

namespace IronPdf.Extensions
{
    internal sealed class DocumentMerger : oqlgdu,oqlgdq
    {

        /// <summary>
        /// Created in either constructor and never replaced; every member reads or writes through
        /// it.
        /// </summary>
        private readonly oqlfzm inner;

        public DocumentMerger(Stream stream) =>
            inner = new oqlfzm(stream);
        public DocumentMerger(Stream stream, char pdfVersion) =>
            inner = new oqlfzm(stream, pdfVersion);
        public void AddDocument(oqlgbl reader) => inner.dputme(reader);
        public void AddDocument(oqlgbl reader, ArrayList pagesToKeep) =>
            inner.dputmd(reader, pagesToKeep);
        /// <summary>
        /// The range text is parsed by oqlgct.stsyks with reader.tpsfdm, and the resulting list
        /// goes to the same dputmd call as the ArrayList overload.
        /// </summary>
        public void AddDocument(oqlgbl reader, string ranges) =>
            inner.dputmd(reader, oqlgct.stsyks(ranges, reader.tpsfdm));
        public void AddJavaScript(string script) =>
            inner.aobkyi(script,
                (oqlfzw.avge(script) ? 1 : 0) == oqlkwl.mkhgyn(0));
        public void rybbfq(oqlgaq key, oqlgav value) =>
            inner.rybbfq(key, value);
        public void Close() => inner.wyrsmo();
        public void Open() => inner.dputmf();
        public void isvfcl(oqldgu[] certificates, int[] permissions, int encryptionType) =>
            inner.isvfcl(certificates, permissions, encryptionType);

        /// <summary>
        /// true maps to oqlkwl.mkhgyn(1) and false to oqlkwl.mkhgyn(0), giving the int
        /// encryptionType the isvfcl overloads take.
        /// </summary>
        public void SetEncryption(byte[] userPassword,
            byte[] ownerPassword, int permissions, bool strength128Bits) =>
            inner.isvfcl(userPassword, ownerPassword, permissions,
                (!strength128Bits ? 0 : 1) != 0 ? oqlkwl.mkhgyn(1) : oqlkwl.mkhgyn(0));
        /// <summary>
        /// Strength comes first here; both strings pass through oqlfqt.auxk before the byte-array
        /// overload runs.
        /// </summary>
        public void SetEncryption(bool strength, string userPassword, string ownerPassword, int permissions) =>
            SetEncryption(oqlfqt.auxk(userPassword), oqlfqt.auxk(ownerPassword), permissions, strength);

        public void isvfcl(byte[] userPassword,
            byte[] ownerPassword, int permissions, int encryptionType) => inner.isvfcl(userPassword, ownerPassword, permissions, encryptionType);

        public void SetFullCompression() => inner.aobkxe();

        public bool FullCompression

        {
            // Reads hbriwn through the oqlgcj view of inner, whereas Outlines writes inner's own
            // hbriwn member.
            get => ((oqlgcj) inner).hbriwn;
        }

        public ArrayList Outlines

        {
            set => inner.hbriwn = value;
        }

        public int tpsfdp

        {
            set => inner.tpsfdp = value;
        }


        public oqlgcj Writer
        {
            get => inner;
        }
    } 
}
