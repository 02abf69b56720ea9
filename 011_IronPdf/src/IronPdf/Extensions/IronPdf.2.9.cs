/*
 * Builds one encrypted envelope per certificate holder, all sharing a single random seed.
 * EnvelopeRecipient pairs a certificate with an integer code and caches the envelope once built.
 * EnvelopeStore holds the recipients and creates the seed when it is constructed. GetEnvelope
 * packs the seed and bytes taken from the recipient's code into a buffer. It encrypts that buffer
 * under a fresh random key, wraps the key with the certificate's public key, and DER-encodes the
 * result as a CMS EnvelopedData ContentInfo.
 */
using System;
using System.Collections;
using System.IO;

namespace IronPdf.Extensions
{
    #pragma warning disable
    internal class EnvelopeRecipient
    {
        /// <summary>
        /// Stays null until EnvelopeStore.GetEnvelope fills it, and any non-null value is returned
        /// as is on later calls.
        /// </summary>
        private byte[] _envelope;
        private readonly X509Certificate _certificate;
        private readonly int _code;
        
        public EnvelopeRecipient(X509Certificate certificate, int code)
        {
            this._certificate = certificate;
            this._code = code;
        }
        
        protected internal byte[] Envelope
        {
            set
            {
                _envelope = value;
            }
            
            get
            {
                return this._envelope;
            }
        }
        
        public X509Certificate Certificate
        {
            get
            {
                return this._certificate;
            }
        }
        
        public int Code
        {
            get
            {
                return this._code;
            }
        }
    }
    #pragma warning restore

    #pragma warning disable
    /// <summary>
    /// Recipients are kept in insertion order, so the index passed to GetEnvelope is the position
    /// at which Add received that recipient.
    /// </summary>
    internal class EnvelopeStore
    {
        private const int Limit = 20;
        private readonly System.Collections.ArrayList _recipients;
        /// <summary>
        /// Generated once per store, so every recipient's envelope carries the same leading seed
        /// bytes.
        /// </summary>
        private readonly byte[] _seed;
        
        public EnvelopeStore()
        {
            _seed = RandomBytes.Generate(Constants.Get(41));
            _recipients = new System.Collections.ArrayList();
        }
        
        /// <summary>
        /// Parses the certificate's DER encoding to get its algorithm identifier and an
        /// issuer-and-serial identifier, then encrypts the content key with the certificate's
        /// public key.
        /// </summary>
        private KeyTransRecipientInfo CreateRecipientInfo(X509Certificate certificate, byte[] key)
        {
            Asn1InputStream input = new Asn1InputStream(new MemoryStream(certificate.GetEncoded()));
            X509CertificateStructure structure = X509CertificateStructure.GetInstance(input.ReadObject());
            AlgorithmIdentifier keyAlgorithm = structure.Info.AlgorithmID;
            IssuerAndSerialNumber issuerSerial = new IssuerAndSerialNumber(structure.Info, structure.Serial.Value);
            IBufferedCipher cipher = CipherUtilities.GetCipher(keyAlgorithm.Algorithm);
            cipher.Init(Constants.Get(1) != 0, certificate.GetPublicKey());
            byte[] buffer = new byte[Constants.Get(547)];
            // DoFinal reports how many bytes it wrote into the oversized buffer, and the copy
            // below trims the key to exactly that length.
            int length = cipher.DoFinal(key, buffer, Constants.Get(0));
            byte[] encryptedKey = new byte[length];
            Array.Copy(buffer, Constants.Get(0), encryptedKey, Constants.Get(0), length);
            DerOctetString octets = new DerOctetString(encryptedKey);
            return new KeyTransRecipientInfo(new RecipientIdentifier(issuerSerial), keyAlgorithm, octets);
        }
        
