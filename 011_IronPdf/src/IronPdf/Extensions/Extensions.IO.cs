using System;

namespace IronPdf.Extensions
{
    /// <summary>
    /// A recipient certificate together with its length value and the cached encoded envelope.
    /// </summary>
    internal sealed class EnvelopeRecipient
    {
        /// <summary>
        /// The cached encoded envelope.
        /// </summary>
        private byte[] _raw;

        /// <summary>
        /// The recipient certificate.
        /// </summary>
        private readonly ctcnyx _type;

        /// <summary>
        /// The length value encoded into the envelope.
        /// </summary>
        private readonly int _length;
        
        /// <summary>
        /// Creates a recipient entry.
        /// </summary>
        public EnvelopeRecipient(ctcnyx certificate, int length)
        {
            this._type = certificate;
            this._length = length;
        }

        /// <summary>
        /// The cached encoded envelope.
        /// </summary>
        protected internal byte[] Raw
        {
            set
            {
                this._raw = value;
            }
            get
            {
                return this._raw;
            }
        }

        /// <summary>
        /// The recipient certificate.
        /// </summary>
        public ctcnyx Type
        {
            get
            {
                return this._type;
            }
        }

        /// <summary>
        /// The length value encoded into the envelope.
        /// </summary>
        public int Length
        {
            get
            {
                return this._length;
            }
        }
    }
    /// <summary>
    /// Builds and caches enveloped data for a list of recipients.
    /// </summary>
    internal sealed class EnvelopeSet
    {
        private const int Reserved = 20;

        /// <summary>
        /// The recipients.
        /// </summary>
        private readonly System.Collections.ArrayList _entries;

        /// <summary>
        /// The shared secret placed at the start of every envelope block.
        /// </summary>
        private readonly byte[] _secret;

        /// <summary>
        /// Creates an empty set with a new secret.
        /// </summary>
        public EnvelopeSet()
        {
            this._secret = ctcraw.pbdwjt(ctcrst.rxbajm(41));
            this._entries = new System.Collections.ArrayList();
        }

        private ctcqec CreateRecipientInfo(ctcnyx certificate, byte[] contentKey)
        {
            ctcpqc authorisationSigningCertificate = new ctcpqc(new System.IO.MemoryStream(certificate.ejlvyv()));

            ctcpvp signedData =
                ctcpvp.leigrn(authorisationSigningCertificate.xve());

            ctcpts content = signedData.obyhwn.pywjcz;

            ctcqdx signedCms =
               new ctcqdx(signedData.obyhwn, signedData.obyhwo.qrujmr);

            ctconn cipher =
                ctcoen.samgmi(content.bfpvid);

            cipher.yreuur(ctcrst.rxbajm(1) != 0, certificate.ejlvzd());

            byte[] tmpOutput = new byte[ctcrst.rxbajm(547)];
            int length = cipher.yreuux(contentKey, tmpOutput, ctcrst.rxbajm(0));

            byte[] output = new byte[length];

            System.Array.Copy(tmpOutput, ctcrst.rxbajm(0), output, ctcrst.rxbajm(0), length);

            ctcprz encryptedContent = new ctcprz(output);
            return new ctcqec(new ctcqem(signedCms), content, encryptedContent);
        }

