/*
 * Builds an encoded envelope for each recipient certificate, carrying a handler-wide seed followed
 * by four bytes derived from the recipient's permissions. The seed is made once in the constructor
 * and shared by every recipient. GetEncodedRecipient encodes a recipient on first request and
 * caches the result on it. Encoding encrypts the input under a per-call key and IV, encrypts that
 * key for the certificate in ComputeRecipientInfo, and wraps both in an enveloped-data object.
 */
using System;
using System.Collections;
using System.IO;

namespace IronPdf.Extensions
{
    internal sealed class PublicKeySecurityHandler
    {
        private const int SeedLength = 20;

        /// <summary>
        /// AddRecipient inserts only PublicKeyRecipient objects, which the cast in
        /// GetEncodedRecipient relies on.
        /// </summary>
        private readonly ArrayList recipients;

        /// <summary>
        /// Made once per handler, so every recipient's envelope starts with the same seed bytes.
        /// </summary>
        private readonly byte[] seed;

        public PublicKeySecurityHandler()
        {
            seed = jbyzqz.gmqayc(jbzaiw.upnwfu(41));
            recipients = new ArrayList();
        }

        /// <summary>
        /// Reads the algorithm and issuer-and-serial fields from the certificate's encoded bytes,
        /// encrypts the content key with a cipher keyed from the certificate, and returns a
        /// recipient entry pairing that identifier with the encrypted key.
        /// </summary>
        private jbyyuf ComputeRecipientInfo(jbywpa certificate, byte[] key)
        {
            jbyygf inputStream = new jbyygf((Stream)new MemoryStream(certificate.limeim()));
            jbyyls tbsCertificate = jbyyls.rbmcab((object)inputStream.xvq());
            jbyyjv algorithm = tbsCertificate.mpywjd.vsxulu;
            jbyyua issuerAndSerial = new jbyyua(tbsCertificate.mpywjd, tbsCertificate.mpywje.ssmwxn);
            jbyxdq cipher = jbywuq.xlqhxk(algorithm.btisbf);
            cipher.vhilmf(jbzaiw.upnwfu(1) != 0, certificate.limeiu());
            byte[] buffer = new byte[jbzaiw.upnwfu(547)];
            // Only the bytes the cipher reports as written are kept, and the rest of the fixed
            // buffer is dropped.
            int length = cipher.xgnibb(key, buffer, jbzaiw.upnwfu(0));
            byte[] encryptedKey = new byte[length];
            Array.Copy((Array)buffer, jbzaiw.upnwfu(0), (Array)encryptedKey, jbzaiw.upnwfu(0), length);
            jbyyic encryptedKeyOctets = new jbyyic(encryptedKey);
            return new jbyyuf(new jbyyup(issuerAndSerial), algorithm, (jbyygi)encryptedKeyOctets);
        }

