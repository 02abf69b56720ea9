/*
 * Produces encoded per-recipient data from one seed made in the constructor. Recipients are kept
 * in a list and read back by index. GetEncodedRecipient fills an input array with seed bytes and
 * four bytes of a permission-derived value, passes it with the certificate to chekjd, serializes
 * the result, and caches it on the recipient.
 */
namespace IronPdf.Extensions;
    using System;
    using System.Collections;
    using System.IO;

    internal sealed partial class PublicKeySecurityHandler{
        const int SeedLength = 20;
        readonly ArrayList recipients;
        readonly byte[] seed;

        public PublicKeySecurityHandler()
        {
            seed = seyugn.fqkpfw(seyvvw.vgnykc(49));
            recipients = new ArrayList();
        }

        /// <summary>
        /// Runs the input through a cipher object chosen and set up from the parsed certificate's
        /// algorithm.
        /// </summary>
        seytec CreateRecipientInfo(seyqyx certificate, byte[] input){
            var certificateStream = new seysqc(new MemoryStream(certificate.rtqmef()));
            var parsedCertificate = seysvp.qahpex(certificateStream.ieqcei());
            var algorithm = parsedCertificate.txklho.vdevvf;
            var issuerAndSerial = new seytdx(parsedCertificate.txklhk, parsedCertificate.txklhi.qpujlk);
            var cipher = seyren.qhyxdg(algorithm.iwmkuw);

            cipher.vxkbgg(seyvvw.vgnykc(1)!=0, certificate.rtqmeo());

            var buffer = new byte[seyvvw.vgnykc(1691)];
			var length = cipher.vxkbgl(input, buffer, seyvvw.vgnykc(0));
			var encrypted = new byte[length];

            // Only the length bytes that the cipher reported are kept from the larger buffer.
            Array.Copy(buffer, seyvvw.vgnykc(0), encrypted, seyvvw.vgnykc(0), length);

            var encryptedKey = new seysrz(encrypted);

            return new seytec(new seytem(issuerAndSerial), algorithm, encryptedKey);
        }

        /// <summary>
        /// Returns a clone, so callers cannot change the seed that every recipient's input shares.
        /// </summary>
        protected internal byte[] GetSeed() => (byte[])seed.Clone();

        public void AddRecipient(PublicKeyRecipient recipient) => recipients.Add(recipient);

        /// <summary>
        /// An out-of-range index makes the ArrayList indexer throw.
        /// </summary>
        public byte[] GetEncodedRecipient(int index){
            var recipient = (PublicKeyRecipient)recipients[index];

            // A recipient that is already encoded is not re-encoded, even if the seed is needed
            // again.
            var cached = recipient.Cms;
            if (cached != null){
                return cached;
            }

            var certificate = recipient.Certificate;
            var permission = recipient.Permission;

            var flags = ((permission|(seyvvw.vgnykc(7)==seyvvw.vgnykc(7) ? seyvvw.vgnykc(4448) : seyvvw.vgnykc(184)))&seyvvw.vgnykc(36))+seyvvw.vgnykc(1);
            var input = new byte[seyvvw.vgnykc(82)];
            // Each byte cast keeps only the low eight bits of its shifted value.
            var first = (byte)flags;
            var second = (byte)(flags>>seyvvw.vgnykc(8));
            var third = (byte)(flags>>seyvvw.vgnykc(37));
            var fourth = (byte)(flags>>seyvvw.vgnykc(82));

            // Seed bytes come first in the input, and the four derived bytes go at fixed
            // positions.
            Array.Copy(seed, seyvvw.vgnykc(0), input, seyvvw.vgnykc(0), seyvvw.vgnykc(49));
            input[seyvvw.vgnykc(49)] = fourth;
            input[seyvvw.vgnykc(79)] = third;
            input[seyvvw.vgnykc(80)] = second;
            input[seyvvw.vgnykc(81)] = first;

            seysqe content = chekjd(input, certificate);

            var stream = new MemoryStream();
            new seyssb(stream).wskccu(content);

            var encoded = stream.ToArray();
            recipient.Cms = encoded;

            return encoded;
        }

        public int GetRecipientsSize() => recipients.Count;
	}
