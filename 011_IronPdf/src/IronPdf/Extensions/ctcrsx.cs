/*
 * Turns a stream made of a masked header followed by a payload into a rewound in-memory stream
 * holding the processed payload. The header is read and unmasked first, then parsed for flags, a
 * cipher id and key material, taken from the header or from the executing assembly's public key.
 * The flags then decide whether the remaining input is decrypted with the chosen
 * SymmetricAlgorithm and whether it goes through ctcrtd.rxbajm or the buffered copy method below.
 */
using System;
using System.IO;
using System.Reflection;
using System.Security.Cryptography;

namespace IronPdf.Extensions
{
  internal sealed class ctcrsx
  {
    /// <summary>
    /// An explicit empty static constructor keeps the type from being marked beforefieldinit.
    /// </summary>
    static ctcrsx()
    {
    }

    public static Stream rxbajm(Stream sef)
    {
      int headerLength = 0;
      byte[] header = null;
      int maskLength = 0;
      byte[] mask = null;
      int index = 0;
      byte algorithmId = 0;
      byte keyOffset = 0;
      int keyLength = 0;
      byte[] key = null;
      BinaryReader binaryReader = new BinaryReader(sef);
      // The start state comes from ctcrtd. The transitions shown read a UInt16 header length, the
      // header bytes, a mask length byte and the mask bytes in that order (3, 5, 2, 0, 6, 1), and
      // then XOR the header with the mask.
      int state = ctcrtd.rxbajm(105);
      bool headerRead = false;
      while (!headerRead)
      {
        switch (state)
        {
          case 0:
            maskLength = binaryReader.ReadByte();
            state = 6;
            break;
          case 1:
            binaryReader.Read(mask, 0, mask.Length);
            state = 4;
            break;
          case 2:
            binaryReader.Read(header, 0, headerLength);
            state = 0;
            break;
          case 3:
            headerLength = binaryReader.ReadUInt16();
            state = 5;
            break;
          case 4:
            index = 0;
            state = 8;
            break;
          case 5:
            header = new byte[headerLength];
            state = 2;
            break;
          case 6:
            mask = new byte[maskLength];
            state = 1;
            break;
          case 7:
            // The mask repeats cyclically: with a 4-byte mask, header byte 9 is XORed with
            // mask[1].
            header[index] = (byte) (header[index] ^ mask[index % maskLength]);
            state = ctcrtd.rxbajm(93);
            break;
          case 8:
            if (index == 0 && index >= headerLength)
              headerRead = true;
            else
              state = 7;
            break;
          case 9:
            ++index;
            if (index >= headerLength)
              headerRead = true;
            else
              state = 7;
            break;
          default:
            state = ctcrtd.rxbajm(105);
            break;
        }
      }
      byte flags = 0;
      SymmetricAlgorithm symmetricAlgorithm = (SymmetricAlgorithm) null;
      BinaryReader headerReader = new BinaryReader((Stream) new MemoryStream(header, false));
      try
      {
        // The leading length-prefixed string is read and discarded.
        headerReader.ReadString();
        int step = ctcrtd.rxbajm(102);
        bool keyRead = false;
        while (!keyRead)
        {
          switch (step)
          {
            case 0:
              keyOffset = headerReader.ReadByte();
              step = 7;
              break;
            case 1:
              algorithmId = headerReader.ReadByte();
              step = 0;
              break;
            case 2:
              flags = headerReader.ReadByte();
              step = 1;
              break;
            case 3:
              // These key bytes come from the header. Case 6 then either replaces them from the
              // public key or, for an offset below 64, reads another keyLength bytes over them in
              // case 5.
              headerReader.Read(key, 0, keyLength);
              step = 6;
              break;
            case 4:
              key = new byte[keyLength];
              step = 3;
              break;
            case 5:
              headerReader.Read(key, 0, keyLength);
              step = 8;
              break;
            case 6:
              if (keyOffset >= 64)
              {
                byte[] publicKey = Assembly.GetExecutingAssembly().GetName().GetPublicKey();
                // A 160-byte public key is required. For keyOffset 64 and keyLength 16, bytes 76
                // to 91 become the key, so keyOffset + 12 + keyLength must stay within 160.
                if (publicKey == null || publicKey.Length != 160)
                  throw new InvalidOperationException();
                Buffer.BlockCopy((Array) publicKey, keyOffset + 12, (Array) key, 0, keyLength);
                keyRead = true;
                break;
              }
              step = 5;
              break;
            case 7:
              keyLength = headerReader.ReadByte();
              step = ctcrtd.rxbajn(96);
              break;
            case 8:
              keyRead = true;
              break;
            default:
              step = ctcrtd.rxbajm(102);
              break;
          }
        }
        string str = (string) null;
        switch (algorithmId)
        {
          case 1:
            str = "DES";
            break;
          case 2:
            str = "Aes";
            break;
          case 3:
            str = "TripleDES";
            break;
          case 4:
            str = "Rijndael";
            break;
          case 5:
            str = "RC2";
            break;
        }
        // An id outside 1 to 5 leaves str null, so GetType returns null and InvokeMember then
        // throws.
        symmetricAlgorithm = (SymmetricAlgorithm) Type.GetType("System.Security.Cryptography." + str, false).InvokeMember("Create", BindingFlags.Static | BindingFlags.Public | BindingFlags.InvokeMethod, (Binder) null, (object) null, (object[]) null);
        int setup = ctcrtd.rxbajm(92);
        bool configured = false;
        while (!configured)
        {
          switch (setup)
          {
            case 0:
              symmetricAlgorithm.Key = key;
              setup = 2;
              break;
            case 1:
              // The unmasking bytes double as the IV, so the mask length has to match the
              // algorithm's block size or this setter throws.
              symmetricAlgorithm.IV = mask;
              setup = 0;
              break;
            case 2:
              configured = true;
              break;
            default:
              setup = ctcrtd.rxbajm(92);
              break;
          }
        }
      }
      finally
      {
        if (headerReader != null)
          headerReader.Dispose();
      }
      MemoryStream memoryStream = new MemoryStream();
      // Bit 2 selects decryption and bit 1 selects ctcrtd.rxbajm over the plain copy. For example,
      // flags 3 decrypts and then uses ctcrtd, while flags 2 decrypts and then copies.
      if (((int) flags & 2) != 0)
      {
        CryptoStream cryptoStream = new CryptoStream(binaryReader.BaseStream, symmetricAlgorithm.CreateDecryptor(), CryptoStreamMode.Read);
        try
        {
          if (((int) flags & 1) != 0)
            ctcrtd.rxbajm((Stream) cryptoStream, (Stream) memoryStream);
          else
            ctcrsx.rxbajm((Stream) cryptoStream, (Stream) memoryStream);
        }
        finally
        {
          if (cryptoStream != null)
            cryptoStream.Dispose();
        }
      }
      else if (flags == (byte) 1)
        ctcrtd.rxbajm(binaryReader.BaseStream, (Stream) memoryStream);
      else
        ctcrsx.rxbajm(binaryReader.BaseStream, (Stream) memoryStream);
      // Rewound so the caller reads the result from its start.
      memoryStream.Position = 0L;
      return (Stream) memoryStream;
    }

    public static void rxbajm(Stream seg, Stream a)
    {
      // At 81920 bytes the buffer stays below the 85000-byte large object heap threshold.
      byte[] buffer = new byte[81920];
      while (true)
      {
        // Copies until Read returns 0; neither stream is flushed or closed here.
        int count = seg.Read(buffer, 0, buffer.Length);
        if (count > 0)
          a.Write(buffer, 0, count);
        else
          break;
      }
    }
  }
}
