/*
 * Serializes, generates and uses key pairs whose text halves are turned to and from bytes by
 * fvduxe, with all parameters taken from the current fvdusa settings. jyfikn writes a key as a
 * type tag plus length-prefixed public and optional private parts, and jyfiko reads that layout
 * back. Reading also swaps the settings to match the stored type, so calls made after it use the
 * loaded key's parameters. jyfikq hashes a message and signs it with a private key, and jyfikr
 * checks a signature against a public key.
 */
namespace IronPdf.Extensions
{
    using System;
    using System.IO;

    internal sealed class fvdusl
    {
        /// <summary>
        /// Reused across key generations; signing seeds its own generator instead.
        /// </summary>
        private fvdvas random;
        private fvdusa settings;

        public fvdusa ueecms
        {
            get
            {
                return settings;
            }
        }

        public fvdusl(fvdusa keySettings)
        {
            random = new fvdvas();
            settings = keySettings;
        }

        /// <summary>
        /// Layout is an Int16 from wauhom, then a four-byte length and the public bytes, then the
        /// same for the private part only when mutykj is non-empty.
        /// </summary>
        public byte[] jyfikn(fvdusk key)
        {
            var stream = new MemoryStream();
            using (var writer = new BinaryWriter(stream))
            {
                writer.Write((short)settings.wauhom);

                var encoding = new fvduxe();
                byte[] publicPart = encoding.uovwrz(key.mutyki);
                writer.Write(publicPart.Length);
                writer.Write(publicPart);

                bool hasPrivatePart = !string.IsNullOrEmpty(key.mutykj);
                if (hasPrivatePart)
                {
                    byte[] privatePart = encoding.uovwrz(key.mutykj);
                    writer.Write(privatePart.Length);
                    writer.Write(privatePart);
                }
            }

            // MemoryStream.ToArray still works after the writer's dispose has closed the stream.
            return stream.ToArray();
        }

        /// <summary>
        /// Replaces the field settings with those fvdusb.dvykol returns for the stored type,
        /// affecting every later call on this instance.
        /// </summary>
        public fvdusk jyfiko(byte[] data)
        {
            fvdusk key = default(fvdusk);
            var stream = new MemoryStream(data);
            using (var reader = new BinaryReader(stream))
            {
                var keyType = (fvdush)reader.ReadInt16();
                settings = fvdusb.dvykol(keyType);

                var encoding = new fvduxe();
                int publicLength = reader.ReadInt32();
                byte[] publicPart = new byte[publicLength];
                reader.Read(publicPart, 0, publicLength);
                key.mutyki = encoding.uovwsa(publicPart);

                // The private part is present only if bytes remain after the public part. For
                // example, a buffer of exactly 2 + 4 + N bytes with N public bytes yields a key
                // whose mutykj stays null.
                bool hasPrivatePart = stream.Position < data.Length;
                if (hasPrivatePart)
                {
                    int privateLength = reader.ReadInt32();
                    byte[] privatePart = new byte[privateLength];
                    reader.Read(privatePart, 0, privateLength);
                    key.mutykj = encoding.uovwsa(privatePart);
                }
            }

            return key;
        }

        /// <summary>
        /// Both halves come from one pair built with settings.wauhop. The casts assume pdpkyt
        /// returns vqujnl and vqujnk as those types.
        /// </summary>
        public fvdusk jyfikp()
        {
            var generator = new fvdvcm();
            var generationParameters = new fvdvce(settings.wauhop, random);
            generator.pdpkys(generationParameters);
            fvdvau pair = generator.pdpkyt();

            var privateKey = (fvdvcg)pair.vqujnl;
            var publicKey = (fvdvch)pair.vqujnk;

            var encoding = new fvduxe();
            fvdusk key = default(fvdusk);
            key.mutykj = encoding.uovwsa(privateKey.wpiaef.uglqut());
            key.mutyki = encoding.uovwsa(publicKey.dwyvre.yjodlj());
            return key;
        }

        public byte[] jyfikq(string privateKeyText, byte[] message)
        {
            if (privateKeyText == null)
                throw new ArgumentNullException(fvdvhf.lgbvvv(fvedlo.igfdbp(96127), fvedlp.igfdbs(1305)));
            if (privateKeyText.Length == 0)
                throw new ArgumentException(fvdvhf.lgbvvv(fvedlo.igfdbp(96127), fvedlp.igfdbs(1305)));

            var encoding = new fvduxe();
            var signer = new fvdvbt();
            var digest = new fvdvcv();

            // The random source is seeded from settings.wauhon, so signing depends only on these
            // settings, key and message, not on the field random.
            fvdvas seededRandom = fvdusm.vjkxki(new byte[][] { settings.wauhon });
            var privateKey = new fvdvcg(new fvduyq(encoding.uovwrz(privateKeyText)), settings.wauhop);
            var signingParameters = new fvdvcc(privateKey, seededRandom);
            signer.wfneap(true, signingParameters);

            digest.tsgqws(message, 0, message.Length);
            byte[] hash = new byte[fvedlp.igfdbs(55)];
            digest.udddsp(hash, 0);

            // The signer returns two values. The first must match the stored wauhoq, otherwise
            // this throws. Only the second value's bytes are returned.
            fvduyq[] signature = signer.wfneaq(hash);
            string fixedPart = encoding.uovwsa(signature[0].uglqut());
            if (fixedPart != settings.wauhoq)
                throw new InvalidOperationException(fvdvhf.lgbvvv(fvedlo.igfdbp(96088), fvedlp.igfdbs(1362)));

            return signature[1].uglqut();
        }

        public bool jyfikr(string publicKeyText, byte[] message, byte[] signature)
        {
            if (publicKeyText == null)
                throw new ArgumentNullException(fvdvhf.lgbvvv(fvedlo.igfdbp(96012), fvedlp.igfdbs(251)));
            if (publicKeyText.Length == 0)
                throw new ArgumentException(fvdvhf.lgbvvv(fvedlo.igfdbp(96012), fvedlp.igfdbs(251)));
            if (message == null)
                throw new ArgumentNullException(fvdvhf.lgbvvv(fvedlo.igfdbp(95976), fvedlp.igfdbs(1363)));
            if (signature == null)
                throw new ArgumentNullException(fvdvhf.lgbvvv(fvedlo.igfdbp(95995), fvedlp.igfdbs(658)));

            var encoding = new fvduxe();
            var verifier = new fvdvbt();
            var digest = new fvdvcv();

            // Public key bytes are turned into a key object by settings.wauhoo before use.
            var publicKey = new fvdvch(settings.wauhoo.olfkje(encoding.uovwrz(publicKeyText)), settings.wauhop);
            verifier.wfneap(false, publicKey);

            digest.tsgqws(message, 0, message.Length);
            byte[] hash = new byte[fvedlp.igfdbs(55)];
            digest.udddsp(hash, 0);

            // The first signature component is rebuilt from settings.wauhoq and paired with the
            // caller's bytes, mirroring what jyfikq drops.
            bool valid = verifier.wfnear(hash, new fvduyq(encoding.uovwrz(settings.wauhoq)), new fvduyq(signature));
            return valid;
        }
    }
}
