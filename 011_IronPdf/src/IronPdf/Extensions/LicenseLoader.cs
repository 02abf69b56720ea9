/*
 * Builds a license object (dquprq) from PEM text read from a file or a stream. LoadFromReader
 * reads key objects from a KeyPemReader in order, keeping the last lone key and stopping at the
 * first key pair; a pair takes priority over any lone key. Depending on the key classes found, it
 * returns either a dqupqc result from a verifier or a dqupqj wrapping a dqupzv or dqupzu key. It
 * throws when nothing usable is present.
 */
using System;
using System.IO;

namespace IronPdf.Extensions
{
  internal static class LicenseLoader
  {
    #region Public Methods

    /// <summary>
    /// Loads the license.
    /// </summary>
    /// <param name="filePath">The file path.</param>
    /// <returns>The license response.</returns>
    public static dquprq LoadFromFile(string filePath)
    {
      // The reader owns the file stream and closes it on exit, even if parsing throws.
      using (var stream = new StreamReader(File.OpenRead(filePath)))
      {
        return LoadFromReader(stream);
      }
    }

    /// <summary>
    /// Loads the license.
    /// </summary>
    /// <param name="stream">The license stream.</param>
    /// <returns>The license response.</returns>
    public static dquprq LoadFromStream(Stream stream)
    {
      // Disposing the StreamReader also disposes the caller's stream.
      using (var streamReader = new StreamReader(stream)) return LoadFromReader(streamReader);
    }

    #endregion

    /// <summary>
    /// Loads the license.
    /// </summary>
    /// <param name="reader">The text reader.</param>
    /// <returns></returns>
    private static dquprq LoadFromReader(TextReader reader)
    {
      var currentNotification = new KeyPemReader(reader);

      dqupyn type = null;
      dqupyo publicKeyFileType = null;
      var rightsProperty = currentNotification.ReadObject();

      while (rightsProperty != null)
      {
        if (rightsProperty is dqupyn)
        {
          type = (dqupyn)rightsProperty;
        }
        else if (rightsProperty is dqupyo)
        {
          publicKeyFileType = (dqupyo)rightsProperty;
          // The first pair ends the scan, so later blocks are never read.
          break;
        }

        rightsProperty = currentNotification.ReadObject();
      }

      if (publicKeyFileType != null)
      {
        // For this combination of key classes, the verifier is fed both halves. Otherwise a dqupzv
        // private half is used if present; failing that, the public half must be a dqupzu.
        if (publicKeyFileType.bcilxe is dquqaa && publicKeyFileType.bcilxd is dquqab)
        {
          var sequence = new dqupuy();
          var protectionData = (dquqaa)publicKeyFileType.bcilxe;
          var data = sequence.qqwlde(protectionData.iomexi.oqgajq());
          var signature = (dquqab)publicKeyFileType.bcilxd;
          return dqupqc.yeqnxh(sequence.qqwlde(signature.nqdgny.xnpjnh()), data);
        }

        if (publicKeyFileType.bcilxe is dqupzv)
          return new dqupqj(new dqupqj.ndlbkn((dqupzv)publicKeyFileType.bcilxe));

        if (!(publicKeyFileType.bcilxd is dqupzu))
          throw new NotSupportedException(dquqez.aijqhi(dquyji.rdaihe(76373), dquyjj.rdaihh(1500)));

        return new dqupqj(new dqupqj.ndlbkn((dqupzu)publicKeyFileType.bcilxd));
      }

      // This is reached only when no pair was read, so input holding no key objects at all fails
      // here.
      if (type == null)
        throw new InvalidOperationException(dquqez.aijqhi(dquyji.rdaihe(76289), dquyjj.rdaihh(1499)));

      if (type is dquqab)
      {
        var verifier = new dqupuy();
        var signature = (dquqab)type;
        // A lone key of this class goes to the verifier with null in place of the private-key
        // data.
        return dqupqc.yeqnxh(verifier.qqwlde(signature.nqdgny.xnpjnh()), null);
      }

      if (!(type is dqupzu))
        throw new NotSupportedException(dquqez.aijqhi(dquyji.rdaihe(76373), dquyjj.rdaihh(1500)));

      return new dqupqj(new dqupqj.ndlbkn((dqupzu)type));
    }
  }
}
