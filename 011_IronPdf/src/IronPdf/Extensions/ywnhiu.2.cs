/*
 * Builds an encrypted envelope for each added recipient certificate that carries a shared seed
 * plus that recipient's permission bytes. GetEncodedRecipient packs the seed and the permission
 * into an input buffer. CreateDerForRecipient encrypts that buffer under a key and IV from
 * ywniay.ppusdg, and ComputeRecipientInfo encrypts the same key with the certificate. The encoded
 * result is cached on each PublicKeyRecipient, and the seed is created once per handler and reused
 * for every recipient.
 */
using System;
using System.Collections;
using System.IO;

namespace IronPdf.Extensions
{
    /// <summary>
    /// Pairs a certificate with its permission value and caches the encoded envelope once
    /// GetEncodedRecipient has built it.
    /// </summary>
    internal sealed class PublicKeyRecipient
    {
        private byte[] cms;

        private readonly ywneti certificate;

        private readonly int permission;

        public PublicKeyRecipient(ywneti certificate, int permission)
        {
            this.certificate = certificate;
            this.permission = permission;
        }

        /// <summary>
        /// Stays null until the first encoding; once it is set, GetEncodedRecipient returns it
        /// without encrypting again.
        /// </summary>
        protected internal byte[] Cms
        {
            get { return cms; }

            set { cms = value; }
        }

        public ywneti Certificate
        {
            get { return certificate; }
        }

        public int Permission
        {
            get { return permission; }
        }
    }

    internal sealed class PublicKeySecurityHandler
    {
        private const int SeedLength = 20;

        private readonly ArrayList recipients;

        /// <summary>
        /// Created once in the constructor and copied into every recipient's input, so all
        /// recipients share the same seed.
        /// </summary>
        private readonly byte[] seed;

        public PublicKeySecurityHandler()
        {
            seed = ywniay.ppusdg(ywnjqh.llstbb(49));
            recipients = new ArrayList();
        }

        private ywngyn ComputeRecipientInfo(ywneti certificate, byte[] key)
        {
            // Re-reads the certificate from its encoded bytes to reach the key algorithm, issuer
            // and serial fields.
            ywngkn input = new ywngkn(new MemoryStream(certificate.osmndz()));
            ywngqa certificateInfo = ywngqa.lukpmp(input.iqucbs());
            ywngod algorithm = certificateInfo.unymqk.ajkyri;
            ywngyi issuerAndSerial = new ywngyi(certificateInfo.unymqg, certificateInfo.unymqe.tarabx);

            ywnfhy cipher = ywneyy.lamlim(algorithm.fioyqw);
            // The cipher is initialised with certificate.osmnei() and the same flag expression
            // that CreateDerForRecipient uses for the content cipher.
            cipher.xxsbjx(ywnjqh.llstbb(1) != 0, certificate.osmnei());
            byte[] output = new byte[ywnjqh.llstbb(1683)];
            int length = cipher.xxsbke(key, output, ywnjqh.llstbb(0));

            // Trims the output buffer down to the length the cipher reports.
            byte[] encryptedKey = new byte[length];
            Array.Copy(output, ywnjqh.llstbb(0), encryptedKey, ywnjqh.llstbb(0), length);
            ywngmk encryptedKeyOctets = new ywngmk(encryptedKey);
            return new ywngyn(new ywngyx(issuerAndSerial), algorithm, encryptedKeyOctets);
        }

