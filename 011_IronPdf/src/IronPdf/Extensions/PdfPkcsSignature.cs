/*
 * Builds the signing data for a PDF signature dictionary. A caller may first record an external
 * digest, then SetSignInfo creates a vswoxk from the key, the certificate chain, crlList and the
 * hash algorithm chosen by a subclass constructor. It writes that object's output into Contents,
 * and also fills Cert for one sub-filter. It then copies a signer name into the dictionary. The
 * sub-filter stored by the base constructor and read back through pjhwwq picks each branch.
 */
using System;
using System.IO;

namespace IronPdf.Extensions
{
    internal abstract class PdfPkcsSignature : PdfSignatureDictionary
    {
        private string digestEncryptionAlgorithm;
        private byte[] externalDigest;
        private byte[] externalRsaData;
        protected string hashAlgorithm;
        protected string name;
        protected vswoxk pkcs7;

        protected PdfPkcsSignature(vswowv filter, vswowv subFilter) : base(filter, subFilter)
        {
        }

        /// <summary>
        /// Only stores the values, which take effect when SetSignInfo later passes them to each
        /// vswoxk it builds, so call this first.
        /// </summary>
        public void SetExternalDigest(byte[] digest, byte[] rsaData, string encryptionAlgorithm)
        {
            externalDigest = digest;
            externalRsaData = rsaData;
            digestEncryptionAlgorithm = encryptionAlgorithm;
        }

        public void SetSignInfo(vswmia privateKey, vswltg[] certificateChain, object[] crlList)
        {
            // The last argument is true only when the stored sub-filter equals vswowv.xmpked,
            // which is the one Pkcs7Signature uses.
            pkcs7 = new vswoxk(privateKey, certificateChain, crlList, hashAlgorithm, vswowv.xmpked.Equals(pjhwwq(vswowv.xmpkxf)));
            pkcs7.fwahjt(externalDigest, externalRsaData, digestEncryptionAlgorithm);
            // For the vswowv.xmpkee sub-filter (X509Signature), each certificate's usivmn bytes
            // are appended in chain order into one array for Cert, and Contents takes fwahjk. Any
            // other sub-filter uses fwahjl.
            if (vswowv.xmpkee.Equals(pjhwwq(vswowv.xmpkxf)))
            {
                MemoryStream stream = new MemoryStream();
                for (int index = vswqqf.ymnhmm(0); index < certificateChain.Length; index += vswqqf.ymnhmm(1))
                {
                    byte[] buffer = certificateChain[index].usivmn();
                    stream.Write(buffer, vswqqf.ymnhmm(0), buffer.Length);
                }
                Cert = stream.ToArray();
                Contents = pkcs7.fwahjk();
            }
            else
            {
                Contents = pkcs7.fwahjl();
            }
            // The vswowv.xmpkqu entry is written only when this lookup gives a non-null string.
            name = vswoxk.fwahjr(pkcs7.ifeall).rwtfxf(vswqqi.ymnhmw("", 62508));
            if (name != null)
            {
                pjhwxh(vswowv.xmpkqu, new vswoyg(name, vswqqi.ymnhmw("", 59564)));
            }
            // A second vswoxk is built with the same arguments, so Signer and SignatureContents
            // afterwards read from this new instance, not from the one whose output already went
            // into Contents.
            pkcs7 = new vswoxk(privateKey, certificateChain, crlList, hashAlgorithm, vswowv.xmpked.Equals(pjhwwq(vswowv.xmpkxf)));
            pkcs7.fwahjt(externalDigest, externalRsaData, digestEncryptionAlgorithm);
        }

        public string Name
        {
            get
            {
                return this.name;
            }
        }

        public vswoxk Signer
        {
            get
            {
                return this.pkcs7;
            }
        }

        /// <summary>
        /// Picks fwahjk or fwahjl by the same sub-filter test as SetSignInfo. Before SetSignInfo
        /// runs, pkcs7 is null and this throws NullReferenceException.
        /// </summary>
        public byte[] SignatureContents
        {
            get
            {
                if (vswowv.xmpkee.Equals(pjhwwq(vswowv.xmpkxf)))
                {
                    return pkcs7.fwahjk();
                }
                return pkcs7.fwahjl();
            }
        }

        public class X509Signature : PdfPkcsSignature
        {
            public X509Signature() : base(vswowv.xmpkef, vswowv.xmpkee)
            {
                this.hashAlgorithm = vswqqi.ymnhmw("", 57401);
                pjhwxh(vswowv.xmpkuh, new vswowy(vswqqf.ymnhmm(4453)));
            }
        }

        public class Pkcs7Signature : PdfPkcsSignature
        {
            public Pkcs7Signature() : base(vswowv.xmpkeg, vswowv.xmpked)
            {
                this.hashAlgorithm = "test";
            }

            /// <summary>
            /// Maps seven specific codes to fixed negative values and any other code to -1. For
            /// example, 134 gives -241, and 140 gives -1.
            /// </summary>
            internal static int MapCode(int code)
            {
                switch (code)
                {
                    case 118:
                        return -255;
                    case 125:
                        return -251;
                    case 126:
                        return -246;
                    case 134:
                        return -241;
                    case 135:
                        return -243;
                    case 137:
                        return -245;
                    case 143:
                        return -242;
                    default:
                        return -1;
                }
            }
        }

        public class DetachedPkcs7Signature : PdfPkcsSignature
        {
            public DetachedPkcs7Signature() : base(vswowv.xmplac, vswowv.xmpkea)
            {
                this.hashAlgorithm = "test2";
                pjhwxh(vswowv.xmpkuh, new vswowy(vswqqf.ymnhmm(1863)));
            }
        }
    }
}
