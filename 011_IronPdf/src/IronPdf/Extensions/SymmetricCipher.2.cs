/*
 * Encrypts and decrypts bytes or UTF-8 text with the seyqoh engine inside seyqod, padded by
 * seyqoe. The string forms use Base64 or a seyqil encoder. Every public method routes through
 * Process. Process builds a fresh seyqod on each call and keeps the latest one in the cipher
 * field.
 */
namespace IronPdf.Extensions
{
  using System;
  using System.Text;
  internal sealed class SymmetricCipher
  {
    private readonly Encoding encoding;
    private readonly seyqmu engine;
    private seyqod cipher;
    private seyqoc padding;
    public SymmetricCipher()
    {
      engine = new seyqoh();
      encoding = Encoding.UTF8;
      padding = new seyqoe();
    }
    public string EncryptToBase64(string text, byte[] key)
    {
      return Convert.ToBase64String(Process(seyvvw.vgnykc(1) != 0, encoding.GetBytes(text), key));
    }
    /// <summary>
    /// jsylwv turns the cipher bytes into text. The matching Decrypt reverses this with jsylwu, so
    /// both sides need the same seyqil.
    /// </summary>
    public string Encrypt(string text, byte[] key, seyqil encoder)
    {
      byte[] data = encoding.GetBytes(text);
      byte[] result = Process(seyvvw.vgnykc(1) != 0, data, key);
      return encoder.jsylwv(result);
    }
    public byte[] Encrypt(byte[] data, byte[] key)
    {
      return Process(seyvvw.vgnykc(1) != 0, data, key);
    }
    /// <summary>
    /// The whole returned array is decoded as UTF-8. The original text comes back only with the key
    /// used by EncryptToBase64.
    /// </summary>
    public string DecryptFromBase64(string text, byte[] key)
    {
      byte[] a = Process(seyvvw.vgnykc(0) != 0, Convert.FromBase64String(text), key);
      return encoding.GetString(a, seyvvw.vgnykc(0), a.Length);
    }
    public string Decrypt(string text, byte[] key, seyqil encoder)
    {
      byte[] data = encoder.jsylwu(text);
      byte[] result = Process(seyvvw.vgnykc(0) != 0, data, key);
      return encoding.GetString(result, seyvvw.vgnykc(0), result.Length);
    }
    public byte[] Decrypt(byte[] data, byte[] key)
    {
      return Process(seyvvw.vgnykc(0) != 0, data, key);
    }
    /// <summary>
    /// Nothing in the class sets padding to null, so the padded constructor branch is taken. A
    /// seyqmr failure is rethrown as InvalidOperationException that keeps only the message.
    /// </summary>
    private byte[] Process(bool forEncryption, byte[] data, byte[] key)
    {
      try
      {
        cipher = padding == null ? new seyqod(engine) : new seyqod(engine, padding);
        cipher.naewkk(forEncryption, new seyqns(key));
        return cipher.naewku(data);
      }
      catch (seyqmr m)
      {
        throw new InvalidOperationException(m.Message);
      }
    }
  }
}
