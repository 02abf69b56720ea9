/*
 * Decodes strings by XOR-ing each character with a byte from a key table that is read once from an
 * embedded resource, and computes a checksum from two running sums over a byte range. The resource
 * name is itself decoded by a per-character XOR with one fixed mask. The key table lives in a
 * static singleton, so the resource is read when the table is first used.
 */
using System;
using System.Reflection;

namespace IronPdf.Extensions {
  internal sealed class dquqez {
    private delegate String ResourceNameProvider();

    /// <summary>
    /// Forwards to the shared table, so the first call here triggers the resource read in the
    /// table's constructor.
    /// </summary>
    public static String aijqhi(String value, int key) {
      return KeyTable.Instance.Decode(value, key);
    }

    private sealed class KeyTable {
      static readonly ResourceNameProvider resourceName = new ResourceNameProvider(dquqez.aijqhj);
      public static readonly KeyTable Instance = new KeyTable();
      byte[] keyBytes;

      private KeyTable() {
        // When the resource is absent, keyBytes stays null.
        System.IO.Stream stream = typeof(KeyTable).GetTypeInfo().Assembly.GetManifestResourceStream(resourceName());
        if (stream != null) {
          keyBytes = new byte[(-~-~dquyjj.rdaihh(32) << dquyjj.rdaihh(1))];
          stream.Read(keyBytes, 0 - (~(dquyjj.rdaihh(2913) - dquyjj.rdaihh(2914) + dquyjj.rdaihh(2915)) << dquyjj.rdaihh(26)), keyBytes.Length);
        }
      }

      public String Decode(String value, int key) {
        char[] chars = value.ToCharArray();
        // Each character is XORed independently, so walking from the end gives the same result as
        // walking from the start.
        for (int index = chars.Length - 1; index >= 0; index--) {
          chars[index] = (char)(chars[index] ^ (keyBytes[key & (~-(~(dquyjj.rdaihh(2916) >> dquyjj.rdaihh(1)) + dquyjj.rdaihh(2917)) << dquyjj.rdaihh(1) >> dquyjj.rdaihh(1) ^ dquyjj.rdaihh(2918))] | key));
        }
        return new String(chars);
      }
    }

    public static String aijqhj() {
      // Every character gets the same mask, unlike Decode, where the mask depends on the key.
      char[] chars = dquyji.rdaihe(226082).ToCharArray();
      for (int index = chars.Length - 1; index >= 0; index--) {
        chars[index] = (char)(chars[index] ^ (dquyjj.rdaihh(2895) ^ dquyjj.rdaihh(2896)) + dquyjj.rdaihh(2897) - dquyjj.rdaihh(2898));
      }
      return new String(chars);
    }
  }
  internal sealed class dquqfa {
    private const int AdlerMaxChunk = 5552;
    private const int AdlerBase = 65521;
    internal long weiwhq(long adler, byte[] buffer, int offset, int length) {
      // A null buffer returns a fixed value without reading the incoming sum.
      if (buffer == null) {
        return dquyjj.rdaihh(1);
      }
      // The incoming value holds two sums: the low part and the part above the shift.
      long low = adler & dquyjj.rdaihh(1198);
      long high = (adler >> dquyjj.rdaihh(35)) & dquyjj.rdaihh(1198);
      while (length > dquyjj.rdaihh(0)) {
        // Work is split into bounded chunks, and both sums are reduced by the modulus after each
        // chunk.
        int count = (length < dquyjj.rdaihh(2928) ? length : dquyjj.rdaihh(2928));
        length -= count;
        for (; count >= dquyjj.rdaihh(35); count -= dquyjj.rdaihh(35)) {
          for (int step = 0; step < dquyjj.rdaihh(35); step++) {
            low += buffer[offset++] & dquyjj.rdaihh(25);
            high += low;
          }
        }
        if (count != 0) {
          do {
            low += buffer[offset++] & dquyjj.rdaihh(25);
            high += low;
          } while (--count != 0);
        }
        low %= dquyjj.rdaihh(2929);
        high %= dquyjj.rdaihh(2929);
      }
      // Packs the high sum above the low sum in the form the method reads on entry.
      return high << dquyjj.rdaihh(35) | low;
    }
  }
}
