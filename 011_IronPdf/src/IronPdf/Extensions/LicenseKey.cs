/*
 * Splits a license key string into an identifier, a base64 payload and a base64 check value. The
 * check value must equal the hash of the decoded payload computed with the given seed. Parse
 * returns null on any malformed or mismatching input instead of throwing. The result exposes the
 * identifier, a timestamp and a code read from the payload, plus the computed hash.
 */
using System;

namespace IronPdf.Extensions
{
  internal sealed class LicenseKey
  {
    private readonly string identifier;
    private readonly DateTime timestamp;
    private readonly string code;
    private readonly byte[] hash;

    public string Identifier => this.identifier;

    public DateTime Timestamp => this.timestamp;

    public string Code => this.code;

    public byte[] Hash => this.hash;

    public static LicenseKey Parse(string key, int? seed = 0)
    {
      if (string.IsNullOrEmpty(key))
        return (LicenseKey) null;
      try
      {
        if (key.StartsWith(dquqez.aijqhi((object) dquyji.rdaihe(80190), (object) dquyjj.rdaihh(1614))))
          key = key.Substring(dquyjj.rdaihh(3)).TrimStart(new char[0]);
        string[] strArray = key.Split(new char[1]
        {
          (char) dquyjj.rdaihh(48)
        });
        // Exactly three separated parts are required, so a key with an extra separator is
        // rejected.
        if (strArray.Length != dquyjj.rdaihh(3))
          return (LicenseKey) null;
        string identifier = strArray[dquyjj.rdaihh(0)];
        byte[] inArray = Convert.FromBase64String(strArray[dquyjj.rdaihh(1)]);
        if (inArray.Length != dquyjj.rdaihh(35))
          return (LicenseKey) null;
        // Code is the base64 of the payload's leading bytes. The bytes after them are read as a
        // seconds count.
        string base64String = Convert.ToBase64String(inArray, dquyjj.rdaihh(0), dquyjj.rdaihh(4), (Base64FormattingOptions) dquyjj.rdaihh(0));
        // BitConverter reads the value in the machine's byte order.
        ulong seconds = BitConverter.ToUInt64(inArray, dquyjj.rdaihh(4));
        // A very large seconds value makes AddSeconds throw, and the catch below turns that into a
        // null result.
        DateTime dateTime = new DateTime(dquyjj.rdaihh(1510), dquyjj.rdaihh(1), dquyjj.rdaihh(1), dquyjj.rdaihh(0), dquyjj.rdaihh(0), dquyjj.rdaihh(0), dquyjj.rdaihh(0), (DateTimeKind) dquyjj.rdaihh(1))
          .AddSeconds((double) seconds);
        // A null seed falls back to 0. The hash covers the whole decoded payload and is compared
        // with the third part as a base64 string.
        byte[] bytes = new dqupvc(seed.GetValueOrDefault()).grsvdu(inArray, dquyjj.rdaihh(0), dquyjj.rdaihh(35));
        if (strArray[dquyjj.rdaihh(2)] != Convert.ToBase64String(bytes))
          return (LicenseKey) null;
        return new LicenseKey(identifier, dateTime, base64String, bytes);
      }
      catch (Exception)
      {
        return (LicenseKey) null;
      }
    }

    private LicenseKey(string identifier, DateTime timestamp, string code, byte[] hash)
    {
      this.identifier = identifier;
      this.timestamp = timestamp;
      this.code = code;
      this.hash = hash;
    }
  }
}
