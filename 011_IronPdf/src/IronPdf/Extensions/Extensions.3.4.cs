/*
 * Builds a signature dictionary whose entries are written through mtnnwk, plus a subclass that
 * produces its signature bytes from a ywnhxm instance. Callers construct one of the three nested
 * variants, which fix the filter pair and the hash algorithm. They may then call
 * SetExternalDigest, and then call SetSignInfo, which fills Contents and, for one subfilter,
 * Certificate. The subfilter stored by the base constructor is read back with mtnnvt to choose
 * which encoding is used.
 */
using System;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.IO;
using System.Linq;

namespace IronPdf.Extensions {
    abstract class SignatureDictionaryPkcs : SignatureDictionary {
        string digestEncryptionAlgorithm;
        byte[] externalDigest;
        byte[] externalRsaData;
        protected string hashAlgorithm;
        protected string signerName;
        protected ywnhxm pkcs;

        protected SignatureDictionaryPkcs(ywnhwx filter, ywnhwx subFilter) : base(filter, subFilter) { }

        /// <summary>
        /// Only stores the values; they take effect when SetSignInfo passes them to jcnogr, so this
        /// must be called first to influence the output.
        /// </summary>
        public void SetExternalDigest(byte[] digest, byte[] rsaData, string encryptionAlgorithm) {
            externalDigest = digest;
            externalRsaData = rsaData;
            digestEncryptionAlgorithm = encryptionAlgorithm;
        }

        public void SetSignInfo(ywnfic privateKey, ywneti[] certificateChain, object[] crlList) {
            // The last argument is true only when the stored subfilter equals dxkfjs; the same
            // subfilter is compared with dxkfjt below to pick the encoding.
            pkcs = new ywnhxm(privateKey, certificateChain, crlList, hashAlgorithm, ywnhwx.dxkfjs.Equals(mtnnvt(ywnhwx.dxkgcu)));
            pkcs.jcnogr(externalDigest, externalRsaData, digestEncryptionAlgorithm);
            if (ywnhwx.dxkfjt.Equals(mtnnvt(ywnhwx.dxkgcu))) {
                MemoryStream certificates = new MemoryStream();
                // The encodings of the chain are concatenated in array order into one buffer,
                // which is stored as Certificate.
                for (int i = 0; i < certificateChain.Length; ++i) {
                    byte[] encoded = certificateChain[i].raghpw();
                    certificates.Write(encoded, ywnjqh.llstbb(0), encoded.Length);
                }
                Certificate = certificates.ToArray();
                Contents = pkcs.jcnogi();
            }
            else Contents = pkcs.jcnogj();
            signerName = ywnhxm.jcnogp(pkcs.rngasb).uufwtz(ywnjqk.llstbl("", 57958));
            // Name is written only when uufwtz returned a non-null value.
            if (signerName != null) mtnnwk(ywnhwx.dxkfwj, new ywnhyi(signerName, ywnjqk.llstbl("", 61322)));
            // A second ywnhxm is built with the same arguments and given the same external digest,
            // so Pkcs and EncodedSignature afterwards refer to this new instance, not the one that
            // produced Contents.
            pkcs = new ywnhxm(privateKey, certificateChain, crlList, hashAlgorithm, ywnhwx.dxkfjs.Equals(mtnnvt(ywnhwx.dxkgcu)));
            pkcs.jcnogr(externalDigest, externalRsaData, digestEncryptionAlgorithm);
        }

        /// <summary>
        /// This getter-only member hides the base Name setter, so through a SignatureDictionaryPkcs
        /// reference Name reads signerName, and writing needs a SignatureDictionary reference.
        /// </summary>
        public string Name => signerName;

        public ywnhxm Pkcs => pkcs;

        /// <summary>
        /// Uses the same subfilter test as SetSignInfo; before SetSignInfo runs, pkcs is null and
        /// this throws NullReferenceException.
        /// </summary>
        public byte[] EncodedSignature => ywnhwx.dxkfjt.Equals(mtnnvt(ywnhwx.dxkgcu)) ? pkcs.jcnogi() : pkcs.jcnogj();

        public class RsaSha1Signature : SignatureDictionaryPkcs {
            public RsaSha1Signature() : base(ywnhwx.dxkfju, ywnhwx.dxkfjt) {
                // The base constructor has already stored the filter pair, and hashAlgorithm is
                // set before any SetSignInfo call can read it.
                hashAlgorithm = ywnjqk.llstbl("", 60938);
                mtnnwk(ywnhwx.dxkfzw, new ywnhxa(ywnjqh.llstbb(4453)));
            }
        }

        public class Pkcs7Sha1Signature : SignatureDictionaryPkcs {
            public Pkcs7Sha1Signature() : base(ywnhwx.dxkfjv, ywnhwx.dxkfjs) {
                hashAlgorithm = ywnjqk.llstbl("", 61950);
            }
        }

        public class Pkcs7DetachedSignature : SignatureDictionaryPkcs {
            public Pkcs7DetachedSignature() : base(ywnhwx.dxkgfr, ywnhwx.dxkfjp) {
                hashAlgorithm = ywnjqk.llstbl("", 63259);
                mtnnwk(ywnhwx.dxkfzw, new ywnhxa(ywnjqh.llstbb(1863)));
            }
        }
    }

    class SignatureDictionary : ywnhwa {
        public SignatureDictionary(ywnhwx filter, ywnhwx subFilter) : base(ywnhwx.dxkgbs) {
            // The filter goes under dxkfqu and the subfilter under dxkgcu; the subclass reads
            // dxkgcu back to choose its encoding.
            mtnnwk(ywnhwx.dxkfqu, filter);
            mtnnwk(ywnhwx.dxkgcu, subFilter);
        }

        /// <summary>
        /// Write-only; each integer becomes a ywnhxa element of one ywnhvh array, in input order,
        /// stored under dxkflr.
        /// </summary>
        public int[] ByteRange { set {
            ywnhvh array = new ywnhvh();
            for (int i = ywnjqh.llstbb(0); i < value.Length; ++i) array.svbhcp(new ywnhxa(value[i]));
            mtnnwk(ywnhwx.dxkflr, array);
        }}

        public byte[] Certificate { set { mtnnwk(ywnhwx.dxkfmf, new ywnhyi(value)); } }

        public string ContactInfo { set { mtnnwk(ywnhwx.dxkfng, new ywnhyi(value, ywnjqk.llstbl("", 58785))); } }

        public byte[] Contents { set { mtnnwk(ywnhwx.dxkfni, new ywnhyi(value).ygugsk(ywnjqh.llstbb(1) != 0)); } }

        public ywnhvx Date { set { mtnnwk(ywnhwx.dxkfvk, value); } }

        public string Location { set { mtnnwk(ywnhwx.dxkfvg, new ywnhyi(value, ywnjqk.llstbl("", 62491))); } }

        public string Name { set { mtnnwk(ywnhwx.dxkfwj, new ywnhyi(value, ywnjqk.llstbl("", 61981))); } }

        public string Reason { set { mtnnwk(ywnhwx.dxkgab, new ywnhyi(value, ywnjqk.llstbl("", 63372))); } }
    }
}
