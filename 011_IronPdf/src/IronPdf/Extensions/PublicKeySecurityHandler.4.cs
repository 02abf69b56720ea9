/*
 * Builds an encoded blob for each recipient from one shared seed. The constructor creates the seed
 * with vswpaw.bagtps and starts an empty recipient list, and AddRecipient appends recipients to
 * it. GetEncodedRecipient packs the seed plus bytes derived from a recipient's permission, hands
 * them with the certificate to klvmug, serializes the result and caches it on the recipient.
 * ComputeRecipientInfo encrypts an input under a certificate's key and wraps it with that
 * certificate's issuer, serial and algorithm.
 */
using System;
using System.Collections;
using System.IO;

namespace IronPdf.Extensions
{
    internal sealed partial class PublicKeySecurityHandler
    {
        public PublicKeySecurityHandler()
        {
            this.seed = vswpaw.bagtps(vswqqf.ymnhmm(49));
            this.recipients = new ArrayList();
        }

        private vswnyl ComputeRecipientInfo(vswltg certificate, byte[] input)
        {
            // Re-reads the certificate's encoded bytes to get the algorithm identifier and the
            // issuer and serial values stored alongside the encrypted output.
            vswnkl asn1Stream = new vswnkl(new MemoryStream(certificate.jqpeup()));
            vswnpy tbsCertificate = vswnpy.tnvxdu(asn1Stream.ivtyjs());
            vswnob algorithm = tbsCertificate.remjuf.rwrfyj;
            vswnyg issuerAndSerial = new vswnyg(tbsCertificate.remjub, tbsCertificate.remjtz.iohdkw);
            vswmhw cipher = vswlyw.ohtpwn(algorithm.gcbiiw);
            cipher.xrrydh(vswqqf.ymnhmm(1) != 0, certificate.jqpeuy());
            // Output goes into a fixed-size buffer; xrrydo returns how many bytes it wrote, and
            // only that many are copied out.
            byte[] buffer = new byte[vswqqf.ymnhmm(1684)];
            int length = cipher.xrrydo(input, buffer, vswqqf.ymnhmm(0));
            byte[] encrypted = new byte[length];
            Array.Copy(buffer, vswqqf.ymnhmm(0), encrypted, vswqqf.ymnhmm(0), length);
            vswnmi octets = new vswnmi(encrypted);
            return new vswnyl(new vswnyv(issuerAndSerial), algorithm, octets);
        }

        protected internal byte[] GetSeed()
        {
            // Returns a copy so callers cannot change the seed that every recipient's encoding is
            // built from.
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
            // The encoding is built once per recipient; later calls return the same cached array,
            // not a copy.
            if (cms != null)
            {
                return cms;
            }
            vswltg certificate = recipient.Certificate;
            int permission = recipient.Permission;
            int check = vswqqf.ymnhmm(7);
            int flags;
            if (check == vswqqf.ymnhmm(7))
            {
                flags = vswqqf.ymnhmm(4448);
            }
            else
            {
                flags = vswqqf.ymnhmm(176);
            }
            // The permission is combined with flags, masked and incremented; its bytes, split out
            // by shifts, go into the slots after the copied seed.
            int combined = permission | flags;
            int value = (combined & vswqqf.ymnhmm(36)) + vswqqf.ymnhmm(1);
            byte[] input = new byte[vswqqf.ymnhmm(82)];
            byte one = (byte)value;
            byte two = (byte)(value >> vswqqf.ymnhmm(8));
            byte three = (byte)(value >> vswqqf.ymnhmm(37));
            byte four = (byte)(value >> vswqqf.ymnhmm(82));
            Array.Copy(seed, vswqqf.ymnhmm(0), input, vswqqf.ymnhmm(0), vswqqf.ymnhmm(49));
            input[vswqqf.ymnhmm(49)] = four;
            input[vswqqf.ymnhmm(79)] = three;
            input[vswqqf.ymnhmm(80)] = two;
            input[vswqqf.ymnhmm(81)] = one;
            vswnkn recipientInfo = klvmug(input, certificate);
            MemoryStream stream = new MemoryStream();
            new vswnmk(stream).mrqako(recipientInfo);
            cms = stream.ToArray();
            recipient.Cms = cms;
            return cms;
        }

        public int GetRecipientCount()
        {
            return recipients.Count;
        }

        private const int SeedLength = 20;

        private readonly ArrayList recipients;

        private readonly byte[] seed;
    }
}
