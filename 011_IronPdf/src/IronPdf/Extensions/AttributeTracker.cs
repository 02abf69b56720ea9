/*
 * Keeps a table of attribute values keyed by name and tells registered listeners around each
 * change made through its private helpers. Each helper rejects a null name and skips the update
 * when nothing would change. Otherwise it fires the changing notification, updates the table,
 * fires the changed notification and marks one of four category flags, chosen by the name's
 * prefix. Apply and Toggle take a mumdxx and route into these helpers, and ResetDefaults writes
 * fixed values for a named group. Callers read single values, copies filtered by prefix, or the
 * category flags, which stay set until a setter clears them.
 */
using System.Collections;

namespace IronPdf.Extensions
{
  internal sealed partial class AttributeTracker
  {
    /// <summary>
    /// Keys in one group share a dotted prefix such as "character.", so GetAttributes can pull out
    /// a whole group with a single prefix.
    /// </summary>
    public const string CharacterPrefix = "character.";
    public const string CharacterBold = "character.bold";
    public const string CharacterFont = "character.font";
    public const string CharacterItalic = "character.italic";
    public const string CharacterSize = "character.size";
    public const string CharacterStyle = "character.style";
    public const string CharacterUnderline = "character.underline";
    public const string ColorPrefix = "color.";
    public const string ColorBackground = "color.bg";
    public const string ColorForeground = "color.fg";
    public const string DocumentPrefix = "document.";
    public const string DocumentDefaultFontNumber = "document.defaultFontNumber";
    public const string DocumentEnableFacingPages = "document.enableFacingPages";
    public const string DocumentMarginBottomTwips = "document.marginBottomTwips";
    public const string DocumentMarginLeftTwips = "document.marginLeftTwips";
    public const string DocumentMarginRightTwips = "document.marginRightTwips";
    public const string DocumentMarginTopTwips = "document.marginTopTwips";
    public const string DocumentPageHeightTwips = "document.pageHeightTwips";
    public const string DocumentPageNumberStart = "document.pageNumberStart";
    public const string DocumentPageOrientation = "document.pageOrientation";
    public const string DocumentPageWidthTwips = "document.pageWidthTwips";
    public const int DocumentOptionTwo = 2;
    public const int DocumentOptionThree = 3;
    public const int DocumentOptionZero = 0;
    public const int DocumentOptionOne = 1;
    public const int PageOrientationPortrait = 0;
    public const int PageOrientationLandscape = 1;
    public const string TrueValue = "1";
    public const string FalseValue = "0";
    public const string ParagraphPrefix = "paragraph.";
    public const string ParagraphBorder = "paragraph.border";
    /// <summary>
    /// Border values are distinct powers of two, so several can be OR-combined into one int, which
    /// is how AddFlags merges bits into a stored value.
    /// </summary>
    public const int BorderFlag1 = 1;
    public const string ParagraphBorderCell = "paragraph.borderCell";
    public const int BorderFlag16 = 16;
    public const int BorderFlag32 = 32;
    public const int BorderFlag4 = 4;
    public const int BorderNone = 0;
    public const int BorderFlag8 = 8;
    public const int BorderFlag64 = 64;
    public const int BorderFlag128 = 128;
    public const int BorderFlag2 = 2;
    public const string ParagraphIndentFirstLine = "paragraph.indentFirstLine";
    public const string ParagraphIndentLeft = "paragraph.indentLeft";
    public const string ParagraphIndentRight = "paragraph.indentRight";
    public const string ParagraphJustification = "paragraph.justification";
    public const int Justification0 = 0;
    public const int Justification4 = 4;
    public const int Justification3 = 3;
    public const int Justification2 = 2;
    public const int Justification1 = 1;
    public const int SectionOption1 = 1;
    public const int SectionOption2 = 2;
    public const int SectionOption0 = 0;
    public const int SectionOption3 = 3;
    public const int SectionOption4 = 4;
    public const string SectionPrefix = "section.";
    public const string SectionBreakType = "section.SectionBreakType";
    public const string SectionNumberOfColumns = "section.numberOfColumns";
    public const string SectionPageNumberFormat = "section.pageNumberFormat";
    public const string SectionPageNumberPositionX = "section.pageNumberPositionX";
    public const string SectionPageNumberPositionY = "section.pageNumberPositionY";
    /// <summary>
    /// Listeners are called in the order they were added. A listener added twice is called twice,
    /// and RemoveListener drops only its first occurrence.
    /// </summary>
    private readonly ArrayList listeners = new ArrayList();
    protected Hashtable attributes = new Hashtable();
    /// <summary>
    /// Only MarkCategoryChanged and the four public setters write these flags. The mutating helpers
    /// always pass true, so a flag stays set until a caller clears it.
    /// </summary>
    private bool firstCategoryChanged;
    private bool secondCategoryChanged;
    private bool thirdCategoryChanged;
    private bool fourthCategoryChanged;

