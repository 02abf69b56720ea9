/*
 * Builds a signature dictionary from a private key, certificates and revocation lists. SetSignInfo
 * creates an oqlgbf signer and hands it the stored digest data. It then writes the signer's
 * encoded output into Contents and, when a name can be read from the signer, into the name entry.
 * Three nested subclasses each fix a filter and sub-filter pair and a hash algorithm string before
 * SetSignInfo runs.
 */
using System.IO;
namespace IronPdf.Extensions
{
    internal abstract class GenericPkcsSignature : PdfSignature
    {
        private string digestEncryptionAlgorithm;
        private byte[] externalDigest;
        private byte[] externalRsaData;
        /// <summary>
        /// Subclass constructors assign this before SetSignInfo, which passes it to the signer.
        /// </summary>
        protected string hashAlgorithm;
        protected string name;
        protected oqlgbf pkcs;
        protected GenericPkcsSignature(oqlgaq filter, oqlgaq subFilter)
            : base(filter, subFilter)
        {
        }
        /// <summary>
        /// The subclass constructor must already have set hashAlgorithm. certificates must be
        /// non-null when the sub-filter is oqlgaq.ttmcfi, because its Length is read in that
        /// branch.
        /// </summary>
        public void SetSignInfo(oqldvo privateKey, oqldgu[] certificates, object[] crls)
        {
            // The last argument is true only when the stored sub-filter equals oqlgaq.ttmcfh,
            // which is the one PPKMS passes.
            pkcs = new oqlgbf(privateKey, certificates, crls, hashAlgorithm, oqlgaq.ttmcfh.Equals(avfr(oqlgaq.ttmcyj)));
            oqlgbf signer = pkcs;
            byte[] digest = externalDigest;
            byte[] rsaData = externalRsaData;
            string encryptionAlgorithm = digestEncryptionAlgorithm;
            signer.ybecvu(digest, rsaData, encryptionAlgorithm);
            // Under the oqlgaq.ttmcfi sub-filter, which PPKLite uses, every certificate's encoding
            // is written back to back into Cert. For example, encodings of 900 and 1,100 bytes
            // give a 2,000-byte Cert, and Contents comes from ybecvl. Every other sub-filter takes
            // ybecvm and sets no Cert.
            if (oqlgaq.ttmcfi.Equals(avfr(oqlgaq.ttmcyj)))
            {
                var stream = new MemoryStream();
                for (int index = oqlkwl.mkhgyn(0); index < certificates.Length; index += oqlkwl.mkhgyn(1))
                {
                    byte[] encoded = certificates[index].vnftht();
                    stream.Write(encoded, oqlkwl.mkhgyn(0), encoded.Length);
                }
                Cert = stream.ToArray();
                Contents = pkcs.ybecvl();
            }
            else
            {
                Contents = pkcs.ybecvm();
            }
            name = oqlgbf.ybecvs(pkcs.qbnwpw).qwgwor(oqlkwk.mkhgyn(301490));
            // The name entry is written only when the lookup returns a value, so Name stays null
            // otherwise.
            if (name != null)
            {
                ptsxbz(oqlgaq.ttmcry, new oqlgcb(name, oqlkwk.mkhgyn(301487)));
            }
            // The signer is rebuilt with the same inputs after Contents is written, so Pkcs and
            // EncodedSignature use this second instance.
            pkcs = new oqlgbf(privateKey, certificates, crls, hashAlgorithm, oqlgaq.ttmcfh.Equals(avfr(oqlgaq.ttmcyj)));
            pkcs.ybecvu(externalDigest, externalRsaData, digestEncryptionAlgorithm);
        }
        /// <summary>
        /// This hides the base class's write-only Name with a read-only view of the field, which is
        /// null until SetSignInfo runs.
        /// </summary>
        public new string Name => name;
        public oqlgbf Pkcs => pkcs;
        public byte[] EncodedSignature
        {
            get
            {
                // This makes the same sub-filter choice as SetSignInfo, so the bytes match the
                // kind stored in Contents.
                if (oqlgaq.ttmcfi.Equals(avfr(oqlgaq.ttmcyj)))
                    return pkcs.ybecvl();
                return pkcs.ybecvm();
            }
        }
        public class PPKLite : GenericPkcsSignature
        {
            public PPKLite()
                : base(oqlgaq.ttmcfj, oqlgaq.ttmcfi)
            {
                hashAlgorithm = oqlkwk.mkhgyn(301472);
                ptsxbz(oqlgaq.ttmcvl, new oqlgat(oqlkwl.mkhgyn(1782)));
            }
        }
        public class PPKMS : GenericPkcsSignature
        {
            public PPKMS()
                : base(oqlgaq.ttmcfk, oqlgaq.ttmcfh)
            {
                hashAlgorithm = oqlkwk.mkhgyn(301471);
            }
        }
        public class VeriSign : GenericPkcsSignature
        {
            public VeriSign()
                : base(oqlgaq.ttmdbg, oqlgaq.ttmcfe)
            {
                hashAlgorithm = oqlkwk.mkhgyn(301466);
                ptsxbz(oqlgaq.ttmcvl, new oqlgat(oqlkwl.mkhgyn(557)));
            }
        }
    }
}