        private ywngkp CreateDerForRecipient(byte[] input, ywneti certificate)
        {
            string algorithmId = ywnjqk.llstbl("", 62183);
            byte[] output = new byte[ywnjqh.llstbb(48)];
            ywngmj algorithm = new ywngmj(algorithmId);
            // This key encrypts the content here and is then passed to ComputeRecipientInfo, which
            // encrypts it for the certificate, so both steps must use this same array.
            byte[] key = ywniay.ppusdg(ywnjqh.llstbb(37));

            ywnfhy cipher = ywneyy.lamlim(algorithm);
            ywnftd keyParameter = new ywnftd(key);
            // The IV length comes from the cipher's xxsbjy, so it follows whichever algorithm the
            // identifier selects.
            byte[] iv = ywniay.ppusdg(cipher.xxsbjy());
            ywnftl parameters = new ywnftl(keyParameter, iv);
            cipher.xxsbjx(ywnjqh.llstbb(1) != 0, parameters);
            int length = cipher.xxsbke(input, output, ywnjqh.llstbb(0));

            byte[] encrypted = new byte[length];
            Array.Copy(output, ywnjqh.llstbb(0), encrypted, ywnjqh.llstbb(0), length);
            ywngmk encryptedContent = new ywngmk(encrypted);

            ywngmr recipientInfos = new ywngmr(new ywngyy(ComputeRecipientInfo(certificate, key)));

            // The algorithm parameters hold a version integer followed by the IV, and they are
            // added in that order.
            ywngkl parameterVector = new ywngkl(new ywngkk[ywnjqh.llstbb(0)]);
            ywngkk[] versionItems = new ywngkk[ywnjqh.llstbb(1)];
            versionItems[ywnjqh.llstbb(0)] = new ywngmg(ywnjqh.llstbb(63));
            parameterVector.shbjdn(versionItems);
            ywngkk[] ivItems = new ywngkk[ywnjqh.llstbb(1)];
            ivItems[ywnjqh.llstbb(0)] = new ywngmk(iv);
            parameterVector.shbjdn(ivItems);

            ywngmo parameterSequence = new ywngmo(parameterVector);
            ywngod algorithmIdentifier = new ywngod(algorithm, parameterSequence);
            ywngyc encryptedContentInfo = new ywngyc(ywngst.jlksif, algorithmIdentifier, encryptedContent);
            // Two parts of the envelope are left null, so only the recipient infos and the
            // encrypted content are supplied.
            ywngyf envelopedData = new ywngyf((ywngyq)null, recipientInfos, encryptedContentInfo, (ywngkv)null);
            return new ywngya(ywngst.jlksih, envelopedData).yybwnp();
        }

        protected internal byte[] GetSeed()
        {
            // Returns a copy so callers cannot change the seed that every recipient shares.
            return (byte[])seed.Clone();
        }

        public void AddRecipient(PublicKeyRecipient recipient)
        {
            recipients.Add(recipient);
        }

        public byte[] GetEncodedRecipient(int index)
        {
            // The ArrayList indexer throws if the index falls outside the list of added
            // recipients.
            PublicKeyRecipient recipient = (PublicKeyRecipient)recipients[index];
            byte[] cms = recipient.Cms;
            // Repeat calls return the cached bytes instead of encrypting again with a new key and
            // IV.
            if (cms != null)
            {
                return cms;
            }

            ywneti certificate = recipient.Certificate;
            int permission = recipient.Permission;
            int revision = ywnjqh.llstbb(7);
            // The permission is OR-ed with one of two constants, masked and incremented before it
            // is split into bytes.
            permission = ((permission | (revision == ywnjqh.llstbb(7) ? ywnjqh.llstbb(4448) : ywnjqh.llstbb(175))) & ywnjqh.llstbb(36)) + ywnjqh.llstbb(1);

            byte[] input = new byte[ywnjqh.llstbb(82)];
            // The cast keeps the low eight bits in one, and the others take higher bits through
            // right shifts.
            byte one = (byte)permission;
            byte two = (byte)(permission >> ywnjqh.llstbb(8));
            byte three = (byte)(permission >> ywnjqh.llstbb(37));
            byte four = (byte)(permission >> ywnjqh.llstbb(82));

            // The seed goes first, followed by the permission bytes placed with four first and one
            // last.
            Array.Copy(seed, ywnjqh.llstbb(0), input, ywnjqh.llstbb(0), ywnjqh.llstbb(49));
            input[ywnjqh.llstbb(49)] = four;
            input[ywnjqh.llstbb(79)] = three;
            input[ywnjqh.llstbb(80)] = two;
            input[ywnjqh.llstbb(81)] = one;

            ywngkp envelope = CreateDerForRecipient(input, certificate);

            MemoryStream stream = new MemoryStream();
            // Serialises the envelope into the memory stream through ywngmm, and the bytes are
            // then cached on the recipient.
            new ywngmm(stream).pgtvxt(envelope);
            cms = stream.ToArray();
            recipient.Cms = cms;
            return cms;
        }

        public ywnhvh GetEncodedRecipients()
        {
            ywnhvh encodedRecipients = new ywnhvh();
            byte[] cms = null;
            for (int i = ywnjqh.llstbb(0); i < recipients.Count; i += ywnjqh.llstbb(1))
            {
                try
                {
                    cms = GetEncodedRecipient(i);
                    encodedRecipients.svbhcp(new ywnhwv(ywnhvo.nuicyv(cms)));
                }
                catch
                {
                    // If encoding any recipient throws, the whole result is set to null.
                    encodedRecipients = null;
                }
            }
            return encodedRecipients;
        }

        public int GetRecipientsSize()
        {
            return recipients.Count;
        }
    }
}