        private ctcpqe Envelope(byte[] data, ctcnyx certificate)
        {
            string algorithm = ctcrsw.rxbajm("", 63137);
            byte[] output = new byte[ctcrst.rxbajm(42)];
            ctcpry algorithmId = new ctcpry(algorithm);

            byte[] contentKey = ctcraw.pbdwjt(ctcrst.rxbajm(37));

            ctconn cipher = ctcoen.samgmi(algorithmId);
            ctcoys keyParameter = new ctcoys(contentKey);
            byte[] iv = ctcraw.pbdwjt(cipher.yreuus());
            ctcoza parameters = new ctcoza(keyParameter, iv);
            cipher.yreuur(ctcrst.rxbajm(1) != 0, parameters);
            int length = cipher.yreuux(data, output, ctcrst.rxbajm(0));

            byte[] encrypted = new byte[length];
            Array.Copy(output, ctcrst.rxbajm(0), encrypted, ctcrst.rxbajm(0), length);
            ctcprz encryptedData = new ctcprz(encrypted);

            ctcpsg recipientInfos = new ctcpsg(new ctcqen(CreateRecipientInfo(certificate, contentKey)));

            ctcpqa vector = new ctcpqa(new ctcppz[ctcrst.rxbajm(0)]);

            ctcppz[] versionItems = new ctcppz[ctcrst.rxbajm(1)];
            versionItems[ctcrst.rxbajm(0)] = new ctcprv(ctcrst.rxbajm(68));
            vector.rngnbi(versionItems);

            ctcppz[] ivItems = new ctcppz[ctcrst.rxbajm(1)];
            ivItems[ctcrst.rxbajm(0)] = new ctcprz(iv);
            vector.rngnbi(ivItems);

            ctcpsd algorithmParameters = new ctcpsd(vector);
            ctcpts contentAlgorithm = new ctcpts(algorithmId, algorithmParameters);

            ctcqdr encryptedContentInfo = new ctcqdr(ctcpyi.hnwcvi, contentAlgorithm, encryptedData);
            ctcqdu envelopedData = new ctcqdu((ctcqef)null, recipientInfos, encryptedContentInfo, (ctcpqk)null);

            return new ctcqdp(ctcpyi.hnwcvk, envelopedData).ysswtu();
        }

        /// <summary>
        /// Returns a copy of the shared secret.
        /// </summary>
        protected internal byte[] GetSecret()
        {
            return (byte[])_secret.Clone();
        }

        /// <summary>
        /// Adds a recipient.
        /// </summary>
        /// <param name="entry">The recipient to add.</param>
        public void Add(EnvelopeRecipient entry)
        {
            _entries.Add(entry);
        }

        /// <summary>
        /// Returns the encoded envelope for a recipient, building and caching it on first use.
        /// </summary>
        public byte[] GetEnvelope(int index)
        {
            EnvelopeRecipient entry = (EnvelopeRecipient)this._entries[index];

            byte[] encryptedPayload = entry.Raw;
            if (encryptedPayload != null)
            {
                return encryptedPayload;
            }

            ctcnyx arguments = entry.Type;
            int length = entry.Length;

            int hvalue = ((length | ctcrst.rxbajm(1846)) & ctcrst.rxbajm(36)) + ctcrst.rxbajm(1);

            byte[] shdr = new byte[ctcrst.rxbajm(86)];

            byte lowByte = (byte)hvalue;
            byte highByte = (byte)(hvalue >> ctcrst.rxbajm(7));
            byte upperByte = (byte)(hvalue >> ctcrst.rxbajm(37));
            byte topByte = (byte)(hvalue >> ctcrst.rxbajm(86));

            Array.Copy(_secret, ctcrst.rxbajm(0), shdr, ctcrst.rxbajm(0), ctcrst.rxbajm(41));
            shdr[ctcrst.rxbajm(41)] = topByte;
            shdr[ctcrst.rxbajm(83)] = upperByte;
            shdr[ctcrst.rxbajm(84)] = highByte;
            shdr[ctcrst.rxbajm(85)] = lowByte;

            ctcpqe envelope = Envelope(shdr, arguments);

            System.IO.MemoryStream stream = new System.IO.MemoryStream();
            new ctcpsb(stream).wllwwf(envelope);
            encryptedPayload = stream.ToArray();

            entry.Raw = encryptedPayload;
            return encryptedPayload;
        }

        /// <summary>
        /// Returns the number of recipients.
        /// </summary>
        public int Count()
        {
            return this._entries.Count;
        }
    }
}
