/*
 * Builds encoded envelopes for public-key recipients. One seed is made per instance and shared by
 * every recipient. Each envelope combines that seed with bytes from the recipient's permission
 * value and is then cached on the recipient. ComputeRecipientInfo turns a certificate and content
 * into a recipient record whose key is encrypted by a cipher set up from that certificate.
 */
using System;
using System.Collections;
using System.IO;

namespace IronPdf.Extensions
{
    internal sealed partial class fvdyqq
    {
        private const int SeedLength = 20;

        private readonly ArrayList recipients;
        private readonly byte[] seed;

        public fvdyqq()
        {
            // Made once per instance, so every recipient gets the same seed bytes.
            seed = fvdytx.oxwloj(fvedlp.igfdbs(55));

            recipients = new ArrayList();
        }

        private fvdxsh ComputeRecipientInfo(fvdvnc certificate, byte[] content)
        {
            // The certificate is parsed again to read the issuer, serial and key algorithm that
            // identify the recipient.
            var reader = new fvdxeh(new MemoryStream(certificate.gkbknb()));
            var certificateInfo = fvdxju.grvwah(reader.ymgtcq());
            var algorithm = certificateInfo.sqvjft.tnhqon;

            var issuerAndSerial = new fvdxsc(certificateInfo.sqvjfp, certificateInfo.sqvjfn.dnoeps);

            var cipher = fvdvss.ldqlhg(algorithm.jwwxlp);

            // The cipher must be initialized with the certificate's key before yrtdur encrypts the
            // content.
            cipher.yrtdum(fvedlp.igfdbs(1) != 0, certificate.gkbknk());

            var buffer = new byte[fvedlp.igfdbs(2250)];
            // Output goes into a fixed-size buffer, and only the returned length is copied out.
            var length = cipher.yrtdur(content, buffer, fvedlp.igfdbs(0));

            var encryptedKey = new byte[length];
            Array.Copy(buffer, fvedlp.igfdbs(0), encryptedKey, fvedlp.igfdbs(0), length);

            return new fvdxsh(
                new fvdxsr(issuerAndSerial), algorithm, new fvdxge(encryptedKey));
        }

        protected internal byte[] GetSeed()
        {
            // Defensive copy
            return (byte[])seed.Clone();
        }

        public void AddRecipient(PublicKeyRecipient recipient)
        {
            // A null is stored as given and fails only when GetEncodedRecipient reaches it.
            recipients.Add(recipient);
        }

        /// <summary>
        /// Return the encoded envelope of the recipient at the given index, building it on first use.
        /// </summary>
        /// <returns>An encoded byte array.</returns>
        public byte[] GetEncodedRecipient(int index)
        {
            var recipient = (PublicKeyRecipient)recipients[index];
            var cms = recipient.Cms;

            // The cached array itself is returned, not a copy, so a caller's changes affect later
            // calls.
            if (cms != null)
                return cms;

            var certificate = recipient.Certificate;
            var permission = recipient.Permission;
            var revision = fvedlp.igfdbs(3);
            // The permission is combined with set and mask values before being split into bytes.
            permission = ((permission | (revision == fvedlp.igfdbs(3) ? fvedlp.igfdbs(4976) : fvedlp.igfdbs(1019))) & fvedlp.igfdbs(34)) + fvedlp.igfdbs(1);

            var input = new byte[fvedlp.igfdbs(88)];
            var lowByte = (byte)permission;
            var secondByte = (byte)(permission >> fvedlp.igfdbs(4));
            var thirdByte = (byte)(permission >> fvedlp.igfdbs(35));
            var highByte = (byte)(permission >> fvedlp.igfdbs(88));

            // The seed bytes come first, followed by the permission bytes from highest to lowest.
            Array.Copy(seed, fvedlp.igfdbs(0), input, fvedlp.igfdbs(0), fvedlp.igfdbs(55));
            input[fvedlp.igfdbs(55)] = highByte;
            input[fvedlp.igfdbs(85)] = thirdByte;
            input[fvedlp.igfdbs(86)] = secondByte;
            input[fvedlp.igfdbs(87)] = lowByte;

            fvdxej envelope = wmjine(input, certificate);

            var stream = new MemoryStream();
            new fvdxgg(stream).vmgvrs(envelope);
            cms = stream.ToArray();

            recipient.Cms = cms;
            return cms;
        }

        public int GetRecipientCount()
        {
            return recipients.Count;
        }
    }
}
