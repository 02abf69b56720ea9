/*
 * Wraps one CMS recipient's view of protected content by pairing the key-encryption algorithm with
 * a CmsSecureReadable, while subclasses supply GetContentStream for a given key.
 * GetContentFromSessionKey turns an already unwrapped session key into a readable stream.
 * GetContent drains a subclass stream into bytes, and GetResultDigest finalises the MAC held by
 * the readable, if there is one.
 */
using Org.BouncyCastle.X509;
using System;
using System.IO;
using Org.BouncyCastle.Utilities;
using Org.BouncyCastle.Cms;
using Org.BouncyCastle.Asn1.Cms;
using Org.BouncyCastle.Asn1.X509;
using Org.BouncyCastle.Asn1;
using Org.BouncyCastle.Crypto;
using Org.BouncyCastle.Crypto.Parameters;
using Org.BouncyCastle.Security;

namespace IronPdf.Extensions
{
    internal abstract class CmsTypedStreamWrapper
    {
        internal AlgorithmIdentifier _keyEncryptionAlgorithm;
        internal CmsSecureReadable _secureReadable;
        private byte[] _resultDigest;
        /// <summary>
        /// This is the key under which SignerInformationMap groups wrappers, and the map reads it
        /// once, in its constructor.
        /// </summary>
        internal RecipientID _recipientId = new RecipientID();

        internal CmsTypedStreamWrapper(AlgorithmIdentifier keyEncryptionAlgorithm, CmsSecureReadable secureReadable)
        {
            _keyEncryptionAlgorithm = keyEncryptionAlgorithm;
            _secureReadable = secureReadable;
        }

        internal String GetContentAlgorithmOid()
        {
            return _secureReadable.Algorithm.Algorithm.Id;
        }

        public RecipientID RecipientId { get { return _recipientId; } }
        public AlgorithmIdentifier KeyEncryptionAlgorithmID { get { return _keyEncryptionAlgorithm; } }
        public string KeyEncryptionAlgorithmOid { get { return _keyEncryptionAlgorithm.Algorithm.Id; } }

        public Asn1Object KeyEncryptionAlgorithmParameters
        {
            get
            {
                Asn1Encodable parameters = _keyEncryptionAlgorithm.Parameters;

                // Parameters are optional in an AlgorithmIdentifier, so a missing field yields
                // null.
                if (parameters != null)
                {
                    return parameters.ToAsn1Object();
                }

                return null;
            }
        }

        internal CmsTypedStream GetContentFromSessionKey(KeyParameter sessionKey)
        {
            CmsReadable readable = _secureReadable.GetReadable(sessionKey);

            try { return new CmsTypedStream(readable.GetInputStream()); }
            catch (IOException ex) { throw new CmsException("Unable to read the content stream.", ex); }
        }

        public Byte[] GetContent(ICipherParameters key)
        {
            // An IOException becomes a plain Exception whose message embeds the original, and the
            // original is not kept as an inner exception.
            try { return CmsUtilities.StreamToByteArray(GetContentStream(key).ContentStream); }
            catch (IOException ex) { throw new Exception("I/O exception: " + ex); }
        }

        public byte[] GetResultDigest()
        {
            // The digest is computed once and cached because DoFinal finalises the MAC. If the
            // crypto object is not an IMac, nothing is cached and the method returns null.
            if (_resultDigest == null)
            {
                object cryptoObject = _secureReadable.CryptoObject;

                if (cryptoObject is IMac)
                {
                    _resultDigest = MacUtilities.DoFinal((IMac)cryptoObject);
                }
            }

            // Returning a copy keeps the cached digest intact if a caller edits the array.
            return Arrays.Clone(_resultDigest);
        }

        public abstract CmsTypedStream GetContentStream(ICipherParameters key);
    }
}
