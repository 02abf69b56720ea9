/*
 * Builds a string encryptor and decryptor from one password. Each side is created on first request
 * and cached for later calls. Both derive the cipher key the same way, by hashing the password
 * with seed 0. Decryption runs the encryption steps in reverse order. LicenseDocument.Create uses
 * the decryptor to open encrypted payloads.
 */
using System;
using System.Text;

namespace IronPdf.Extensions
{
  internal sealed class PasswordCipherProvider : dquptp, dquptq
  {
    private string password;
    private dquptn encryptor;
    private dqupto decryptor;

    public PasswordCipherProvider(string password)
    {
      if (password == null)
        throw new ArgumentNullException(dquqez.aijqhi((object) dquyji.rdaihe(80102), (object) dquyjj.rdaihh(1613)));
      this.password = password;
    }

    /// <summary>
    /// The first call creates the encryptor and later calls return that same instance. jdolrz
    /// caches the decryptor the same way.
    /// </summary>
    public dquptn nbajdg()
    {
      if (this.encryptor == null)
        this.encryptor = (dquptn) new PasswordCipherProvider.Encryptor(this.password);
      return this.encryptor;
    }

    public dqupto jdolrz()
    {
      if (this.decryptor == null)
        this.decryptor = (dqupto) new PasswordCipherProvider.Decryptor(this.password);
      return this.decryptor;
    }

    private sealed class Encryptor : dquptn
    {
      private string password;

      public Encryptor(string password) => this.password = password;

      public string vpgsbe(string text)
      {
        // Empty input gives an empty string. An empty password returns the text unchanged, with no
        // transform applied.
        if (string.IsNullOrEmpty(text))
          return string.Empty;
        if (string.IsNullOrEmpty(this.password))
          return text;
        // The text's UTF-8 bytes pass through dquppb.qdptkx before the cipher. Decryptor applies
        // dquppb.qdptky after its cipher step.
        byte[] input1 = dquppb.qdptkx(Encoding.UTF8.GetBytes(text));
        dqupvg cipher = new dqupvg();
        dqupvc hash = new dqupvc(dquyjj.rdaihh(0));
        byte[] bytes = Encoding.UTF8.GetBytes(this.password);
        // The count passed is the password's char length, not its UTF-8 byte count. The key is
        // then read from hash.chsntw.
        hash.grsvdu(bytes, dquyjj.rdaihh(0), this.password.Length);
        byte[] input2 = cipher.xaelcp(input1, hash.chsntw);
        dqupuy encoder = new dqupuy();
        return encoder.qqwlde(input2);
      }
    }

    private sealed class Decryptor : dqupto
    {
      private string password;

      public Decryptor(string password) => this.password = password;

      public string veytrj(string text)
      {
        if (string.IsNullOrEmpty(text))
          return string.Empty;
        dqupuy encoder = new dqupuy();
        // Each step mirrors Encryptor in reverse: decode the string to bytes, decipher with the
        // same password-derived key, run qdptky, then read the bytes as UTF-8.
        byte[] input1 = encoder.qqwldd(text);
        dqupvg cipher = new dqupvg();
        dqupvc hash = new dqupvc(dquyjj.rdaihh(0));
        byte[] bytes = Encoding.UTF8.GetBytes(this.password);
        hash.grsvdu(bytes, dquyjj.rdaihh(0), this.password.Length);
        byte[] input2 = cipher.xaelcs(input1, hash.chsntw);
        return Encoding.UTF8.GetString(dquppb.qdptky(input2));
      }
    }
  }
}
