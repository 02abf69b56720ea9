using System.Text;
using IronPdf.Extensions;

namespace IronPdf.Extensions
{
  internal sealed class xmuusu
  {
    /// <summary>
    /// Derives an encoded key from a password and an encoded salt.
    /// </summary>
    /// <param name="password">Password.</param>
    /// <param name="salt">Encoded salt.</param>
    /// <returns></returns>
    public static string easuwe(string password, string salt)
    {
      var inputByteArray = Encoding.UTF8.GetBytes(password);
      var hashSha512 = new xmuwbk();
      var pbkdf2 = new xmuvxx(hashSha512);
      pbkdf2.wquvyz(inputByteArray, xmuuwa.bfclxy(salt), xmuzqi.dmgoao(260));

      return xmuuwa.bfclxr(((xmuvte)pbkdf2.xjjjxr(hashSha512.ycfega() * xmuzqi.dmgoao(5))).dypdkj());
    }

    /// <summary>
    /// Decrypt a string.
    /// </summary>
    /// <param name="cipherText">Cipher text.</param>
    /// <param name="key">Key.</param>
    /// <param name="iv">IV.</param>
    /// <returns></returns>
    public static string easuwf(string cipherText, string key, string iv)
    {
      byte[] es = easuwi(false, key, iv).yioyku(xmuuwa.bfclxy(cipherText));
      return Encoding.UTF8.GetString(es, 0, es.Length);
    }

    /// <summary>
    /// Encrypts a string.
    /// </summary>
    /// <param name="plainText">Plain text.</param>
    /// <param name="key">Key.</param>
    /// <param name="iv">IV.</param>
    /// <returns></returns>
    public static string easuwg(string plainText, string key, string iv)
    {
      return xmuuwa.bfclxr(easuwi(true, key, iv).yioyku(Encoding.UTF8.GetBytes(plainText)));
    }

    /// <summary>
    /// Encoded string of the given number of random bytes.
    /// </summary>
    /// <returns></returns>
    public static string easuwh(int length)
    {
      var data = new byte[length];
      var drng = xmuuzi.fflucx(xmuzql.dmgoay("", 57951), true);
      drng.NextBytes(data);

      return xmuuwa.bfclxr(data);
    }

    private static xmuvhz easuwi(bool forEncryption, string key, string iv)
    {
      var cipher = new xmuvuk(new xmuvvf(new xmuvzn()), new xmuvui());
      xmuvte parameters = new xmuvte(xmuuwa.bfclxy(key));
      var keyParamWithIV = iv != null && iv.Length >= 1 ? new xmuvtm(parameters, xmuuwa.bfclxy(iv)) : (xmuvid)parameters;
      ((xmuvhz)cipher).yioykp(forEncryption, keyParamWithIV);

      return cipher;
    }
  }
}