    /// <summary>
    /// Merges bits into an existing int attribute and notifies listeners only when at least one new
    /// bit appears.
    /// </summary>
    private bool AddFlags(string name, int flags)
    {
      if (name == null)
        return false;
      // The key must already hold a boxed int. A missing key yields null, and unboxing null or
      // another type throws instead of returning false.
      int current = (int) this.attributes[(object) name];
      // If every requested bit is already set, it returns true without notifying. For example, a
      // current value of 5 with flags 4 gives 5, so nothing happens, while flags 2 gives 7 and
      // triggers a change.
      if ((current | flags) == current)
        return true;
      current |= flags;
      this.NotifyAttributeChanging(name);
      this.attributes[(object) name] = (object) current;
      this.NotifyAttributeChanged(name);
      this.MarkCategoryChanged(name, true);
      return true;
    }

    /// <summary>
    /// This is the long counterpart. The stored value must be a boxed long, because a boxed int
    /// will not unbox to long.
    /// </summary>
    private bool AddFlags(string name, long flags)
    {
      if (name == null)
        return false;
      long current = (long) this.attributes[(object) name];
      if ((current | flags) == current)
        return true;
      current |= flags;
      this.NotifyAttributeChanging(name);
      this.attributes[(object) name] = (object) current;
      this.NotifyAttributeChanged(name);
      this.MarkCategoryChanged(name, true);
      return true;
    }

    private bool RemoveAttribute(string name)
    {
      if (name == null)
        return false;
      // Removing an absent key counts as success but fires no notifications and marks no category.
      if (!this.attributes.ContainsKey((object) name))
        return true;
      this.NotifyAttributeChanging(name);
      this.attributes.Remove((object) name);
      this.NotifyAttributeChanged(name);
      this.MarkCategoryChanged(name, true);
      return true;
    }

    /// <summary>
    /// A null value is rejected with false, so RemoveAttribute is the only way to clear a key.
    /// </summary>
    private bool SetAttribute(string name, object value)
    {
      if (name == null)
        return false;
      if (value == null)
        return false;
      object current = this.GetAttribute(name);
      // The no-change shortcut applies only when both values are int or both are long and they are
      // equal. An int 1 replacing a long 1 still counts as a change, and any other type, such as
      // strings or mumdtc objects, always notifies even when it is equal.
      if (current is int && value is int && (int) current == (int) value)
        return true;
      if (current is long && value is long && (long) current == (long) value)
        return true;
      this.NotifyAttributeChanging(name);
      this.attributes[(object) name] = value;
      this.NotifyAttributeChanged(name);
      this.MarkCategoryChanged(name, true);
      return true;
    }

    public void AddListener(mumdxf listener)
    {
      this.listeners.Add((object) listener);
    }

    /// <summary>
    /// Called after the table has been updated. Listeners that add or remove listeners during the
    /// callback make the foreach over the ArrayList throw.
    /// </summary>
    public void NotifyAttributeChanged(string name)
    {
      foreach (mumdxf listener in this.listeners)
        listener.oaiwdy(name);
    }

    /// <summary>
    /// Called before the table changes, so listeners still see the old value through GetAttribute.
    /// </summary>
    public void NotifyAttributeChanging(string name)
    {
      foreach (mumdxf listener in this.listeners)
        listener.oaiwdz(name);
    }

