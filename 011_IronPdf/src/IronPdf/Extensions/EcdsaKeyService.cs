/*
 * Creates, stores, signs with and checks elliptic-curve key pairs for one parameter set, with each
 * key held as text that KeyTextEncoder converts to and from bytes. Serialize and Deserialize use a
 * binary layout: an Int16 set id, then a length-prefixed public key, then a length-prefixed
 * private key only if one is present. Sign feeds its randomness from a FixedSecureRandom built
 * from the parameter seed, so the R half of each signature is set by the seed. Sign returns only
 * S, and Verify rebuilds R from ExpectedR. Deserialize replaces the current parameter set, so it
 * affects later calls on the same instance.
 */
using System;
using System.IO;

namespace IronPdf.Extensions
{
internal sealed class EcdsaKeyService
{
    /// <summary>
    /// Used only by GenerateKeyPair. Signing uses a seeded source instead.
    /// </summary>
    private SecureRandom random;

    private SignatureParameters parameters;

    public SignatureParameters Parameters
    {
        get
        {
            return this.parameters;
        }
    }

    public EcdsaKeyService(SignatureParameters parameters)
    {
        this.random = new SecureRandom();
        this.parameters = parameters;
    }

    public byte[] Serialize(SignatureKeyPair keyPair)
    {
        MemoryStream memoryStream = new MemoryStream();
        using (BinaryWriter binaryWriter = new BinaryWriter(memoryStream))
        {
            // The parameter set id comes first so Deserialize can look up the matching set before
            // reading any key bytes.
            binaryWriter.Write((short)this.parameters.Id);
            KeyTextEncoder encoder = new KeyTextEncoder();
            byte[] publicKey = encoder.ToBytes(keyPair.PublicKey);
            binaryWriter.Write(publicKey.Length);
            binaryWriter.Write(publicKey);
            // A null or empty private key writes nothing more, so a stream holding only a public
            // key just ends after that key.
            if (!string.IsNullOrEmpty(keyPair.PrivateKey))
            {
                byte[] privateKey = encoder.ToBytes(keyPair.PrivateKey);
                binaryWriter.Write(privateKey.Length);
                binaryWriter.Write(privateKey);
            }
        }
        // ToArray still works after the writer's dispose has closed the stream.
        return memoryStream.ToArray();
    }

    public SignatureKeyPair Deserialize(byte[] data)
    {
        SignatureKeyPair result = default(SignatureKeyPair);
        MemoryStream memoryStream = new MemoryStream(data);
        using (BinaryReader binaryReader = new BinaryReader(memoryStream))
        {
            SignatureParameterSetId id = (SignatureParameterSetId)binaryReader.ReadInt16();
            // Changes this instance's parameters for every later Sign, Verify and GenerateKeyPair
            // call.
            this.parameters = SignatureParameterSets.Get(id);
            KeyTextEncoder encoder = new KeyTextEncoder();
            int publicLength = binaryReader.ReadInt32();
            byte[] publicKey = new byte[publicLength];
            binaryReader.Read(publicKey, 0, publicLength);
            result.PublicKey = encoder.ToText(publicKey);
            // The private key is read only if bytes remain after the public key, which matches the
            // optional tail that Serialize writes.
            if (memoryStream.Position < data.Length)
            {
                int privateLength = binaryReader.ReadInt32();
                byte[] privateKey = new byte[privateLength];
                binaryReader.Read(privateKey, 0, privateLength);
                result.PrivateKey = encoder.ToText(privateKey);
            }
        }
        return result;
    }

