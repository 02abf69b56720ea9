/*
 * Serializes, generates and uses a key pair held as two strings, signing a message hash and
 * checking such signatures. Every operation reads the shared keyInfo. Its type tag is written into
 * and restored from the byte layout, and its parameters drive generation and key construction. Its
 * fixed value becomes both the seed of a replayable random source and the expected first signature
 * component. Because mofpsq replaces keyInfo from the data it reads, later calls on the same
 * instance work under the key type found in those bytes.
 */
using System;
using System.IO;

namespace IronPdf.Extensions
{
  internal sealed class vswlcq
  {
    /// <summary>
    /// Random source used only by mofpsr for key generation; mofpss signs with a replayable vswlcr
    /// instead.
    /// </summary>
    private vswlgu random;
    private vswkxx keyInfo;

    public vswkxx cfvqrb => this.keyInfo;

    public vswlcq(vswkxx keyInfo)
    {
      this.random = new vswlgu();
      this.keyInfo = keyInfo;
    }

    /// <summary>
    /// Layout is a 16-bit type tag, then a 32-bit length and the decoded public key bytes, then the
    /// private key written the same way. The private key is written only when it is non-empty, so a
    /// public-only blob simply ends after the public key.
    /// </summary>
    public byte[] mofpsp(vswlcp keys)
    {
      MemoryStream memoryStream = new MemoryStream();
      using (BinaryWriter binaryWriter = new BinaryWriter((Stream) memoryStream))
      {
        binaryWriter.Write((short) (int) this.keyInfo.sjhmdz);
        vswldl encoding = new vswldl();
        byte[] publicKeyBytes = encoding.rvhvbq(keys.aixtje);
        binaryWriter.Write(publicKeyBytes.Length);
        binaryWriter.Write(publicKeyBytes);
        if (!string.IsNullOrEmpty(keys.aixtjf))
        {
          byte[] privateKeyBytes = encoding.rvhvbq(keys.aixtjf);
          binaryWriter.Write(privateKeyBytes.Length);
          binaryWriter.Write(privateKeyBytes);
        }
      }
      return memoryStream.ToArray();
    }

    /// <summary>
    /// Reads the layout written by mofpsp and leaves aixtjf unset when the data ends after the
    /// public key.
    /// </summary>
    public vswlcp mofpsq(byte[] data)
    {
      vswlcp keys = default(vswlcp);
      MemoryStream memoryStream = new MemoryStream(data);
      using (BinaryReader binaryReader = new BinaryReader((Stream) memoryStream))
      {
        vswkxm keyType = (vswkxm) binaryReader.ReadInt16();
        // Replaces this instance's keyInfo, so later mofpsr, mofpss and mofpst calls use the key
        // type stored in the data.
        this.keyInfo = vswkxy.iyjccu(keyType);
        vswldl encoding = new vswldl();
        int publicKeyLength = binaryReader.ReadInt32();
        byte[] publicKeyBytes = new byte[publicKeyLength];
        binaryReader.Read(publicKeyBytes, vswqqf.ymnhmm(0), publicKeyLength);
        keys.aixtje = encoding.rvhvbr(publicKeyBytes);
        // Any bytes left after the public key are read as a length-prefixed private key.
        if (memoryStream.Position < (long) data.Length)
        {
          int privateKeyLength = binaryReader.ReadInt32();
          byte[] privateKeyBytes = new byte[privateKeyLength];
          binaryReader.Read(privateKeyBytes, vswqqf.ymnhmm(0), privateKeyLength);
          keys.aixtjf = encoding.rvhvbr(privateKeyBytes);
        }
      }
      return keys;
    }

    /// <summary>
    /// Creates a new key pair from keyInfo.sjhmec and this.random, returning both halves as strings
    /// encoded by vswldl.
    /// </summary>
    public vswlcp mofpsr()
    {
      vswlio generator = new vswlio();
      vswlig generatorParameters = new vswlig(this.keyInfo.sjhmec, this.random);
      generator.vycybg(generatorParameters);
      vswlgw keyPair = generator.vycybh();
      vswlcp keys = default(vswlcp);
      vswldl encoding = new vswldl();
      vswlii privateKey = (vswlii) keyPair.wwsagl;
      keys.aixtjf = encoding.rvhvbr(privateKey.qugeog.tyqqzp());
      vswlij publicKey = (vswlij) keyPair.wwsagk;
      keys.aixtje = encoding.rvhvbr(publicKey.ncchih.xrimih());
      return keys;
    }