    /// <summary>
    /// Builds a new table, so adding or removing keys in the result leaves the tracker unchanged,
    /// although the value objects themselves are shared. An empty prefix matches every key, and the
    /// string overload of StartsWith compares using the current culture.
    /// </summary>
    public Hashtable GetAttributes(string prefix)
    {
      Hashtable hashtable = new Hashtable();
      // When the table is empty, the prefix is never examined, so even a null prefix returns an
      // empty result.
      if (this.attributes.Count != 0)
      {
        foreach (string key in this.attributes.Keys)
        {
          if (key.StartsWith(prefix))
            hashtable[(object) key] = this.attributes[(object) key];
        }
      }
      return hashtable;
    }

    /// <summary>
    /// The Hashtable indexer returns null for a missing key, which Toggle relies on to detect an
    /// unset attribute.
    /// </summary>
    public object GetAttribute(string name)
    {
      return this.attributes[(object) name];
    }

    public bool HasChanges()
    {
      return this.firstCategoryChanged || this.thirdCategoryChanged || this.fourthCategoryChanged || this.secondCategoryChanged;
    }

    public bool IsFirstCategoryChanged()
    {
      return this.firstCategoryChanged;
    }

    public bool IsSecondCategoryChanged()
    {
      return this.secondCategoryChanged;
    }

    public bool IsThirdCategoryChanged()
    {
      return this.thirdCategoryChanged;
    }

    public bool IsFourthCategoryChanged()
    {
      return this.fourthCategoryChanged;
    }

    public void RemoveListener(mumdxf listener)
    {
      this.listeners.Remove((object) listener);
    }

    /// <summary>
    /// The prefixes are tested in order and the first match wins. A name that matches none of them
    /// leaves every flag untouched.
    /// </summary>
    public void MarkCategoryChanged(string name, bool changed)
    {
      if (name.StartsWith(mumfwt.eyypbu("", 62869)))
        this.SetFirstCategoryChanged(changed);
      else if (name.StartsWith(mumfwt.eyypbu("", 62801)))
        this.SetThirdCategoryChanged(changed);
      else if (name.StartsWith(mumfwt.eyypbu("", 62944)))
        this.SetFourthCategoryChanged(changed);
      else if (name.StartsWith(mumfwt.eyypbu("", 59140)))
        this.SetSecondCategoryChanged(changed);
    }

    public void SetFirstCategoryChanged(bool changed)
    {
      this.firstCategoryChanged = changed;
    }

    public void SetSecondCategoryChanged(bool changed)
    {
      this.secondCategoryChanged = changed;
    }

    public void SetThirdCategoryChanged(bool changed)
    {
      this.thirdCategoryChanged = changed;
    }

    public void SetFourthCategoryChanged(bool changed)
    {
      this.fourthCategoryChanged = changed;
    }

    /// <summary>
    /// Returns true even when SetAttribute rejected a null name or value, so the result does not
    /// show whether anything was stored.
    /// </summary>
    public bool Apply(mumdxx attribute)
    {
      string name = attribute.adnvtd;
      object value = attribute.adnvtb;
      this.SetAttribute(name, value);
      return true;
    }

