/*
 * Turns a JSON license report into a document object, decrypting its payload with a password when
 * the report marks it as encrypted. Create parses the report, checks that the name and version
 * fields are valid, and copies the optional date and the encryption flag. A string payload is
 * decrypted through PasswordCipherProvider, parsed again, and written back into the report, so
 * Content holds the decrypted form. Create then copies the payload's entries into Properties.
 */
using System;
using System.Collections.Generic;

namespace IronPdf.Extensions
{
  internal class LicenseDocument
  {
    /// <summary>
    /// Every document built by the constructors gets this as its Version, and Create rejects any
    /// report whose version field differs from it.
    /// </summary>
    public static readonly string FormatVersion = dquqez.aijqhi((object) dquyji.rdaihe(80104), (object) dquyjj.rdaihh(1612));
    private Dictionary<string, object> properties;
    private string content;
    private string name;
    private string version;
    private DateTime? date;
    private bool encrypted;

    public Dictionary<string, object> Properties => this.properties;

    public virtual string Name => this.name;

    public virtual string Content => this.content;

    public virtual DateTime? Date
    {
      get => this.date;
      set => this.date = value;
    }

    public virtual string Version => this.version;

    public virtual bool IsEncrypted => this.encrypted;

    public LicenseDocument(string name)
      : this(name, string.Empty)
    {
    }

    public LicenseDocument(string name, string content)
    {
      // Only the name is checked here, so the two-argument constructor accepts a null content.
      if (name == null)
        throw new ArgumentNullException(dquqez.aijqhi((object) dquyji.rdaihe(81446), (object) dquyjj.rdaihh(1601)));
      this.name = name;
      this.version = LicenseDocument.FormatVersion;
      this.content = content;
      this.properties = new Dictionary<string, object>();
    }

    public static LicenseDocument Create(string report, string password = null)
    {
      if (report == null)
        throw new ArgumentNullException(dquqez.aijqhi((object) dquyji.rdaihe(81491), (object) dquyjj.rdaihh(857)));
      // The report must parse to a JSON object. Any other value makes the `as` cast yield null,
      // and the next line throws ArgumentException.
      dqupur json = dqupuo.nlktvj(report) as dqupur;
      if (json == null)
        throw new ArgumentException(dquqez.aijqhi((object) dquyji.rdaihe(81478), (object) dquyjj.rdaihh(1602)));
      string name = (string) json[dquqez.aijqhi((object) dquyji.rdaihe(81541), (object) dquyjj.rdaihh(1603))];
      if (string.IsNullOrEmpty(name))
        throw new ArgumentException(dquqez.aijqhi((object) dquyji.rdaihe(81590), (object) dquyjj.rdaihh(1604)));
      if ((string) json[dquqez.aijqhi((object) dquyji.rdaihe(81651), (object) dquyjj.rdaihh(243))] != LicenseDocument.FormatVersion)
        throw new ArgumentException(dquqez.aijqhi((object) dquyji.rdaihe(81637), (object) dquyjj.rdaihh(1605)));
      LicenseDocument document = new LicenseDocument(name, report);
      // The date is optional: a value that DateTime.TryParse rejects leaves Date null and does not
      // fail the call.
      if (DateTime.TryParse((string) json[dquqez.aijqhi((object) dquyji.rdaihe(81759), (object) dquyjj.rdaihh(1606))], out DateTime result))
        document.Date = new DateTime?(result);
      bool encrypted = (bool) json[dquqez.aijqhi((object) dquyji.rdaihe(81736), (object) dquyjj.rdaihh(438))];
      object payload = json[dquqez.aijqhi((object) dquyji.rdaihe(81780), (object) dquyjj.rdaihh(1607))];
      document.encrypted = encrypted;
      if (payload == null)
        throw new ArgumentException(dquqez.aijqhi((object) dquyji.rdaihe(81822), (object) dquyjj.rdaihh(1608)));
      if (encrypted)
      {
        // Without a password, an encrypted document is returned early with IsEncrypted true,
        // Content set to the raw report and Properties empty.
        if (string.IsNullOrEmpty(password))
          return document;
        // Only string payloads are decrypted. An encrypted payload of any other type falls through
        // to property reading unchanged.
        if (payload is string text)
        {
          dqupto decryptor = new PasswordCipherProvider(password).jdolrz();
          // If no decryptor is returned, the text is parsed as it stands.
          if (decryptor != null)
          {
            try
            {
              text = decryptor.veytrj(text);
            }
            catch (Exception)
            {
              throw new InvalidOperationException(dquqez.aijqhi((object) dquyji.rdaihe(81862), (object) dquyjj.rdaihh(1609)));
            }
          }
          try
          {
            // The direct cast throws if the text parses to something other than an object. The
            // catch below turns that into an InvalidOperationException that keeps the inner
            // exception.
            payload = (dqupur) dqupuo.nlktvj(text);
            json[dquqez.aijqhi((object) dquyji.rdaihe(81736), (object) dquyjj.rdaihh(438))] = (object) (dquyjj.rdaihh(0) != 0);
            json.omqrub = text.Contains(dquqez.aijqhi((object) dquyji.rdaihe(79922), (object) dquyjj.rdaihh(1610)));
            json[dquqez.aijqhi((object) dquyji.rdaihe(81780), (object) dquyjj.rdaihh(1607))] = payload;
            // Content is serialized again from the modified JSON, so it no longer matches the
            // report passed in.
            document.content = json.ToString();
            document.encrypted = dquyjj.rdaihh(0) != 0;
          }
          catch (Exception ex)
          {
            throw new InvalidOperationException(dquqez.aijqhi((object) dquyji.rdaihe(79926), (object) dquyjj.rdaihh(260)), ex);
          }
        }
      }
      try
      {
        dqupur payloadObject = payload as dqupur;
        // Properties stay empty when the payload is not an object or has no object under this key.
        if (payloadObject != null && payloadObject[dquqez.aijqhi((object) dquyji.rdaihe(79983), (object) dquyjj.rdaihh(1611))] is dqupur entries)
        {
          // Dictionary.Add throws on a duplicate key, and the catch wraps that in an
          // InvalidOperationException.
          foreach (dqupup entry in entries)
            document.Properties.Add(entry.povyud, entry.povyue);
        }
      }
      catch (Exception ex)
      {
        throw new InvalidOperationException(dquqez.aijqhi((object) dquyji.rdaihe(80014), (object) dquyjj.rdaihh(640)), ex);
      }
      return document;
    }

    /// <summary>
    /// Does nothing in this class. It is virtual, so subclasses can override it.
    /// </summary>
    public virtual void Initialize()
    {
    }
  }
}
