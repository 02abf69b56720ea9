/*
 * Builds a jbyyln-based value from an encoded jbyygi or from a jbyxdc public key. For a key, a
 * static helper converts a temporary jbyyln with ywsbst before the base constructor runs.
 */
using jbzaiy = jbzail.jbzajf;
using System;

namespace IronPdf.Extensions
{
    internal sealed class SubjectKeyIdentifierStructure : jbyyln
    {
        public SubjectKeyIdentifierStructure(jbyygi encodedValue)
            : base((jbyygi)jbywqc.lohepl(encodedValue))
        {
        }

        private static jbyygi FromPublicKey(jbyxdc publicKey)
        {
            try
            {
                 return (jbyygi)new jbyyln(jbywox.fstjlk(publicKey)).ywsbst()
                    ;
            }
            catch (Exception exception)
            {
                // The caught exception appears only as ToString text in the message, not as an
                // inner exception.
                throw new Org.BouncyCastle.Security.Certificates.CertificateParsingException(jbzaiz.upnwfu
                    (jbzaiy.jbzajg.uuuuuu, 63233) + exception.ToString());
            }
        }

        public SubjectKeyIdentifierStructure(jbyxdc publicKey)
            : base(FromPublicKey(publicKey))

        {
        }

    }
}