    /// <summary>
    /// Compares the group against each known group name in turn. A null or unknown group matches
    /// nothing and leaves the table unchanged.
    /// </summary>
    public void ResetDefaults(string group)
    {
      if (mumfwt.eyypbu("", 60233).Equals(group))
      {
        // These values are mumdtc objects, which the equality shortcut in SetAttribute does not
        // cover, so a reset fires notifications even when the stored values already match.
        this.SetAttribute(mumfwt.eyypbu("", 61686), (object) new mumdtc(mumfwq.eyypbk(0), mumfwq.eyypbk(0), mumfwq.eyypbk(0)));
        this.SetAttribute(mumfwt.eyypbu("", 63361), (object) new mumdtc(mumfwq.eyypbk(28), mumfwq.eyypbk(28), mumfwq.eyypbk(28)));
        return;
      }
      if (mumfwt.eyypbu("", 57461).Equals(group))
      {
        // The remaining groups write through wppcwp, one call per key, in the order listed.
        this.wppcwp(mumfwt.eyypbu("", 62169), mumfwq.eyypbk(0));
        this.wppcwp(mumfwt.eyypbu("", 57531), mumfwq.eyypbk(0));
        this.wppcwp(mumfwt.eyypbu("", 61417), mumfwq.eyypbk(0));
        this.wppcwp(mumfwt.eyypbu("", 62776), mumfwq.eyypbk(82));
        this.wppcwp(mumfwt.eyypbu("", 61395), mumfwq.eyypbk(0));
        return;
      }
      if (mumfwt.eyypbu("", 58481).Equals(group))
      {
        this.wppcwp(mumfwt.eyypbu("", 63543), mumfwq.eyypbk(0));
        this.wppcwp(mumfwt.eyypbu("", 61713), mumfwq.eyypbk(0));
        this.wppcwp(mumfwt.eyypbu("", 59356), mumfwq.eyypbk(0));
        this.wppcwp(mumfwt.eyypbu("", 61949), mumfwq.eyypbk(0));
        this.wppcwp(mumfwt.eyypbu("", 60163), mumfwq.eyypbk(0));
        this.wppcwp(mumfwt.eyypbu("", 60761), mumfwq.eyypbk(0));
        return;
      }
      if (mumfwt.eyypbu("", 59964).Equals(group))
      {
        this.wppcwp(mumfwt.eyypbu("", 59194), mumfwq.eyypbk(0));
        this.wppcwp(mumfwt.eyypbu("", 58358), mumfwq.eyypbk(0));
        this.wppcwp(mumfwt.eyypbu("", 60992), mumfwq.eyypbk(0));
        this.wppcwp(mumfwt.eyypbu("", 63575), mumfwq.eyypbk(0));
        this.wppcwp(mumfwt.eyypbu("", 62806), mumfwq.eyypbk(0));
        return;
      }
      if (!mumfwt.eyypbu("", 57829).Equals(group))
        return;
      this.wppcwp(mumfwt.eyypbu("", 61268), mumfwq.eyypbk(3693));
      this.wppcwp(mumfwt.eyypbu("", 62806), mumfwq.eyypbk(0));
      this.wppcwp(mumfwt.eyypbu("", 59349), mumfwq.eyypbk(2241));
      // A string value is neither int nor long, so writing it always notifies, unlike the numeric
      // entries around it.
      this.SetAttribute(mumfwt.eyypbu("", 60085), (object) mumfwt.eyypbu("", 57469));
      this.wppcwp(mumfwt.eyypbu("", 59912), mumfwq.eyypbk(3695));
      this.wppcwp(mumfwt.eyypbu("", 62073), mumfwq.eyypbk(3695));
      this.wppcwp(mumfwt.eyypbu("", 59864), mumfwq.eyypbk(1));
      this.wppcwp(mumfwt.eyypbu("", 63558), mumfwq.eyypbk(1));
      this.wppcwp(mumfwt.eyypbu("", 60128), mumfwq.eyypbk(2241));
      this.wppcwp(mumfwt.eyypbu("", 58410), mumfwq.eyypbk(3694));
    }

    /// <summary>
    /// Flips a flag-like attribute. An unset name gets the value produced by mumfwq.eyypbk(1), a
    /// nonzero int or long is removed, and a zero is left in place. Only an empty or null name
    /// returns false.
    /// </summary>
    public bool Toggle(mumdxx attribute)
    {
      string name = attribute.adnvtd;
      if (string.IsNullOrEmpty(name))
        return false;
      object current = this.GetAttribute(name);
      if (current == null)
      {
        current = (object) mumfwq.eyypbk(1);
        this.SetAttribute(name, current);
        return true;
      }
      // A stored int 0 is neither removed nor replaced, so toggling it does nothing and sends no
      // notification.
      if (current is int)
      {
        if ((int) current != 0)
          this.RemoveAttribute(name);
        return true;
      }
      // A value that is neither int nor long is written back unchanged. Because SetAttribute only
      // skips equal ints and longs, listeners are still notified and the category is still marked.
      if (!(current is long))
      {
        this.SetAttribute(name, current);
        return true;
      }
      if ((long) current != 0L)
        this.RemoveAttribute(name);
      return true;
    }
  }
}
