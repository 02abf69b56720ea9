/*
 * Creates, stores, signs with and checks key pairs for one parameter set held in a field.
 * GenerateKeyPair returns the public and private keys as strings. Serialize and Deserialize turn a
 * key pair into a short binary record and back. Sign and Verify hash the data and run the same
 * signer type, in signing or checking mode. Deserialize replaces the held parameters with the set
 * named in the record, so Sign, Verify and GenerateKeyPair called afterwards use that set.
 */
using System;
using System.IO;
using System.Security.Cryptography;
using IronPdf.Extensions;

namespace IronPdf.Extensions
{
    internal sealed class KeyPairSigner
    {
        /// <summary>
        /// One random source per instance; in this class only GenerateKeyPair reads it.
        /// </summary>
        private tmkwhu random;
        /// <summary>
        /// Set by the constructor, replaced by Deserialize, and read by every other method.
        /// </summary>
        private tmkvzc parameters;

        public tmkvzc Parameters
        {
            get
            {
                return parameters;
            }
        }

        public KeyPairSigner(tmkvzc parameters)
        {
            random = new tmkwhu();
            this.parameters = parameters;
        }

        public byte[] Serialize(tmkvzm keyPair)
        {
            MemoryStream stream = new MemoryStream();
            using (BinaryWriter writer = new BinaryWriter(stream))
            {
                // The layout is whogkp as a 2-byte short, a 4-byte length and the public key
                // bytes, then optionally a length and the private key bytes. For example, a
                // 33-byte public key alone gives 2 + 4 + 33 = 39 bytes.
                writer.Write((short)parameters.whogkp);
                tmkweg codec = new tmkweg();
                byte[] publicKey = codec.nrmpdx(keyPair.ptrllm);
                writer.Write(publicKey.Length);
                writer.Write(publicKey);
                // A public-only pair leaves this block out, and Deserialize detects that by
                // reaching the end of the data.
                if (!string.IsNullOrEmpty(keyPair.ptrlln))
                {
                    byte[] privateKey = codec.nrmpdx(keyPair.ptrlln);
                    writer.Write(privateKey.Length);
                    writer.Write(privateKey);
                }
            }
            // This runs after the using block has closed the stream, and MemoryStream.ToArray
            // still returns the written bytes then.
            return stream.ToArray();
        }

        public tmkvzm Deserialize(byte[] data)
        {
            tmkvzm keyPair = default(tmkvzm);
            MemoryStream stream = new MemoryStream(data);
            using (BinaryReader reader = new BinaryReader(stream))
            {
                tmkvzj keyType = (tmkvzj)reader.ReadInt16();
                // This overwrites the instance's parameters, so one call changes the set that
                // later Sign, Verify and GenerateKeyPair use.
                parameters = tmkvzd.gwiuqu(keyType);
                tmkweg codec = new tmkweg();

                int publicLength = reader.ReadInt32();
                byte[] publicKey = new byte[publicLength];
                reader.Read(publicKey, 0, publicLength);
                keyPair.ptrllm = codec.nrmpdy(publicKey);

                // Bytes left after the public key mean a private key follows; otherwise ptrlln
                // keeps its default value.
                if (stream.Position < data.Length)
                {
                    int privateLength = reader.ReadInt32();
                    byte[] privateKey = new byte[privateLength];
                    reader.Read(privateKey, 0, privateLength);
                    keyPair.ptrlln = codec.nrmpdy(privateKey);
                }
            }
            return keyPair;
        }

        public tmkvzm GenerateKeyPair()
        {
            tmkwjo generator = new tmkwjo();
            tmkwjg generationParameters = new tmkwjg(parameters.whogks, random);
            generator.natumm(generationParameters);
            tmkwhw pair = generator.natumn();

            tmkvzm keyPair = default(tmkvzm);
            tmkweg codec = new tmkweg();
            tmkwji privateKey = (tmkwji)pair.krddyg;
            keyPair.ptrlln = codec.nrmpdy(privateKey.releww.mhqnxb());
            tmkwjj publicKey = (tmkwjj)pair.krddyf;
            keyPair.ptrllm = codec.nrmpdy(publicKey.wytrnd.giywsp());
            return keyPair;
        }

        public byte[] Sign(string privateKey, byte[] data)
        {
            if (privateKey == null)
            {
                throw new ArgumentNullException(tmkwoh.acrifb(tmlesr.cilcds(92415), tmless.cilcdv(1268)));
            }
            if (privateKey.Length == 0)
            {
                throw new ArgumentException(tmkwoh.acrifb(tmlesr.cilcds(92415), tmless.cilcdv(1268)));
            }

            tmkweg codec = new tmkweg();
            tmkwji key = new tmkwji(new tmkwfs(codec.nrmpdx(privateKey)), parameters.whogks);
            // A new fixed source over whogkq is built on each call, so every Sign call receives
            // the same bytes, from offset zero, as its randomness.
            tmkwhu fixedRandom = FixedSecureRandom.Create(new byte[][] { parameters.whogkq });
            tmkwje signingParameters = new tmkwje(key, fixedRandom);

            tmkwiv signer = new tmkwiv();
            signer.xowlhs(true, signingParameters);
            tmkwjx digest = new tmkwjx();
            digest.yrecir(data, 0, data.Length);
            byte[] hash = new byte[tmless.cilcdv(46)];
            digest.yrecis(hash, 0);
            tmkwfs[] signature = signer.xowlht(hash);

            // With that fixed input the first signature part must equal whogkt, and a mismatch
            // throws. Verify rebuilds that part from whogkt, so only the second part is returned.
            if (codec.nrmpdy(signature[0].mhqnxb()) != parameters.whogkt)
            {
                throw new InvalidOperationException(tmkwoh.acrifb(tmlesr.cilcds(92318), tmless.cilcdv(815)));
            }
            return signature[1].mhqnxb();
        }

        public bool Verify(string publicKey, byte[] data, byte[] signature)
        {
            if (publicKey == null)
            {
                throw new ArgumentNullException(tmkwoh.acrifb(tmlesr.cilcds(92330), tmless.cilcdv(1271)));
            }
            if (publicKey.Length == 0)
            {
                throw new ArgumentException(tmkwoh.acrifb(tmlesr.cilcds(92330), tmless.cilcdv(1271)));
            }
            if (data == null)
            {
                throw new ArgumentNullException(tmkwoh.acrifb(tmlesr.cilcds(92238), tmless.cilcdv(791)));
            }
            if (signature == null)
            {
                throw new ArgumentNullException(tmkwoh.acrifb(tmlesr.cilcds(92275), tmless.cilcdv(1272)));
            }

            tmkweg codec = new tmkweg();
            // The key is rebuilt from the decoded string through whogkr.spafyb, using the held
            // parameters instead of parameters derived from the key bytes.
            tmkwjj key = new tmkwjj(parameters.whogkr.spafyb(codec.nrmpdx(publicKey)), parameters.whogks);
            tmkwiv signer = new tmkwiv();
            signer.xowlhs(false, key);
            tmkwjx digest = new tmkwjx();
            digest.yrecir(data, 0, data.Length);
            // This buffer size must match the one Sign uses; otherwise the two hashes differ and
            // checks fail.
            byte[] hash = new byte[tmless.cilcdv(46)];
            digest.yrecis(hash, 0);
            return signer.xowlhu(hash, new tmkwfs(codec.nrmpdx(parameters.whogkt)), new tmkwfs(signature));
        }
    }
}
