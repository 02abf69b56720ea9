/*
 * Holds one license's data: a key, an identifier, a token, three optional dates, two detail
 * objects, string and record collections, a feature set and the UTC time the object was built.
 * Both constructors run Initialize, so the identifier, collections and feature set are non-null
 * from the start, while the token, dates and detail objects stay null until set. Dispose clears
 * the key.
 */
using System;
using System.Collections.Generic;

namespace IronPdf.Extensions {
  internal sealed class LicenseData : fvdutf {

    private string keyId;
    private DateTime? firstDate;
    private DateTime? secondDate;
    private DateTime? thirdDate;
    private string token;
    private string licenseKey;
    private fvduub keyDetails;
    private fvduum keyAttributes;
    private ICollection<string> primaryItems;
    private ICollection<string> secondaryItems;
    private ICollection<fvdusw> entries;
    private ICollection<fvdusx> records;
    private fvduxr featureSet;
    /// <summary>
    /// Set once at construction and exposed read-only.
    /// </summary>
    private DateTime createdUtc = DateTime.UtcNow;

    public string LicenseKey { get { return licenseKey; } }

    public string KeyId { get { return keyId; } set { keyId = value; } }

    public string Token { get { return token; } set { token = value; } }

    public DateTime CreatedUtc { get { return createdUtc; } }

    public DateTime? FirstDate { get { return firstDate; } set { firstDate = value; } }

    public DateTime? SecondDate { get { return secondDate; } set { secondDate = value; } }

    public DateTime? ThirdDate { get { return thirdDate; } set { thirdDate = value; } }

    public fvduub KeyDetails { get { return keyDetails; } set { keyDetails = value; } }

    public fvduum KeyAttributes { get { return keyAttributes; } set { keyAttributes = value; } }

    public ICollection<string> PrimaryItems { get { return primaryItems; } }

    public ICollection<string> SecondaryItems { get { return secondaryItems; } }

    public ICollection<fvdusw> Entries { get { return entries; } }

    public ICollection<fvdusx> Records { get { return records; } }

    /// <summary>
    /// Returns the same object the two Has properties query, so items added through it change their
    /// results.
    /// </summary>
    public ICollection<fvduwb> Features { get { return featureSet; } }

    public bool HasFirstFeature {
      // True when the feature set's lookup, keyed by a value built from two constant lookups,
      // returns an entry; null means the feature is absent.
      get { return featureSet.igsnoi(fvdvhf.lgbvvv(fvedlo.igfdbp(101214), fvedlp.igfdbs(2074))) != null; }
    }

    public bool HasSecondFeature {
      get { return featureSet.igsnoi(fvdvhf.lgbvvv(fvedlo.igfdbp(101166), fvedlp.igfdbs(2075))) != null; }
    }

    public LicenseData() {
      Initialize();
      // Assigned after Initialize, which leaves the key alone, so a default instance holds an
      // empty key rather than null.
      licenseKey = string.Empty;
    }

    internal LicenseData(string key) {
      licenseKey = key;
      Initialize();
    }

    private void Initialize() {
      secondaryItems = new List<string>();
      primaryItems = new List<string>();
      keyId = string.Empty;
      records = new List<fvdusx>();
      featureSet = new fvduxr();
      entries = new List<fvdusw>();
    }

    ~LicenseData() {
      Dispose(false);
    }

    public void Dispose() {
      Dispose(true);
      // Skips the finalizer, since the key is already cleared.
      GC.SuppressFinalize(this);
    }

    /// <summary>
    /// Called by both Dispose and the finalizer; it ignores the disposing flag and only drops the
    /// key reference.
    /// </summary>
    private void Dispose(bool disposing) {
      licenseKey = null;
    }
  }
}
