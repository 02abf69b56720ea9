/*
 * Collects recipients and encodes each one from a seed made once per handler plus that recipient's
 * permission value, passed with its certificate to kwutej. Every recipient of one handler
 * therefore embeds the same seed, and each encoding is computed on first request and then cached
 * on the recipient.
 */
using System;
using System.Collections;
using System.IO;
namespace IronPdf.Extensions
{
    sealed partial class PublicKeySecurityHandler
    {
        private const int SeedLength = 20;
        private readonly ArrayList recipients;
        private readonly byte[] seed;

        public PublicKeySecurityHandler()
        {
            seed = curatb.portsp(curcik.emplcv(55));
            recipients = new ArrayList();
        }

        /// <summary>
        /// Parses the certificate bytes for the algorithm and issuer-and-serial fields, runs key
        /// through the cipher set up with certificate.xfmwav(), and wraps the output with those
        /// fields.
        /// </summary>
        private cuqzqq CreateRecipientInfo(cuqxll certificate, byte[] key)
        {
            cuqzcq input = new cuqzcq(new MemoryStream(certificate.xfmwam()));
            cuqzid structure = cuqzid.shnapy(input.gckxap());
            cuqzgg algorithm = structure.hugvqn.rbymis;
            cuqzql issuerAndSerial = new cuqzql(structure.hugvqj, structure.hugvqh.cirqen);
            cuqyab cipher = cuqxrb.fnjfsq(algorithm.bwonug);
            cipher.wrqdxm(curcik.emplcv(1) != 0, certificate.xfmwav());
            byte[] buffer = new byte[curcik.emplcv(1349)];
            // Only the byte count the cipher reports is copied out, dropping the unused tail of
            // buffer.
            int length = cipher.wrqdxr(key, buffer, curcik.emplcv(0));
            byte[] encrypted = new byte[length];
            Array.Copy(buffer, curcik.emplcv(0), encrypted, curcik.emplcv(0), length);
            cuqzen octets = new cuqzen(encrypted);
            return new cuqzqq(new cuqzra(issuerAndSerial), algorithm, octets);
        }

        protected internal byte[] GetSeed()
        {
            // A copy, so callers cannot alter the seed used for encoding.
            return (byte[])seed.Clone();
        }

        public void AddRecipient(PublicKeyRecipient recipient)
        {
            recipients.Add(recipient);
        }

        public byte[] GetEncodedRecipient(int index)
        {
            PublicKeyRecipient recipient = (PublicKeyRecipient)recipients[index];
            byte[] cms = recipient.Cms;
            // Same array object every time, so modifying it changes later results.
            if (cms != null)
                return cms;
            cuqxll certificate = recipient.Certificate;
            int permission = recipient.Permission;
            int revision = curcik.emplcv(4);
            // Permission is combined with a revision-chosen constant, masked, then offset; the
            // four bytes below are slices of this value.
            int flags = ((permission | (revision == curcik.emplcv(4) ? curcik.emplcv(4215) : curcik.emplcv(313))) & curcik.emplcv(34)) + curcik.emplcv(1);
            byte[] envelopeInput = new byte[curcik.emplcv(87)];
            byte first = (byte)flags;
            byte second = (byte)(flags >> curcik.emplcv(5));
            byte third = (byte)(flags >> curcik.emplcv(35));
            byte fourth = (byte)(flags >> curcik.emplcv(87));
            // Seed first, then the flag bytes in reverse of extraction order.
            Array.Copy(seed, curcik.emplcv(0), envelopeInput, curcik.emplcv(0), curcik.emplcv(55));
            envelopeInput[curcik.emplcv(55)] = fourth;
            envelopeInput[curcik.emplcv(84)] = third;
            envelopeInput[curcik.emplcv(85)] = second;
            envelopeInput[curcik.emplcv(86)] = first;
            cuqzcs content = kwutej(envelopeInput, certificate);
            MemoryStream stream = new MemoryStream();
            new cuqzep(stream).rrxgec(content);
            cms = stream.ToArray();
            recipient.Cms = cms;
            return cms;
        }

        public int GetRecipientsSize()
        {
            return recipients.Count;
        }
    }
}
