/*
 * Builds a jbyykd-based value in one of three ways: from an encoded jbyygi, from a jbywpa
 * certificate, or from a jbyxdc public key. For a certificate or a key, a static helper builds a
 * temporary jbyykd, converts it with ywsbst and passes the result to the base constructor.
 * Failures are rethrown as BouncyCastle exceptions.
 */
using jbzaiy = jbzail.jbzajf;
using System;

namespace IronPdf.Extensions
{
    internal sealed class AuthorityKeyIdentifierStructure : jbyykd
    {
        public AuthorityKeyIdentifierStructure(jbyygi encodedValue)
            : base((jbyygl)jbywqc.lohepl(encodedValue))
        {
        }
        /// <summary>
        /// This is static because a constructor initializer can only call static members before the
        /// base constructor runs.
        /// </summary>
        private static jbyygl FromCertificate(jbywpa certificate)
        {
            try
            {
                jbyyks issuerName = new jbyyks(jbywow.cebnke(certificate));

                // The wsclhb(jbyymg.omntxn) value is reused only when xlelqr equals
                // jbzaiw.upnwfu(6) and wsclhb returns non-null; in every other case the fallback
                // below derives the first argument from limeiu().
                if (certificate.xlelqr == jbzaiw.upnwfu(6))
                {
                    jbyygi extension = certificate.wsclhb(jbyymg.omntxn);
                    if (extension != null)
                    {
                        return (jbyygl)new jbyykd(((jbyygi)jbywqc.lohepl(extension)).njpkyg(), new jbyykt(issuerName), certificate.xlelqs).ywsbst();
                    }
                }

                return (jbyygl)new jbyykd(jbywox.fstjlk(certificate.limeiu()), new jbyykt(issuerName), certificate.xlelqs).ywsbst();
            }
            catch (Exception exception)
            {
                // The caught exception is kept as the inner exception.
                throw new Org.BouncyCastle.Security.Certificates.CertificateParsingException
                    (jbzaiz.upnwfu
                    (jbzaiy.jbzajg.uuuuuu, 58613), exception);
            }
        }

        private static jbyygl FromKey(jbyxdc publicKey)
        {
            try
            {
                return (jbyygl)new jbyykd(jbywox.fstjlk(publicKey)).ywsbst()
                    ;
            }
            catch (Exception exception)
            {
                // Unlike the certificate path, this appends the caught exception to the message
                // text instead of chaining it as an inner exception.
                throw new Org.BouncyCastle.Security.InvalidKeyException
                    (jbzaiz.upnwfu
                    (jbzaiy.jbzajg.uuuuuu, 61425) + exception);
            }
        }

        public AuthorityKeyIdentifierStructure(jbywpa certificate)
            : base(FromCertificate(certificate))
        {
        }
        public AuthorityKeyIdentifierStructure(jbyxdc publicKey)
            : base(FromKey(publicKey))
        {
        }
    }
}
