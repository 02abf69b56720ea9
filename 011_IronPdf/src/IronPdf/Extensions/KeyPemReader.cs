/*
 * Turns PEM blocks from a text reader into key objects. ReadObject pulls the next block through
 * the base class's mvafhp and returns null once no block remains. Otherwise it dispatches on the
 * block's label (mnukkd) to a private-key, public-key or RSA public-key parser. A private-key
 * block yields a dqupyo pair of public and private key, or a lone key when the label has nothing
 * before the fixed suffix. Unrecognised labels raise IOException, and other parse failures are
 * rewrapped as InvalidOperationException naming the key type.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;

namespace IronPdf.Extensions
{
  /// <summary>
  /// Reads key objects from PEM encoded text.
  /// </summary>
  internal sealed class KeyPemReader : dqupxv
  {
    /// <summary>
    /// Initializes a new instance of the <see cref="KeyPemReader"/> class.
    /// </summary>
    /// <param name="reader">The text reader.</param>
    public KeyPemReader(TextReader reader)
      : base(reader)
    {
    }

    #region Methods

    /// <summary>
    /// Reads the next key object.
    /// </summary>
    /// <returns>The key object, or null at the end of the input.</returns>
    public object ReadObject()
    {
      // A null block means the input is exhausted, so callers loop until they get null.
      var pemObject = mvafhp();
      if (pemObject == null)
        return null;

      // The suffix test runs before the exact-match tests, so any label ending with that suffix
      // takes the private-key path whatever its prefix.
      if (pemObject.mnukkd.EndsWith(dquqez.aijqhi(dquyji.rdaihe(77819), dquyjj.rdaihh(1487))))
        return ReadPrivateKey(pemObject);

      var category = pemObject.mnukkd;
      if (category != null)
      {
        if (category == dquqez.aijqhi(dquyji.rdaihe(75801), dquyjj.rdaihh(1488))) return ReadPublicKey(pemObject);

        if (category == dquqez.aijqhi(dquyji.rdaihe(75832), dquyjj.rdaihh(1465))) return ReadRsaPublicKey(pemObject);
      }

      // Any label that matches none of the fixed strings is reported with the label appended to
      // the message.
      throw new IOException(dquqez.aijqhi(dquyji.rdaihe(75863), dquyjj.rdaihh(1103)) + pemObject.mnukkd);
    }

    /// <summary>
    /// Reads an RSA public key.
    /// </summary>
    /// <param name="pemObject">The PEM object.</param>
    /// <returns></returns>
    private dqupyn ReadRsaPublicKey(dqupxt pemObject)
    {
      // The body bytes are parsed as a generic structure first and then read as a specific
      // structure. Its two fields build the key the same way the public half of a private-key
      // block is built.
      var structure = dquqeg.jlbvyv(dquqaz.tbyrph(pemObject.mnukkf));
      return new dqupzu(false, structure.pohlwl, structure.pohlwm);
    }

    /// <summary>
    /// Reads a public key.
    /// </summary>
    /// <param name="pemObject">The PEM object.</param>
    /// <returns></returns>
    private dqupyn ReadPublicKey(dqupxt pemObject)
    {
      return dqupyk.gxhmft(pemObject.mnukkf);
    }

    /// <summary>
    /// Reads a private key.
    /// </summary>
    /// <param name="pemObject">The PEM object.</param>
    private object ReadPrivateKey(dqupxt pemObject)
    {
      // The key type is the label with the fixed suffix cut off, then trimmed. For example, a
      // 20-character label with an 11-character suffix keeps its first 9 characters before
      // trimming. A label equal to the suffix leaves an empty type.
      var type1 = pemObject.mnukkd.Substring(0, pemObject.mnukkd.Length - dquqez.aijqhi(dquyji.rdaihe(75927), dquyjj.rdaihh(1489)).Length).Trim();
      var bytes = pemObject.mnukkf;
      // Header entries are copied into a dictionary keyed by name so one header can be looked up
      // directly; a repeated name keeps its last value.
      var item = (IDictionary)new Dictionary<object, object>();
      var enumerator = pemObject.mnukke.GetEnumerator();
      try
      {
        while (enumerator.MoveNext())
        {
          var variable = (dqupxs)enumerator.Current;
          item[variable.evomup] = variable.evomuq;
        }
      }
      finally
      {
        if (enumerator is IDisposable)
          (enumerator as IDisposable).Dispose();
      }

      // A block whose header holds this particular value is refused before any parsing. A missing
      // header reads as null through the non-generic indexer and passes the check.
      if ((string)item[dquqez.aijqhi(dquyji.rdaihe(75957), dquyjj.rdaihh(1490))] == dquqez.aijqhi(dquyji.rdaihe(75985), dquyjj.rdaihh(1491)))
        throw new NotSupportedException(dquqez.aijqhi(dquyji.rdaihe(76023), dquyjj.rdaihh(1492)));

      try
      {
        var element = (dquqbe)dquqaz.tbyrph(bytes);
        dqupyn publicKey;
        dqupyn privateKey;

        if (type1 == dquqez.aijqhi(dquyji.rdaihe(76073), dquyjj.rdaihh(1493)))
        {
          // A property of the parsed element must equal a fixed value before this branch builds
          // any keys.
          if (element.vvvmpb != dquyjj.rdaihh(31))
            throw new InvalidOperationException(dquqez.aijqhi(dquyji.rdaihe(76126), dquyjj.rdaihh(1431)));

          var rsa = new dquqep(element);
          publicKey = new dqupzu(false, rsa.jqxedz, rsa.jqxeea);
          // Both halves come from the same parsed structure: they share its first two values, and
          // the private key also takes the remaining six.
          privateKey = new dqupzv(rsa.jqxedz, rsa.jqxeea, rsa.jqxeeb, rsa.jqxeec, rsa.jqxeed, rsa.jqxeee, rsa.jqxeef,
            rsa.jqxeeg);
        }
        else if (type1 == dquqez.aijqhi(dquyji.rdaihe(76071), dquyjj.rdaihh(1494)))
        {
          var ec = new dquqek(element);
          var algorithm = new dquqec(dquqeb.wignne, (dquqau)ec.tavmyw());
          privateKey = dqupyj.fkqayf(new dquqeo(algorithm, ec.yrlsuf()));

          // When the structure carries no public-key bits, the public key is derived from the
          // private key instead.
          var publicKeyBits = ec.tavmyv();
          if (publicKeyBits != null)
            publicKey = dqupyk.gxhmfu(new dquqee(algorithm, publicKeyBits.gjsvgh()));
          else
            publicKey = dquqag.jqeieh((dquqaa)privateKey);
        }
        else if (type1.Length == 0)
        {
          // An empty type returns only the private key, not a pair.
          return dqupyj.fkqayf(dquqeo.uruehj(element));
        }
        else
        {
          throw new ArgumentException(dquqez.aijqhi(dquyji.rdaihe(76132), dquyjj.rdaihh(1495)) + type1,
            dquqez.aijqhi(dquyji.rdaihe(76207), dquyjj.rdaihh(1496)));
        }

        return new dqupyo(publicKey, privateKey);
      }
      catch (IOException)
      {
        // IOException passes through unchanged, while every other failure, including the
        // unsupported-type ArgumentException, is rewrapped with the key type.
        throw;
      }
      catch (Exception ex)
      {
        //We will propage better exceptions for a better debug
        throw new InvalidOperationException(dquqez.aijqhi(dquyji.rdaihe(76248), dquyjj.rdaihh(1497)) + type1 +
                                            dquqez.aijqhi(dquyji.rdaihe(76266), dquyjj.rdaihh(1498)) + ex);
      }
    }
    #endregion
  }
}