        /// <summary>
        /// Each call draws a new random key and IV, so two envelopes built from identical content
        /// still differ.
        /// </summary>
        private Asn1Object CreateEnvelope(byte[] content, X509Certificate certificate)
        {
            string algorithmName = "PBKDF2WithHmacSHA512";
            byte[] output = new byte[Constants.Get(42)];
            DerObjectIdentifier algorithm = new DerObjectIdentifier(algorithmName);
            
            byte[] key = RandomBytes.Generate(Constants.Get(37));
            IBufferedCipher cipher = CipherUtilities.GetCipher(algorithm);
            KeyParameter keyParameter = new KeyParameter(key);
            byte[] iv = RandomBytes.Generate(cipher.GetBlockSize());
            ParametersWithIV parameters = new ParametersWithIV(keyParameter, iv);
            cipher.Init(Constants.Get(1) != 0, parameters);
            int length = cipher.DoFinal(content, output, Constants.Get(0));
            
            byte[] encrypted = new byte[length];
            Array.Copy(output, Constants.Get(0), encrypted, Constants.Get(0), length);
            DerOctetString encryptedContent = new DerOctetString(encrypted);
            // The recipient set holds exactly one entry, for the single certificate passed in.
            DerSet recipients = new DerSet(new RecipientInfo(CreateRecipientInfo(certificate, key)));
            
            // The content algorithm's parameters are a sequence of an integer followed by the IV,
            // so the holder of the key can rebuild the cipher state.
            Asn1EncodableVector algorithmParameters = new Asn1EncodableVector(new Asn1Encodable[0]);
            algorithmParameters.Add(new DerInteger(Constants.Get(68)));
            algorithmParameters.Add(new DerOctetString(iv));
            DerSequence parameterSequence = new DerSequence(algorithmParameters);
            AlgorithmIdentifier contentAlgorithm = new AlgorithmIdentifier(algorithm, parameterSequence);
            EncryptedContentInfo contentInfo = new EncryptedContentInfo(CmsObjectIdentifiers.Data, contentAlgorithm, encryptedContent);
            // Originator info and unprotected attributes are left out by passing null.
            EnvelopedData envelopedData = new EnvelopedData((OriginatorInfo)null, recipients, contentInfo, (Asn1Set)null);
            return new ContentInfo(CmsObjectIdentifiers.EnvelopedData, envelopedData).ToAsn1Object();
        }
        
        protected internal byte[] GetSeed()
        {
            // Returns a copy so callers cannot alter the seed that later envelopes are built from.
            return (byte[])_seed.Clone();
        }
        
        public void Add(EnvelopeRecipient recipient)
        {
            _recipients.Add(recipient);
        }
        
        /// <summary>
        /// An index outside the list makes ArrayList throw ArgumentOutOfRangeException before any
        /// work is done.
        /// </summary>
        public byte[] GetEnvelope(int index)
        {
            EnvelopeRecipient recipient = (EnvelopeRecipient)_recipients[index];
            byte[] envelope = recipient.Envelope;
            // The cached envelope is returned unchanged, so the code and seed are read only on the
            // first request for this recipient.
            if (envelope != null)
            {
                return envelope;
            }
            
            X509Certificate certificate = recipient.Certificate;
            int code = recipient.Code;
            // The code is ORed with one constant, masked with another and then incremented, and
            // the shifts below take single bytes of that result.
            int mixed = ((code | Constants.Get(1846)) & Constants.Get(36)) + Constants.Get(1);
            byte[] content = new byte[Constants.Get(86)];
            byte low = (byte)mixed;
            byte second = (byte)(mixed >> Constants.Get(7));
            byte third = (byte)(mixed >> Constants.Get(37));
            byte fourth = (byte)(mixed >> Constants.Get(86));
            
            // The buffer starts with the seed, and the four derived bytes go into fixed positions
            // within the buffer.
            Array.Copy(_seed, Constants.Get(0), content, Constants.Get(0), Constants.Get(41));
            content[Constants.Get(41)] = fourth;
            content[Constants.Get(84)] = third;
            content[Constants.Get(85)] = second;
            content[Constants.Get(71)] = low;
            
            Asn1Object message = CreateEnvelope(content, certificate);
            MemoryStream stream = new MemoryStream();
            // The envelope is DER-encoded into memory and stored on the recipient, which makes the
            // cache check above work.
            new DerOutputStream(stream).WriteObject(message);
            envelope = stream.ToArray();
            recipient.Envelope = envelope;
            return envelope;
        }
        
        /// <summary>
        /// Gives the upper bound for indexes that GetEnvelope accepts.
        /// </summary>
        public int Count()
        {
            return _recipients.Count;
        }
    }
    #pragma warning restore
}