        /// <summary>
        /// The key and IV are produced afresh on each call, so the content can be recovered only
        /// through this envelope's own recipient entry.
        /// </summary>
        private jbyygh CreateDerForRecipient(byte[] input, jbywpa certificate)
        {
            string algorithmName = jbzaiz.upnwfu("", 59795);
            byte[] buffer = new byte[jbzaiw.upnwfu(42)];
            jbyyib algorithmId = new jbyyib(algorithmName);
            byte[] key = jbyzqz.gmqayc(jbzaiw.upnwfu(37));
            jbyxdq cipher = jbywuq.xlqhxk(algorithmId);
            jbyxov keyParameter = new jbyxov(key);
            byte[] iv = jbyzqz.gmqayc(cipher.vhilmg());
            jbyxpd parameters = new jbyxpd((jbyxdu)keyParameter, iv);
            cipher.vhilmf(jbzaiw.upnwfu(1) != 0, parameters);
            int length = cipher.xgnibb(input, buffer, jbzaiw.upnwfu(0));
            byte[] encryptedContent = new byte[length];
            Array.Copy((Array)buffer, jbzaiw.upnwfu(0), (Array)encryptedContent, jbzaiw.upnwfu(0), length);
            jbyyic encryptedContentOctets = new jbyyic(encryptedContent);
            // The same key that encrypted the content goes into the recipient entry.
            jbyyij recipientInfos = new jbyyij((jbyygc)new jbyyuq(ComputeRecipientInfo(certificate, key)));
            // Algorithm parameters are a sequence of an integer then the IV, appended in that
            // order.
            jbyygd vector = new jbyygd(new jbyygc[jbzaiw.upnwfu(0)]);
            jbyygc[] versionItems = new jbyygc[jbzaiw.upnwfu(1)];
            versionItems[jbzaiw.upnwfu(0)] = new jbyyhy(jbzaiw.upnwfu(68));
            vector.bakjak(versionItems);
            jbyygc[] ivItems = new jbyygc[jbzaiw.upnwfu(1)];
            ivItems[jbzaiw.upnwfu(0)] = new jbyyic(iv);
            vector.bakjak(ivItems);
            jbyyig sequence = new jbyyig(vector);
            jbyyjv algorithmIdentifier = new jbyyjv(algorithmId, (jbyygc)sequence);
            jbyytu encryptedContentInfo = new jbyytu(jbyyol.juomws, algorithmIdentifier, (jbyygi)encryptedContentOctets);
            jbyytx envelopedData = new jbyytx((jbyyui)null, (jbyygn)recipientInfos, encryptedContentInfo, (jbyygn)null);
            return new jbyyts(jbyyol.juomwu, (jbyygc)envelopedData).ywsbst();
        }

        /// <summary>
        /// Returns a copy, so callers cannot alter the seed used in envelopes not yet encoded.
        /// </summary>
        protected internal byte[] GetSeed()
        {
            return (byte[])seed.Clone();
        }

        /// <summary>
        /// There is no null or duplicate check, so an instance added twice shares one cached
        /// envelope.
        /// </summary>
        public void AddRecipient(PublicKeyRecipient recipient)
        {
            recipients.Add((object)recipient);
        }

        /// <summary>
        /// A cached envelope is returned as the same array instance, not a copy. An out-of-range
        /// index throws from ArrayList.
        /// </summary>
        public byte[] GetEncodedRecipient(int index)
        {
            PublicKeyRecipient recipient = (PublicKeyRecipient)recipients[index];
            byte[] encoded = recipient.EncodedEnvelope;
            if (encoded != null)
            {
                return encoded;
            }
            jbywpa certificate = recipient.Certificate;
            int permissions = recipient.Permissions;
            int revision = jbzaiw.upnwfu(6);
            // The permissions are merged with one of two constants chosen by revision, then masked
            // and incremented before being split into bytes.
            int value = ((permissions | (revision == jbzaiw.upnwfu(6) ? jbzaiw.upnwfu(1846) : jbzaiw.upnwfu(1845))) & jbzaiw.upnwfu(36)) + jbzaiw.upnwfu(1);
            byte[] envelopeInput = new byte[jbzaiw.upnwfu(86)];
            byte byte0 = (byte)value;
            byte byte1 = (byte)(value >> jbzaiw.upnwfu(7));
            byte byte2 = (byte)(value >> jbzaiw.upnwfu(37));
            byte byte3 = (byte)(value >> jbzaiw.upnwfu(86));
            // The seed goes first, then the value bytes in the order byte3, byte2, byte1, byte0.
            Array.Copy((Array)seed, jbzaiw.upnwfu(0), (Array)envelopeInput, jbzaiw.upnwfu(0), jbzaiw.upnwfu(41));
            envelopeInput[jbzaiw.upnwfu(41)] = byte3;
            envelopeInput[jbzaiw.upnwfu(83)] = byte2;
            envelopeInput[jbzaiw.upnwfu(84)] = byte1;
            envelopeInput[jbzaiw.upnwfu(85)] = byte0;
            jbyygh envelope = CreateDerForRecipient(envelopeInput, certificate);
            MemoryStream stream = new MemoryStream();
            new jbyyie(stream).yhripw(envelope);
            encoded = stream.ToArray();
            recipient.EncodedEnvelope = encoded;
            return encoded;
        }

        public int GetRecipientCount()
        {
            return recipients.Count;
        }
    }
}
