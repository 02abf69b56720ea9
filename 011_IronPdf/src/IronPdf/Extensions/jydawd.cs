/*
 * Builds one encoded envelope per recipient for public-key security. Each recipient pairs a
 * certificate with a permission value. The handler packs its own seed and that recipient's
 * permission bytes into a buffer and runs it through a cipher under a key from jycztj.gsgmtv. It
 * then runs that key through a cipher set up from the certificate and wraps both in a DER
 * structure. Encoded bytes are cached on each recipient, so one handler yields the same bytes per
 * recipient on every call.
 */
using System;
using System.Collections;
using System.IO;

#nullable enable


namespace IronPdf.Extensions
{
    internal class PublicKeyRecipient
    {
        /// <summary>
        /// Null until GetEncodedRecipient first builds it; once set, that method returns it
        /// unchanged.
        /// </summary>
        private byte[]? cms;

        private readonly jycwvm certificate;

        private readonly int permission;

        public PublicKeyRecipient(jycwvm certificate, int permission)
        {
            this.certificate = certificate;
            this.permission = permission;
        }

        protected internal byte[]? Cms
        {
            set { cms = value; }
            get { return cms; }
        }

        public jycwvm Certificate
        {
            get { return certificate; }
        }

        public int Permission
        {
            get { return permission; }
        }
    }

    internal class PublicKeySecurityHandler
    {
        private const int SeedLength = 20;
        private readonly ArrayList recipients;
        /// <summary>
        /// Created once in the constructor and copied into the input of every recipient, so all
        /// recipients share the same seed.
        /// </summary>
        private readonly byte[] seed;

        public PublicKeySecurityHandler()
        {
            seed = jycztj.gsgmtv(jydelg.pobmof(39));
            recipients = new ArrayList();
        }

        private jyczar ComputeRecipientInfo(jycwvm certificate, byte[] key)
        {
            // Re-parses the certificate's encoded bytes to get the algorithm and the issuer/serial
            // pair that name this recipient inside the envelope.
            jycyse structure = jycyse.pcwpbn(new jycymr(new MemoryStream(certificate.jxalaf())).auyj());
            jycyqh algorithm = structure.gsmmxg.ihetyc;
            var issuerAndSerial = new jyczam(structure.gsmmxg, structure.gsmmxh.twarqh);
            jycxkc cipher = jycxbc.jkcbkg(algorithm.drkdxk);
            cipher.uiyrli(jydelg.pobmof(1) != 0, certificate.jxalan());
            // Fixed-size buffer; only the byte count the cipher returns is copied into
            // encryptedKey.
            byte[] output = new byte[jydelg.pobmof(547)];
            int length = cipher.uiyrlo(key, output, jydelg.pobmof(0));
            byte[] encryptedKey = new byte[length];
            Array.Copy(output, jydelg.pobmof(0), encryptedKey, jydelg.pobmof(0), length);
            jycyoo encryptedKeyString = new jycyoo(encryptedKey);
            return new jyczar(new jyczbb(issuerAndSerial), algorithm, encryptedKeyString);
        }