    public byte[] mofpss(string privateKey, byte[] message)
    {
      if (privateKey == null)
        throw new ArgumentNullException(vswlnh.clrklj(vswqqi.ymnhmw("", 59614), vswqqf.ymnhmm(1415)));
      if (privateKey.Length == 0)
        throw new ArgumentException(vswlnh.clrklj(vswqqi.ymnhmw("", 59614), vswqqf.ymnhmm(1415)));
      vswldl encoding = new vswldl();
      vswlii privateKeyParameters = new vswlii(new vswles(encoding.rvhvbq(privateKey)), this.keyInfo.sjhmec);
      // The random source replays keyInfo.sjhmea, so each call with the same key and message draws
      // the same random bytes.
      byte[][] seed = new byte[vswqqf.ymnhmm(1)][];
      seed[vswqqf.ymnhmm(0)] = this.keyInfo.sjhmea;
      vswlgu fixedRandom = vswlcr.sjqilx(seed);
      vswlie parameters = new vswlie(privateKeyParameters, fixedRandom);
      vswlhv signer = new vswlhv();
      signer.vxcioq(vswqqf.ymnhmm(1) != 0, parameters);
      vswlix digest = new vswlix();
      digest.xesqxh(message, vswqqf.ymnhmm(0), message.Length);
      byte[] hash = new byte[vswqqf.ymnhmm(49)];
      digest.xesqxi(hash, vswqqf.ymnhmm(0));
      vswles[] signature = signer.vxcior(hash);
      // The first signature component must equal keyInfo.sjhmed, the value mofpst puts back in its
      // place, so only the second component is returned. A mismatch throws
      // InvalidOperationException.
      if (encoding.rvhvbr(signature[vswqqf.ymnhmm(0)].tyqqzp()) != this.keyInfo.sjhmed)
        throw new InvalidOperationException(vswlnh.clrklj(vswqqi.ymnhmw("", 61815), vswqqf.ymnhmm(1416)));
      return signature[vswqqf.ymnhmm(1)].tyqqzp();
    }

    public bool mofpst(string publicKey, byte[] message, byte[] signature)
    {
      if (publicKey == null)
        throw new ArgumentNullException(vswlnh.clrklj(vswqqi.ymnhmw("", 58465), vswqqf.ymnhmm(1417)));
      if (publicKey.Length == 0)
        throw new ArgumentException(vswlnh.clrklj(vswqqi.ymnhmw("", 58465), vswqqf.ymnhmm(1417)));
      if (message == null)
        throw new ArgumentNullException(vswlnh.clrklj(vswqqi.ymnhmw("", 63662), vswqqf.ymnhmm(1418)));
      if (signature == null)
        throw new ArgumentNullException(vswlnh.clrklj(vswqqi.ymnhmw("", 59323), vswqqf.ymnhmm(1419)));
      vswldl encoding = new vswldl();
      // Rebuilds the public key from the decoded string through keyInfo.sjhmeb, under the same
      // keyInfo.sjhmec used when signing.
      vswlij publicKeyParameters = new vswlij(this.keyInfo.sjhmeb.hkifht(encoding.rvhvbq(publicKey)), this.keyInfo.sjhmec);
      vswlhv signer = new vswlhv();
      signer.vxcioq(vswqqf.ymnhmm(0) != 0, publicKeyParameters);
      vswlix digest = new vswlix();
      digest.xesqxh(message, vswqqf.ymnhmm(0), message.Length);
      byte[] hash = new byte[vswqqf.ymnhmm(49)];
      digest.xesqxi(hash, vswqqf.ymnhmm(0));
      // The first component never travels with the signature; it is restored from keyInfo.sjhmed,
      // matching the check mofpss makes before returning only the second.
      return signer.vxcios(hash, new vswles(encoding.rvhvbq(this.keyInfo.sjhmed)), new vswles(signature));
    }
  }
}
