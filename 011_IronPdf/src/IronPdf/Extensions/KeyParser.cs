/*
 * Turns RSA private key material into a KeyParser from one of three sources: a machine key
 * container, a raw key blob file or byte array, or a password-protected certificate. Container and
 * certificate sources first export their key as a CSP blob, so every path ends in ReadFromBytes.
 * That method checks a fixed header and then cuts the rest of the stream into key components whose
 * sizes come from the stated bit length. CreateRsa copies those components into a new RSA
 * instance, so a parse must succeed before it is called; the parameterless constructor leaves
 * every component null.
 */
using System;
using System.Linq;
using System.IO;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;

//http://msdn.microsoft.com/en-us/library/windows/desktop/aa387453.aspx
namespace IronPdf.Extensions
{
    /// <summary>
    /// A KeyParser parses RSA private key material from a key container, a key file or a certificate blob.
    /// </summary>
    internal sealed class KeyParser
    {
        /// <summary>
        /// ReadFromBytes compares the blob type, version, algorithm id and magic number against
        /// these values and rejects the blob on the first mismatch.
        /// </summary>
        private const byte CapiPrivateKeyBlob = 7;
        private const byte CurrentBlobVersion = 2;
        private const uint AlgorithmIdentifier = 0x00002400;
        private const uint MagicNumber = 0x32415352;
        private const int DwordSize = 4;

        /// <summary>
        /// Set only by ReadFromBytes and handed to CreateRsa without any change.
        /// </summary>
        private byte[] _publicExponent;
        private byte[] _modulus;
        private byte[] _p;
        private byte[] _q;
        private byte[] _dP;
        private byte[] _dQ;
        private byte[] _inverseQ;
        private byte[] _privateExponent;

        /// <summary>
        /// A non-empty container name wins over the file path. When both are empty,
        /// FromPrivateKeyFile returns null and so does this method. Any failure on either path is
        /// rethrown as InvalidOperationException, with the cause as the inner exception.
        /// </summary>
        public static KeyParser FromSpec(string containerName, string privateKeyPath, string privateKeyPassword)
        {
            try
            {
                if (string.IsNullOrEmpty(containerName))
                {
                    return KeyParser.FromPrivateKeyFile(privateKeyPath, privateKeyPassword);
                }
                else
                {
                    return KeyParser.FromContainerName(containerName);
                }
            }
            catch (Exception e)
            {
                throw new InvalidOperationException(Messages.ErrorParseKey, e);
            }
        }

        /// <summary>
        /// Reads from private key file.
        /// </summary>
        /// <param name="privateKeyPath">The private key path.</param>
        /// <param name="privateKeyPassword">The private key password.</param>
        /// <returns></returns>
        public static KeyParser FromPrivateKeyFile(string privateKeyPath, string privateKeyPassword)
        {
            if (!string.IsNullOrEmpty(privateKeyPath))
            {
                // Only a null password means the file is read directly as a raw key blob; an
                // empty-string password still takes the certificate route.
                if (privateKeyPassword == null)
                {
                    return new KeyParser(privateKeyPath);
                }
                X509Certificate2 cert = new X509Certificate2();
                // Exportable is needed here, because without it ExportCspBlob(true) below cannot
                // export the private parameters.
                cert.Import(privateKeyPath, privateKeyPassword, X509KeyStorageFlags.Exportable);

                // The cast yields null when the certificate has no private key or its key is not
                // an RSACryptoServiceProvider, and both cases are reported as not being a private
                // key.
                RSACryptoServiceProvider rsa = cert.PrivateKey as RSACryptoServiceProvider;
                if (rsa == null)
                {
                    throw new ArgumentException(Messages.ErrorNotPrivateKey, Messages.ErrorNotPrivateKeyParam);
                }

                // Export the private
                return new KeyParser(rsa.ExportCspBlob(true));
            }

            // A null or empty path gives null rather than an exception.
            return null;
        }

        /// <summary>
        /// Reads from a private key blob.
        /// </summary>
        public static KeyParser FromPrivateKeyBlob(byte[] privateKeyByteArray, string privateKeyPassword)
        {
            // Mirrors FromPrivateKeyFile: a null or empty array gives null, a null password means
            // raw blob bytes, and any other password means certificate bytes.
            if (privateKeyByteArray != null && privateKeyByteArray.Length > 0)
            {
                if (privateKeyPassword == null)
                {
                    return new KeyParser(privateKeyByteArray);
                }
                X509Certificate2 cert = new X509Certificate2();
                cert.Import(privateKeyByteArray, privateKeyPassword, X509KeyStorageFlags.Exportable);

                RSACryptoServiceProvider rsa = cert.PrivateKey as RSACryptoServiceProvider;
                if (rsa == null)
                {
                    throw new ArgumentException(Messages.ErrorNotPrivateKey, Messages.ErrorNotPrivateKeyParam);
                }

                // Export the private
                return new KeyParser(rsa.ExportCspBlob(true));
            }

            return null;
        }