        private jycymt CreateDerForRecipient(byte[] input, jycwvm certificate)
        {
            string algorithmId = jydelf.pobmof(303870);
            byte[] buffer = new byte[jydelg.pobmof(40)];
            jycyon algorithm = new jycyon(algorithmId);

            // This same key is passed to ComputeRecipientInfo below, so the certificate-bound part
            // carries the key used on the input here.
            byte[] key = jycztj.gsgmtv(jydelg.pobmof(35));

            jycxkc cipher = jycxbc.jkcbkg(algorithm);
            var keyParameter = new jycxvh(key);
            byte[] iv = jycztj.gsgmtv(cipher.uiyrlj());
            var parameters = new jycxvp(keyParameter, iv);
            cipher.uiyrli(jydelg.pobmof(1) != 0, parameters);
            int length = cipher.uiyrlo(input, buffer, jydelg.pobmof(0));

            byte[] encrypted = new byte[length];
            Array.Copy(buffer, jydelg.pobmof(0), encrypted, jydelg.pobmof(0), length);
            jycyoo encryptedContent = new jycyoo(encrypted);

            jycyov recipientInfos = new jycyov(new jyczbc(ComputeRecipientInfo(certificate, key)));

            // The algorithm parameters hold an integer and the IV, so whoever reads the envelope
            // gets the IV alongside the algorithm identifier.
            jycymp vector = new jycymp(Array.Empty<jycymo>());
            vector.Add(new jycymo[] { new jycyok(jydelg.pobmof(65)) });
            vector.Add(new jycymo[] { new jycyoo(iv) });
            jycyos sequence = new jycyos(vector);
            jycyqh contentAlgorithm = new jycyqh(algorithm, sequence);

            jyczag encryptedContentInfo = new jyczag(jycyux.rbnnwb, contentAlgorithm, encryptedContent);
            jyczaj envelopedData = new jyczaj(null, recipientInfos, encryptedContentInfo, null);
            return new jyczae(jycyux.rbnnwd, envelopedData).yyjguf();
        }

        /// <summary>
        /// Returns a copy, so callers changing the array cannot alter the seed used for later
        /// recipients.
        /// </summary>
        protected internal byte[] GetSeed() => (byte[])seed.Clone();

        public void AddRecipient(PublicKeyRecipient recipient) => recipients.Add(recipient);

        public byte[] GetEncodedRecipient(int index)
        {
            // Non-generic list: an index outside 0..Count-1 throws from the ArrayList indexer
            // before any work.
            PublicKeyRecipient recipient = (PublicKeyRecipient)recipients[index];
            byte[]? cms = recipient.Cms;
            if (cms != null)
            {
                return cms;
            }
            jycwvm certificate = recipient.Certificate;
            int permission = recipient.Permission;
            int revision = jydelg.pobmof(3);
            // Merges the permission with a constant chosen by revision, masks it and adds one; the
            // result is then split into four bytes.
            int flags = ((permission | ((revision == jydelg.pobmof(3)) ? jydelg.pobmof(1777) : jydelg.pobmof(1776))) & jydelg.pobmof(34)) + jydelg.pobmof(1);
            byte[] input = new byte[jydelg.pobmof(84)];
            byte lowest = (byte)flags;
            byte second = (byte)(flags >> jydelg.pobmof(4));
            byte third = (byte)(flags >> jydelg.pobmof(35));
            byte highest = (byte)(flags >> jydelg.pobmof(84));

            // Seed bytes go first, then the four flag bytes, highest first, in the positions after
            // the seed.
            Array.Copy(seed, jydelg.pobmof(0), input, jydelg.pobmof(0), jydelg.pobmof(39));
            input[jydelg.pobmof(39)] = highest;
            input[jydelg.pobmof(81)] = third;
            input[jydelg.pobmof(82)] = second;
            input[jydelg.pobmof(83)] = lowest;

            jycymt der = CreateDerForRecipient(input, certificate);
            MemoryStream stream = new MemoryStream();
            new jycyoq(stream).wxfglt(der);
            cms = stream.ToArray();
            // Caching here keeps later calls from running CreateDerForRecipient again for this
            // recipient.
            recipient.Cms = cms;
            return cms;
        }

        public jyczns? GetEncodedRecipients()
        {
            jyczns? array = new jyczns();
            for (int index = 0; index < recipients.Count; index++)
            {
                try
                {
                    byte[] encoded = GetEncodedRecipient(index);
                    array!.Add(new jyczpg(jycznz.rttmcj(encoded)));
                }
                catch
                {
                    // Once any recipient fails, the result becomes null. Later iterations still
                    // call GetEncodedRecipient, but their Add throws on the null array and is
                    // caught, so the method returns null.
                    array = null;
                }
            }
            return array;
        }

        public int GetRecipientsSize()
        {
            return recipients.Count;
        }
    }
}
