/*
 * Builds wxevnn instances from an RSA key source: a named CSP key container, a PFX file path or
 * PFX bytes with a password, or raw key-blob bytes or a key-blob file. The certificate and
 * container routes export the key with ExportCspBlob and pass that blob to the byte[] constructor.
 * The constructors that take a blob or a path hand a BinaryReader to spxkth for parsing. spxktc is
 * the entry that chooses between container and PFX loading and wraps any failure in
 * InvalidOperationException.
 */
namespace IronPdf.Extensions
{
    using System;
    using System.IO;
    using System.Security.Cryptography;
    using System.Security.Cryptography.X509Certificates;

    internal sealed partial class wxevnn
    {
        private byte[] ovkfkt;
        private byte[] ovkfku;
        private byte[] ovkfkv;
        private byte[] ovkfkw;
        private byte[] ovkfkx;
        private byte[] ovkfky;
        private byte[] ovkfkz;
        private byte[] ovkfla;
        private byte[] ovkflb;

        /// <summary>
        /// Any exception from either branch is rewrapped as InvalidOperationException with the
        /// original as inner exception, including the ArgumentException for a certificate without a
        /// usable RSA key.
        /// </summary>
        public static wxevnn spxktc(string keyContainerName, string pfxCertificateLocation, string password)
        {
            try
            {
                int c;
                if (string.IsNullOrEmpty(keyContainerName))
                {
                    c = 0;
                }
                else
                {
                    c = 1;
                }

                // c is 1 only for a non-empty container name. It is mapped through ohecwr(1) or
                // ohecwr(0), and that result is compared with zero to choose between spxktd and
                // spxktf.
                if ((c != 0 ? wxfbbf.ohecwr(1) : wxfbbf.ohecwr(0)) == 0)
                {
                    return spxktd(pfxCertificateLocation, password);
                }
                else
                {
                    return spxktf(keyContainerName);
                }
            }
            catch (Exception ex)
            {
                throw new InvalidOperationException(
                    wxevyi.bawrqv(
                        wxfbbi.ohecxb("Exception occured while extracting PFX certificate and RSA key.",
                            57874),
                        wxfbbf.ohecwr(957)),
                    ex);
            }
        }

        public static wxevnn spxktd(string pfxCertificateLocation, string password)
        {
            // A null or empty location sets hasLocation to ohecwr(0). When that is zero, the
            // method returns null instead of throwing.
            int hasLocation = !string.IsNullOrEmpty(pfxCertificateLocation) ? wxfbbf.ohecwr(1) : wxfbbf.ohecwr(0);
            if (hasLocation == 0)
            {
                return null;
            }

            int noPassword = password != null ? wxfbbf.ohecwr(0) : wxfbbf.ohecwr(1);
            // When noPassword is zero the file is imported as a PFX certificate with the password.
            // Otherwise the string constructor reads the path directly as a key blob.
            if (noPassword == 0)
            {
                X509Certificate2 certificate = new X509Certificate2();
                certificate.Import(pfxCertificateLocation, password, (X509KeyStorageFlags) wxfbbf.ohecwr(2));
                // The private key is cast with as, so a key from another provider type becomes
                // null and ends in the ArgumentException below rather than an
                // InvalidCastException.
                RSACryptoServiceProvider rsa = certificate.PrivateKey as RSACryptoServiceProvider;
                if ((rsa == null ? wxfbbf.ohecwr(0) : wxfbbf.ohecwr(1)) == 0)
                {
                    throw new ArgumentException(
                        wxevyi.bawrqv(
                            wxfbbi.ohecxb("X.509 certificate does not constain RSA key with exportable CSP parameters.",
                                58822),
                            wxfbbf.ohecwr(958)),
                        wxevyi.bawrqv(wxfbbi.ohecxb("pfxCertificateLocation", 60825),
                            wxfbbf.ohecwr(959)));
                }

                // The exported CSP blob goes to the byte[] constructor, so this route and the
                // direct-blob route both end in spxkth.
                return new wxevnn(rsa.ExportCspBlob(wxfbbf.ohecwr(1) != 0));
            }

            return new wxevnn(pfxCertificateLocation);
        }

        public static wxevnn spxkte(byte[] pfxCertificate, string password)
        {
            // Null and empty arrays both return null rather than throwing.
            int isMissing = pfxCertificate == null ? wxfbbf.ohecwr(1) : wxfbbf.ohecwr(0);
            if (isMissing != 0)
            {
                return null;
            }

            int hasContent = pfxCertificate.Length == 0 ? wxfbbf.ohecwr(0) : wxfbbf.ohecwr(1);
            if (hasContent == 0)
            {
                return null;
            }

            int noPassword = password != null ? wxfbbf.ohecwr(0) : wxfbbf.ohecwr(1);
            // Same split as spxktd: the bytes are imported as a PFX with the password, or parsed
            // directly as a key blob by the byte[] constructor.
            if (noPassword == 0)
            {
                X509Certificate2 certificate = new X509Certificate2();
                certificate.Import(pfxCertificate, password, (X509KeyStorageFlags) wxfbbf.ohecwr(2));
                RSACryptoServiceProvider rsa = certificate.PrivateKey as RSACryptoServiceProvider;
                if ((rsa == null ? wxfbbf.ohecwr(0) : wxfbbf.ohecwr(1)) == 0)
                {
                    throw new ArgumentException(
                        wxevyi.bawrqv(
                            wxfbbi.ohecxb("X.509 certificate does not constain RSA key with exportable CSP parameters.",
                                57711),
                            wxfbbf.ohecwr(960)),
                        wxevyi.bawrqv(
                            wxfbbi.ohecxb("pfxCertificate", 61335),
                            wxfbbf.ohecwr(961)));
                }

                return new wxevnn(rsa.ExportCspBlob(wxfbbf.ohecwr(1) != 0));
            }

            return new wxevnn(pfxCertificate);
        }

        public static wxevnn spxktf(string keyContainerName)
        {
            // Only null returns null here, and an empty name would go on to spxktg, though spxktc
            // never routes an empty name here.
            if ((keyContainerName == null ? wxfbbf.ohecwr(0) : wxfbbf.ohecwr(1)) == 0)
            {
                return null;
            }

            return new wxevnn(spxktg(keyContainerName).ExportCspBlob(wxfbbf.ohecwr(1) != 0));
        }

        /// <summary>
        /// Opens the named key container through CspParameters, with the provider type, flags and
        /// key number all taken from ohecwr arguments.
        /// </summary>
        private static RSACryptoServiceProvider spxktg(string keyContainerName)
        {
            return new RSACryptoServiceProvider(new CspParameters(wxfbbf.ohecwr(1))
                {
                    Flags = (CspProviderFlags) wxfbbf.ohecwr(1),
                    KeyContainerName = keyContainerName,
                    KeyNumber = wxfbbf.ohecwr(6)
                });
        }

        /// <summary>
        /// Skips spxkth, so no key data is parsed.
        /// </summary>
        public wxevnn()
        {
        }

        public wxevnn(byte[] keyBlob)
        {
            spxkth(new BinaryReader(new MemoryStream(keyBlob)));
        }

        public wxevnn(string path)
        {
            // File.OpenRead throws for an unreadable path before the try block, so the finally
            // only runs once a stream exists. It then disposes the stream whether or not spxkth
            // throws.
            FileStream stream = File.OpenRead(path);
            try
            {
                spxkth(new BinaryReader(stream));
            }
            finally
            {
                if ((stream == null ? wxfbbf.ohecwr(1) : wxfbbf.ohecwr(0)) == 0)
                {
                    stream.Dispose();
                }
            }
        }
    }
}