        private static RSACryptoServiceProvider GetRSACryptoServiceProviderFromString(string containerName)
        {
            // Opens the named container in the machine key store rather than the user's, using the
            // signature key slot.
            CspParameters cspParameters = new CspParameters(1) { Flags = CspProviderFlags.UseMachineKeyStore, KeyContainerName = containerName, KeyNumber = (int)KeyNumber.Signature };
            return new RSACryptoServiceProvider(cspParameters);
        }

        public static KeyParser FromContainerName(string containerName)
        {
            if (containerName == null)
            {
                return null;
            }
            // Passing true includes the private parameters, which ReadFromBytes needs because it
            // reads them after the public ones.
            return new KeyParser(GetRSACryptoServiceProviderFromString(containerName).ExportCspBlob(true));
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="KeyParser"/> class.
        /// </summary>
        public KeyParser()
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="KeyParser"/> class.
        /// </summary>
        /// <param name="rawBlob">The raw blob.</param>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2202:Do not dispose objects multiple times", Justification = "Code works")]
        public KeyParser(byte[] rawBlob)
        {
            // Parsing stops after the private exponent, so any bytes after it in the array are
            // ignored.
            ReadFromBytes(new BinaryReader(new MemoryStream(rawBlob)));
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="KeyParser"/> class.
        /// </summary>
        public KeyParser(string filepath)
        {
            // The file is closed once parsing ends, whether or not it succeeds.
            using (FileStream fs = File.OpenRead(filepath))
            {
                ReadFromBytes(new BinaryReader(fs));
            }
        }

        /// <summary>
        /// Reads from bytes.
        /// </summary>
        /// <param name="reader">The reader.</param>
        public void ReadFromBytes(BinaryReader reader)
        {
            try
            {
                // The layout is a blob type byte, a version byte, a reserved ushort that is
                // skipped, the algorithm id, the magic number and the bit length, followed by the
                // key components.
                if (reader.ReadByte() != CapiPrivateKeyBlob) { throw new InvalidOperationException(Messages.ErrorKeyConvertEncoding); }
                if (reader.ReadByte() != CurrentBlobVersion) { throw new InvalidOperationException(Messages.ErrorKeyConvertEncoding); }

                reader.ReadUInt16();
                if (reader.ReadUInt32() != AlgorithmIdentifier) { throw new InvalidOperationException(Messages.ErrorKeyConvertEncoding); }

                if (reader.ReadUInt32() != MagicNumber) { throw new InvalidOperationException(Messages.ErrorKeyConvertEncoding); }

                uint bitLength = reader.ReadUInt32();
                _publicExponent = KeyBlobHelper.ReadBytes(reader, DwordSize);
                // Example: a 2048-bit key gives byteLength 256 and halfLength 128. That means a
                // 4-byte exponent, a 256-byte modulus, five 128-byte values and a 256-byte private
                // exponent, 1156 bytes after the bit length.
                int byteLength = (int)(bitLength / 8);
                int halfLength = (int)(bitLength / 16);

                _modulus = KeyBlobHelper.ReadBytes(reader, byteLength);
                _p = KeyBlobHelper.ReadBytes(reader, halfLength);
                _q = KeyBlobHelper.ReadBytes(reader, halfLength);
                _dP = KeyBlobHelper.ReadBytes(reader, halfLength);
                _dQ = KeyBlobHelper.ReadBytes(reader, halfLength);
                _inverseQ = KeyBlobHelper.ReadBytes(reader, halfLength);
                _privateExponent = KeyBlobHelper.ReadBytes(reader, byteLength);
            }
            catch (IOException e)
            {
                // Only I/O errors are wrapped here, such as a blob that ends early. Header
                // mismatches escape as the InvalidOperationException thrown above.
                throw new InvalidOperationException(Messages.ErrorKeyParse, e);
            }
        }

        /// <summary>
        /// Creates an RSA instance from the parsed key.
        /// </summary>
        /// <returns></returns>
        public RSA CreateRsa()
        {
            RSAParameters rsaParameters = new RSAParameters();
            rsaParameters.D = _privateExponent;
            rsaParameters.DP = _dP;
            rsaParameters.Q = _q;
            rsaParameters.Modulus = _modulus;
            rsaParameters.Exponent = _publicExponent;
            rsaParameters.DQ = _dQ;
            rsaParameters.InverseQ = _inverseQ;
            rsaParameters.P = _p;

            // The caller owns the returned instance and is responsible for disposing it.
            RSA rsa = RSA.Create();
            try
            {
                rsa.ImportParameters(rsaParameters);
            }
            catch
            {
                ((IDisposable)rsa).Dispose();
                // The half-built instance is disposed before the original import exception is
                // rethrown unchanged.
                throw;
            }
            return rsa;
        }
    }
}
