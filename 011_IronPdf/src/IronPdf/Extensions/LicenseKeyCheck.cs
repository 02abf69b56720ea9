/*
 * Holds a license key string and key bytes in a seyqjz subclass, and overrides rgjgdx so the key
 * must pass LicenseValidator before the base conversion runs. The Key and KeyData getters first
 * pass an object array to the inherited pubhll. That array holds Name and a second string, and
 * each getter then returns its field. The setters only store the value.
 */
namespace IronPdf.Extensions
{
  using System;
  internal sealed class LicenseKeyCheck : seyqjz
  {
    private string key;
    private byte[] keyData;
    public override string Name
    {
      get
      {
        return seyqsz.gukloc(seyvvz.vgnykm("", 62661), seyvvw.vgnykc(1104));
      }
    }
    public string Key
    {
      get
      {
        LicenseKeyCheck a = this;
        object[] b = new object[seyvvw.vgnykc(6)];
        b[seyvvw.vgnykc(0)] = Name;
        b[seyvvw.vgnykc(1)] = seyqsz.gukloc(seyvvz.vgnykm("", 59888), seyvvw.vgnykc(1105));
        a.pubhll(b);
        return key;
      }
      set
      {
        key = value;
      }
    }
    public byte[] KeyData
    {
      get
      {
        LicenseKeyCheck a = this;
        object[] b = new object[seyvvw.vgnykc(6)];
        b[seyvvw.vgnykc(0)] = Name;
        b[seyvvw.vgnykc(1)] = seyqsz.gukloc(seyvvz.vgnykm("", 63056), seyvvw.vgnykc(1106));
        a.pubhll(b);
        return keyData;
      }
      set
      {
        keyData = value;
      }
    }
    public LicenseKeyCheck()
    {
    }
    /// <summary>
    /// Needs a non-null context that can supply a seyqio through wlvise, otherwise it throws. It
    /// checks the key field directly, so the pubhll call in the Key getter does not run here. When
    /// the key is invalid, it returns a fixed seyqjy value instead of calling the base.
    /// </summary>
    public override seyqjy rgjgdx(seyqfy context, Type targetType, object value)
    {
      if (context == null)
      {
        throw new ArgumentNullException(seyqsz.gukloc(seyvvz.vgnykm("", 63438), seyvvw.vgnykc(1107)));
      }
      seyqio service = (seyqio)context.wlvise(typeof(seyqio));
      if (service == null)
      {
        throw new InvalidOperationException(seyqsz.gukloc(seyvvz.vgnykm("", 59740), seyvvw.vgnykc(1108)));
      }
      LicenseValidator validator = new LicenseValidator(service);
      if (!validator.IsValid(key))
      {
        return (seyqjy)seyvvw.vgnykc(7);
      }
      return base.rgjgdx(context, targetType, value);
    }
  }
}