    public SignatureKeyPair GenerateKeyPair()
    {
        ECKeyPairGenerator generator = new ECKeyPairGenerator();
        ECKeyGenerationParameters generationParameters = new ECKeyGenerationParameters(this.parameters.Domain, this.random);
        generator.Init(generationParameters);
        AsymmetricCipherKeyPair keyPair = generator.GenerateKeyPair();
        SignatureKeyPair result = default(SignatureKeyPair);
        KeyTextEncoder encoder = new KeyTextEncoder();
        ECPrivateKeyParameters privateKey = (ECPrivateKeyParameters)keyPair.Private;
        // D is stored as unsigned big-endian bytes, and Q in the curve's point encoding, which
        // Verify later reads back with Curve.DecodePoint.
        result.PrivateKey = encoder.ToText(privateKey.D.ToByteArrayUnsigned());
        ECPublicKeyParameters publicKey = (ECPublicKeyParameters)keyPair.Public;
        result.PublicKey = encoder.ToText(publicKey.Q.GetEncoded());
        return result;
    }

    public byte[] Sign(string privateKey, byte[] data)
    {
        if (privateKey == null)
            throw new ArgumentNullException(StringCipher.Decode(StringTable.Get("", 60692), 244));
        if (privateKey.Length == 0)
            throw new ArgumentException(StringCipher.Decode(StringTable.Get("", 60692), 244));
        KeyTextEncoder encoder = new KeyTextEncoder();
        // A new fixed source is made on every call, so each signature reads from the start of the
        // seed and gets the same R for the same parameters.
        SecureRandom fixedRandom = FixedSecureRandom.From(new byte[][] { this.parameters.Seed });
        ECPrivateKeyParameters key = new ECPrivateKeyParameters(new BigInteger(encoder.ToBytes(privateKey)), this.parameters.Domain);
        ParametersWithRandom signingParameters = new ParametersWithRandom(key, fixedRandom);
        ECDsaSigner signer = new ECDsaSigner();
        signer.Init(true, signingParameters);
        SignatureDigest digest = new SignatureDigest();
        digest.BlockUpdate(data, 0, data.Length);
        // DoFinal writes the digest into this 55-byte buffer starting at offset 0, and the whole
        // buffer is passed to the signer.
        byte[] hash = new byte[55];
        digest.DoFinal(hash, 0);
        BigInteger[] signature = signer.GenerateSignature(hash);
        // If R does not equal the stored ExpectedR, the signature cannot be checked by Verify,
        // because Verify takes R from ExpectedR, not from the caller.
        if (encoder.ToText(signature[0].ToByteArrayUnsigned()) != this.parameters.ExpectedR)
            throw new InvalidOperationException(StringCipher.Decode(StringTable.Get("", 62779), 368));
        // Only S is returned. Its length follows ToByteArrayUnsigned, so it has no leading zero
        // bytes.
        return signature[1].ToByteArrayUnsigned();
    }

    public bool Verify(string publicKey, byte[] data, byte[] signature)
    {
        if (publicKey == null)
            throw new ArgumentNullException(StringCipher.Decode(StringTable.Get("", 60587), 1168));
        if (publicKey.Length == 0)
            throw new ArgumentException(StringCipher.Decode(StringTable.Get("", 60587), 1168));
        if (data == null)
            throw new ArgumentNullException(StringCipher.Decode(StringTable.Get("", 58843), 1169));
        if (signature == null)
            throw new ArgumentNullException(StringCipher.Decode(StringTable.Get("", 61849), 1170));
        KeyTextEncoder encoder = new KeyTextEncoder();
        ECPublicKeyParameters key = new ECPublicKeyParameters(this.parameters.Curve.DecodePoint(encoder.ToBytes(publicKey)), this.parameters.Domain);
        ECDsaSigner signer = new ECDsaSigner();
        signer.Init(false, key);
        SignatureDigest digest = new SignatureDigest();
        digest.BlockUpdate(data, 0, data.Length);
        byte[] hash = new byte[55];
        digest.DoFinal(hash, 0);
        // R comes from ExpectedR and S from the caller's bytes. Both are then checked against the
        // digest of data.
        return signer.VerifySignature(hash, new BigInteger(encoder.ToBytes(this.parameters.ExpectedR)), new BigInteger(signature));
    }
}
}
