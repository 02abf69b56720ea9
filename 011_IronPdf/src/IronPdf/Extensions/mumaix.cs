/*
 * Loads a private-key record into separate byte arrays. The source can be a key container, a
 * certificate file or byte array, or a raw record in a file or byte array. In rcudbr a container
 * name takes precedence over a path. In rcudbs and rcudbt, a non-null password imports the input
 * as a certificate and converts its RSACryptoServiceProvider key with ExportCspBlob, while a null
 * password parses the input directly. Every route ends in rcudbw, which checks a fixed header and
 * then reads the modulus, five half-length parts and the private exponent in sequence.
 */
using System;
using System.IO;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
namespace IronPdf.Extensions
{
    internal sealed class mumaix
    {
        private byte[] rawBlob;
        private byte[] publicExponent;
        private byte[] modulus;
        private byte[] prime1;
        private byte[] prime2;
        private byte[] exponent1;
        private byte[] exponent2;
        private byte[] coefficient;
        private byte[] privateExponent;
        /// <summary>
        /// A null or empty container name falls through to the path route, and a null from rcudbs
        /// is returned as is. Any exception, including the ArgumentException from a non-RSA
        /// certificate key, is rewrapped as InvalidOperationException.
        /// </summary>
        public static mumaix rcudbr(string containerName, string path, string password)
        {
            try
            {
                if (!string.IsNullOrEmpty(containerName))
                {
                    return rcudbu(containerName);
                }
                return rcudbs(path, password);
            }
            catch (Exception ex)
            {
                throw new InvalidOperationException(mumats.wuqmqs(mumfwt.eyypbu("", 60468), mumfwq.eyypbk(950)), ex);
            }
        }
        public static mumaix rcudbs(string path, string password)
        {

            // A null or empty path yields null instead of an exception.
            if (!string.IsNullOrEmpty(path))
            {
                if (password != null)
                {
                    X509Certificate2 x509Certificate = new X509Certificate2();
                    x509Certificate.Import(path, password, (X509KeyStorageFlags)mumfwq.eyypbk(2));
                    // The as cast yields null when the certificate has no key or a key of another
                    // type, which is then reported as ArgumentException.
                    RSACryptoServiceProvider
                    rSACryptoServiceProvider = x509Certificate.PrivateKey as RSACryptoServiceProvider;
                    if (rSACryptoServiceProvider == null)
                    {
                        throw new ArgumentException(mumats.wuqmqs(mumfwt.eyypbu("", 60461), mumfwq.eyypbk(951)), mumats.wuqmqs(mumfwt.eyypbu("", 62183), mumfwq.eyypbk(952)));
                    }
                    // The exported blob goes through the byte-array constructor, so rcudbw must
                    // accept the layout that ExportCspBlob produces.
                    return new mumaix(rSACryptoServiceProvider.ExportCspBlob(mumfwq.eyypbk(1) != 0));
                }
                // Without a password, the file is read as a raw record rather than as a
                // certificate.
                return new mumaix(path);
            }
            return null;
        }
        public static mumaix rcudbt(byte[] data, string password)
        {

            // A null or empty array yields null, mirroring the path check in rcudbs.
            if (data != null && data.Length != 0)
            {
                if (password != null)
                {
                    X509Certificate2 x509Certificate = new X509Certificate2();
                    x509Certificate.Import(data, password, (X509KeyStorageFlags)mumfwq.eyypbk(2));
                    RSACryptoServiceProvider
                    rSACryptoServiceProvider = x509Certificate.PrivateKey as RSACryptoServiceProvider;
                    if (rSACryptoServiceProvider == null)
                    {
                        throw new ArgumentException(mumats.wuqmqs(mumfwt.eyypbu("", 59186), mumfwq.eyypbk(953)), mumats.wuqmqs(mumfwt.eyypbu("", 60978), mumfwq.eyypbk(954)));
                    }
                    return new mumaix(rSACryptoServiceProvider.ExportCspBlob(mumfwq.eyypbk(1) != 0));
                }
                return new mumaix(data);
            }
            return null;
        }
        /// <summary>
        /// Only null is filtered here; an empty name is screened out only when the call comes
        /// through rcudbr.
        /// </summary>
        public static mumaix rcudbu(string containerName)
        {
            if (containerName == null)
            {
                return null;
            }
            return new mumaix(CreateProvider(containerName).ExportCspBlob(mumfwq.eyypbk(1) != 0));
        }
        /// <summary>
        /// Binds a provider to the named container, with provider type, flags and key number all
        /// taken from eyypbk constants.
        /// </summary>
        private static RSACryptoServiceProvider CreateProvider(string containerName)
        {
            return new RSACryptoServiceProvider(new CspParameters(mumfwq.eyypbk(1))
            {
                Flags = (CspProviderFlags)mumfwq.eyypbk(1),
                KeyContainerName = containerName,
                KeyNumber = mumfwq.eyypbk(6)
            });
        }
        public mumaix()
        {
        }
        public mumaix(byte[] data)
        {
            rcudbw(new BinaryReader(new MemoryStream(data)));
        }
        /// <summary>
        /// The file is disposed in the finally block even when parsing throws. Errors from
        /// File.OpenRead are not wrapped here.
        /// </summary>
        public mumaix(string path)
        {
            FileStream fileStream = File.OpenRead(path);
            try
            {
                rcudbw(new BinaryReader(fileStream));
            }
            finally
            {
                if (fileStream != null)
                {
                    fileStream.Dispose();
                }
            }
        }
        /// <summary>
        /// Reads from the reader's current position. Fields are overwritten one at a time, so a
        /// failure partway leaves earlier fields holding new values and later fields holding old
        /// ones.
        /// </summary>
        public void rcudbw(BinaryReader reader)
        {
            try
            {
                rawBlob = null;
                if (reader.ReadByte() != mumfwq.eyypbk(35))
                {
                    throw new InvalidOperationException(mumats.wuqmqs(mumfwt.eyypbu("", 61575), mumfwq.eyypbk(955)));
                }
                if (reader.ReadByte() != mumfwq.eyypbk(6))
                {
                    throw new InvalidOperationException(mumats.wuqmqs(mumfwt.eyypbu("", 58087), mumfwq.eyypbk(956)));
                }
                reader.ReadUInt16();
                // Uses the same constant as the algorithm check in mumaiw. The next check uses
                // eyypbk(958) where mumaiw's parser uses eyypbk(947).
                if ((int)reader.ReadUInt32() != mumfwq.eyypbk(946))
                {
                    throw new InvalidOperationException(mumats.wuqmqs(mumfwt.eyypbu("", 61154), mumfwq.eyypbk(957)));
                }
                if ((int)reader.ReadUInt32() != mumfwq.eyypbk(958))
                {
                    throw new InvalidOperationException(mumats.wuqmqs(mumfwt.eyypbu("", 63701), mumfwq.eyypbk(959)));
                }
                uint bitLength = reader.ReadUInt32();
                publicExponent = mumaiy.asqrag(reader, mumfwq.eyypbk(2));
                // Both lengths are derived from bitLength with two different divisors. Integer
                // division truncates, so a bit length that does not divide evenly gives shorter
                // reads.
                int fullLength = (int)(bitLength / (uint)mumfwq.eyypbk(8));
                int halfLength = (int)(bitLength / (uint)mumfwq.eyypbk(37));
                // Each read continues where the previous one stopped, so reordering these
                // assignments would put bytes into the wrong fields.
                modulus = mumaiy.asqrag(reader, fullLength);
                prime1 = mumaiy.asqrag(reader, halfLength);
                prime2 = mumaiy.asqrag(reader, halfLength);
                exponent1 = mumaiy.asqrag(reader, halfLength);
                exponent2 = mumaiy.asqrag(reader, halfLength);
                coefficient = mumaiy.asqrag(reader, halfLength);
                privateExponent = mumaiy.asqrag(reader, fullLength);
            }
            catch (IOException inner)
            {
                // Truncated input raises EndOfStreamException, an IOException, which is rewrapped
                // here with the original kept as inner exception.
                throw new InvalidOperationException(mumats.wuqmqs(mumfwt.eyypbu("", 57885), mumfwq.eyypbk(960)), inner);
            }
        }
    }
}
