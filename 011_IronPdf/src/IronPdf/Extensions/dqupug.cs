/*
 * Holds a license key with an owning type and instance, three optional dates, text, two settings
 * and several collections that callers read or fill. Every constructor routes through Initialize,
 * which stores the key, owner and owner type and creates each collection field. cxgbnl and the
 * finalizer both call Release, which clears only the key and owner references.
 */
using System;
using System.Collections.Generic;

namespace IronPdf.Extensions
{
  internal sealed class dqupug : dqupqz
  {
    private string name;
    private string licenseKey;
    private Type ownerType;
    private object owner;
    private DateTime? firstDate;
    private DateTime? secondDate;
    private DateTime? thirdDate;
    private string text;
    private dquprv firstSetting;
    private dqupsg secondSetting;
    private List<string> firstNames;
    private List<string> secondNames;
    private ICollection<dqupqq> items;
    private ICollection<dqupqr> entries;
    private dqupvl features;
    public static int grdxif = dquyjj.rdaihh(1);
    /// <summary>
    /// Captured once, at construction, in UTC; eytjpg returns this value.
    /// </summary>
    private DateTime createdUtc = DateTime.UtcNow;

    public string LicenseKey => this.licenseKey;

    public DateTime eytjpg => this.createdUtc;

    /// <summary>
    /// The flag is true when features.tgoahc returns a non-null result for the given lookup value.
    /// </summary>
    public bool eytjph => this.features.tgoahc(dquqez.aijqhi(dquyji.rdaihe(116481), dquyjj.rdaihh(1653))) != null;

    public bool eytjpi => this.features.tgoahc(dquqez.aijqhi(dquyji.rdaihe(116529), dquyjj.rdaihh(1654))) != null;

    public string tnbpvc
    {
      get => this.name;
      set => this.name = value;
    }

    public DateTime? tnbpve
    {
      get => this.firstDate;
      set => this.firstDate = value;
    }

    public DateTime? tnbpvf
    {
      get => this.secondDate;
      set => this.secondDate = value;
    }

    public DateTime? tnbpvg
    {
      get => this.thirdDate;
      set => this.thirdDate = value;
    }

    public string tnbpvd
    {
      get => this.text;
      set => this.text = value;
    }

    public dquprv tnbpvh
    {
      get => this.firstSetting;
      set => this.firstSetting = value;
    }

    public dqupsg tnbpvi
    {
      get => this.secondSetting;
      set => this.secondSetting = value;
    }

    /// <summary>
    /// These getters hand out the list fields themselves, so items added through them change this
    /// instance; tnbpvj maps to secondNames and tnbpvk to firstNames.
    /// </summary>
    public ICollection<string> tnbpvj => (ICollection<string>) this.secondNames;

    public ICollection<string> tnbpvk => (ICollection<string>) this.firstNames;

    public ICollection<dqupqq> tnbpvl => this.items;

    public ICollection<dqupqr> tnbpvm => this.entries;

    public ICollection<dquptv> tnbpvn => (ICollection<dquptv>) this.features;

    public dqupug()
      : this(string.Empty, (Type) null, (object) null)
    {
    }

    internal dqupug(string key)
      : this(key, (Type) null, (object) null)
    {
    }

    /// <summary>
    /// A null key throws before any field is set; the parameterless constructor passes an empty
    /// string, which gets through.
    /// </summary>
    internal dqupug(string key, Type type, object instance)
    {
      if (key == null)
        throw new ArgumentNullException(dquqez.aijqhi(dquyji.rdaihe(116514), dquyjj.rdaihh(1655)));
      this.Initialize(key, type, instance);
    }

    ~dqupug() => this.Release(dquyjj.rdaihh(0) != 0);

    /// <summary>
    /// Suppressing finalization after Release stops the finalizer from running Release again.
    /// </summary>
    public void cxgbnl()
    {
      this.Release(dquyjj.rdaihh(1) != 0);
      GC.SuppressFinalize((object) this);
    }

    /// <summary>
    /// The disposing argument is never read, so both callers get the same clearing.
    /// </summary>
    private void Release(bool disposing)
    {
      this.licenseKey = (string) null;
      this.owner = (object) null;
      this.ownerType = (Type) null;
    }

    private void Initialize(string key, Type type, object instance)
    {
      this.licenseKey = key;
      this.firstNames = new List<string>();
      this.owner = instance;
      this.secondNames = new List<string>();
      this.entries = (ICollection<dqupqr>) new List<dqupqr>();
      this.ownerType = type;
      this.items = (ICollection<dqupqq>) new List<dqupqq>();
      this.features = new dqupvl();
    }
  }
}
