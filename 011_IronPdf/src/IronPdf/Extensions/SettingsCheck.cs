/*
 * Stores a description, four optional integer limits and two optional time spans in a seyqjz
 * subclass, and overrides Name. Each getter hands the inherited pubhll an object array before it
 * returns its field. That array holds Name and a string specific to the property.
 */
namespace IronPdf.Extensions
{
  using System;
  internal sealed class SettingsCheck : seyqjz
  {
    private string description;
    private int? firstLimit;
    private int? secondLimit;
    private int? thirdLimit;
    private int? fourthLimit;
    private TimeSpan? firstPeriod;
    private TimeSpan? secondPeriod;
    public override string Name
    {
      get
      {
        return seyqsz.gukloc(seyvvz.vgnykm("", 57885), seyvvw.vgnykc(1109));
      }
    }
    /// <summary>
    /// Every getter repeats the same pubhll pattern, and only the second string differs. A new
    /// property should copy this pattern so that reading it triggers the same call.
    /// </summary>
    public int? FirstLimit
    {
      get
      {
        SettingsCheck a = this;
        // Only two slots of this array are filled before pubhll gets it; any other slots stay
        // null.
        object[] b = new object[seyvvw.vgnykc(6)];
        b[seyvvw.vgnykc(0)] = Name;
        b[seyvvw.vgnykc(1)] = seyqsz.gukloc(seyvvz.vgnykm("", 60355), seyvvw.vgnykc(1110));
        a.pubhll(b);
        return firstLimit;
      }
      set
      {
        firstLimit = value;
      }
    }
    public int? SecondLimit
    {
      get
      {
        SettingsCheck a = this;
        object[] b = new object[seyvvw.vgnykc(6)];
        b[seyvvw.vgnykc(0)] = Name;
        b[seyvvw.vgnykc(1)] = seyqsz.gukloc(seyvvz.vgnykm("", 59853), seyvvw.vgnykc(1111));
        a.pubhll(b);
        return secondLimit;
      }
      set
      {
        secondLimit = value;
      }
    }
    public int? ThirdLimit
    {
      get
      {
        SettingsCheck a = this;
        object[] b = new object[seyvvw.vgnykc(6)];
        b[seyvvw.vgnykc(0)] = Name;
        b[seyvvw.vgnykc(1)] = seyqsz.gukloc(seyvvz.vgnykm("", 60451), seyvvw.vgnykc(178));
        a.pubhll(b);
        return thirdLimit;
      }
      set
      {
        thirdLimit = value;
      }
    }
    /// <summary>
    /// There is no setter, and nothing in the class assigns fourthLimit, so this getter returns the
    /// field's default null after the pubhll call.
    /// </summary>
    public int? FourthLimit
    {
      get
      {
        SettingsCheck a = this;
        object[] b = new object[seyvvw.vgnykc(6)];
        b[seyvvw.vgnykc(0)] = Name;
        b[seyvvw.vgnykc(1)] = seyqsz.gukloc(seyvvz.vgnykm("", 63478), seyvvw.vgnykc(1112));
        a.pubhll(b);
        return fourthLimit;
      }
    }
    public TimeSpan? FirstPeriod
    {
      get
      {
        SettingsCheck a = this;
        object[] b = new object[seyvvw.vgnykc(6)];
        b[seyvvw.vgnykc(0)] = Name;
        b[seyvvw.vgnykc(1)] = seyqsz.gukloc(seyvvz.vgnykm("", 59183), seyvvw.vgnykc(1113));
        a.pubhll(b);
        return firstPeriod;
      }
      set
      {
        firstPeriod = value;
      }
    }
    /// <summary>
    /// Unlike the limits, this is a reference-type string, so an unset description reads as null.
    /// </summary>
    public string Description
    {
      get
      {
        SettingsCheck a = this;
        object[] b = new object[seyvvw.vgnykc(6)];
        b[seyvvw.vgnykc(0)] = Name;
        b[seyvvw.vgnykc(1)] = seyqsz.gukloc(seyvvz.vgnykm("", 58909), seyvvw.vgnykc(1114));
        a.pubhll(b);
        return description;
      }
      set
      {
        description = value;
      }
    }
    /// <summary>
    /// Like FourthLimit, this has no setter, and nothing in the class assigns secondPeriod.
    /// </summary>
    public TimeSpan? SecondPeriod
    {
      get
      {
        SettingsCheck a = this;
        object[] b = new object[seyvvw.vgnykc(6)];
        b[seyvvw.vgnykc(0)] = Name;
        b[seyvvw.vgnykc(1)] = seyqsz.gukloc(seyvvz.vgnykm("", 59674), seyvvw.vgnykc(1115));
        a.pubhll(b);
        return secondPeriod;
      }
    }
    public SettingsCheck()
    {
    }
  }
}
