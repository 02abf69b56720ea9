/*
 * Holds license-related state: a key, two texts, three optional dates, two settings objects and
 * several collections. It also records the UTC time the instance was created. Both constructors
 * run Initialize, so the first text and all collections start non-null and empty. Two flags ask
 * the named collection whether an entry exists for a fixed key. qmfaem or the finalizer then
 * clears the key.
 */
using System;

namespace IronPdf.Extensions;

internal sealed class dqupvs : dqupqz
{
    private string firstText;
    private DateTime? firstDate;
    private DateTime? secondDate;
    private DateTime? thirdDate;
    private string secondText;
    private string licenseKey;
    private dquprv firstSetting;
    private dqupsg secondSetting;
    private System.Collections.Generic.ICollection<string> firstNames;
    private System.Collections.Generic.ICollection<string> secondNames;
    private System.Collections.Generic.ICollection<dqupqq> firstEntries;
    private System.Collections.Generic.ICollection<dqupqr> secondEntries;
    /// <summary>
    /// tnbpvn returns this collection as ICollection&lt;dquptv&gt;. hhvryh and hhvryi also look up
    /// entries in it through tgoahc.
    /// </summary>
    private dqupvl namedEntries;
    /// <summary>
    /// The field initializer runs before either constructor body, so this is fixed at creation;
    /// hhvryg exposes it read-only.
    /// </summary>
    private DateTime createdUtc = DateTime.UtcNow;
    /// <summary>
    /// Gets product license key
    /// </summary>
    public string LicenseKey
    {
        // Empty from the public constructor, the given key from the internal one, and null after
        // qmfaem or finalization.
        get
        {
            return licenseKey;
        }
    }

    public string tnbpvc
    {
        get
        {
            return firstText;
        }

        set
        {
            firstText = value;
        }

    }

    public string tnbpvd
    {
        get
        {
            return secondText;
        }

        set
        {
            secondText = value;
        }

    }

    public DateTime hhvryg
    {
        get
        {
            return createdUtc;
        }
    }

    public DateTime? tnbpve
    {
        get
        {
            return firstDate;
        }

        set
        {
            firstDate = value;
        }

    }

    public DateTime? tnbpvf
    {
        get
        {
            return secondDate;
        }

        set
        {
            secondDate = value;
        }

    }

    public DateTime? tnbpvg
    {
        get
        {
            return thirdDate;
        }

        set
        {
            thirdDate = value;
        }

    }

    public dquprv tnbpvh
    {
        get
        {
            return firstSetting;
        }

        set
        {
            firstSetting = value;
        }

    }

    public dqupsg tnbpvi
    {
        get
        {
            return secondSetting;
        }

        set
        {
            secondSetting = value;
        }

    }

    /// <summary>
    /// The collection properties have getters only, so callers edit the contents but cannot swap
    /// out the instances Initialize created.
    /// </summary>
    public System.Collections.Generic.ICollection<string> tnbpvj
    {
        get
        {
            return firstNames;
        }

    }

    public System.Collections.Generic.ICollection<string> tnbpvk
    {
        get
        {
            return secondNames;
        }

    }

    public System.Collections.Generic.ICollection<dqupqq> tnbpvl
    {
        get
        {
            return firstEntries;
        }

    }

    public System.Collections.Generic.ICollection<dqupqr> tnbpvm
    {
        get
        {
            return secondEntries;
        }

    }

    public System.Collections.Generic.ICollection<dquptv> tnbpvn
    {
        get
        {
            return namedEntries;
        }

    }

    public bool hhvryh
    {
        get
        {
            // True only when tgoahc returns an entry for this fixed key; a null result means it is
            // absent.
            return namedEntries.tgoahc(dquqez.aijqhi(dquyji.rdaihe(126589), dquyjj.rdaihh(1903))) is not null;
        }

    }

    public bool hhvryi
    {
        get
        {
            return namedEntries.tgoahc(dquqez.aijqhi(dquyji.rdaihe(126573), dquyjj.rdaihh(1904))) is not null;
        }

    }

    /// <summary>
    /// Initializes a new instance of the <see cref="dqupvs"/> class.
    /// </summary>
    public dqupvs()
    {
        // The second text, dates and settings stay null until a caller assigns them.
        licenseKey = string.Empty;
        Initialize();
    }

    /// <summary>
    /// Initializes a new instance of the <see cref="dqupvs"/> class.
    /// </summary>
    /// <param name="key">The license key.</param>
    internal dqupvs(string key) : base()
    {
        // The key is stored exactly as passed, including null.
        licenseKey = key;
        Initialize();
    }

    private void Initialize()
    {
        firstText = string.Empty;
        firstNames = new System.Collections.Generic.List<string>();
        firstEntries = new System.Collections.Generic.List<dqupqq>();
        namedEntries = new dqupvl();
        secondNames = new System.Collections.Generic.List<string>();
        secondEntries = new System.Collections.Generic.List<dqupqr>();
    }

    /// <summary>
    /// Runs only if qmfaem was never called, since qmfaem suppresses finalization.
    /// </summary>
    ~dqupvs()
    {
        Release(false);
    }

    public void qmfaem()
    {
        Release(true);
        // Suppressing finalization stops the finalizer from repeating the clear later; calling
        // qmfaem again just clears the key again.
        GC.SuppressFinalize(this);
    }

    private void Release(bool disposing)
    {
        // With either value of disposing, only the key is cleared; the collections and other
        // fields keep their contents.
        licenseKey = null;
    }

}
