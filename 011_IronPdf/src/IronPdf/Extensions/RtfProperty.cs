/*
 * Holds RTF formatting state as a table of named values, with name constants under the character.,
 * color., document., paragraph. and section. prefixes. Each change made through the private
 * setters follows one sequence: listeners get BeforeChange, the table is updated, listeners get
 * AfterChange, and SetModified raises one of four group flags chosen by the name's prefix. A write
 * that leaves a stored int or long unchanged returns early and fires nothing. SetDefaults fills
 * one group at a time, and ToggleProperty switches a property between present and absent.
 */
namespace IronPdf.Extensions
{
internal partial class RtfProperty
{public const string CharacterPrefix = "character.";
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
    public const int Option2 = 2;
    public const int Option3 = 3;
    public const int Option0 = 0;
    public const int Option1 = 1;
    public const int PageOrientationPortrait = 0;
    public const int PageOrientationLandscape = 1;
    public const string On = "1";
    public const string Off = "0";
    public const string ParagraphPrefix = "paragraph.";
    public const string ParagraphBorder = "paragraph.border";
    /// <summary>
    /// Border flags are distinct powers of two from 1 to 128, so they combine in one int; for
    /// example 1 | 4 | 16 = 21, and AddFlags ORs such bits into a stored value.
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
    public const int SectionBreak1 = 1;
    public const int SectionBreak2 = 2;
    public const int SectionBreak0 = 0;
    public const int SectionBreak3 = 3;
    public const int SectionBreak4 = 4;
    public const string SectionPrefix = "section.";
    public const string SectionBreakType = "section.SectionBreakType";
    public const string SectionNumberOfColumns = "section.numberOfColumns";
    public const string SectionPageNumberFormat = "section.pageNumberFormat";
    public const string SectionPageNumberPositionX = "section.pageNumberPositionX";
    public const string SectionPageNumberPositionY = "section.pageNumberPositionY";
    /// <summary>
    /// Listener callbacks must not add or remove listeners, because changing an ArrayList during
    /// foreach throws InvalidOperationException.
    /// </summary>
    private readonly System.Collections.ArrayList listeners = new System.Collections.ArrayList();
    /// <summary>
    /// Protected, so subclasses can write it directly, but such writes skip the listener calls and
    /// the modified flags.
    /// </summary>
    protected System.Collections.Hashtable properties = new System.Collections.Hashtable();
    /// <summary>
    /// One dirty flag per group. Only SetModified(name, false) or an explicit
    /// Set...GroupModified(false) clears one.
    /// </summary>
    private bool firstGroupModified;
    private bool secondGroupModified;
    private bool thirdGroupModified;
    private bool fourthGroupModified;

    /// <summary>
    /// The name must already hold a boxed int, because the cast unboxes the stored value. If every
    /// requested bit is already set, nothing changes and no listener fires. With value 5 and flags
    /// 4, 5 | 4 = 5, so it returns early; with flags 2 the result is 7, which is stored with full
    /// notification.
    /// </summary>
    private bool AddFlags(string name, int flags)
    {
      if (name == null)
        return false;
      int value = (int) this.properties[(object) name];
      if ((value | flags) == value)
        return true;
      value |= flags;
      this.BeforeChange(name);
      this.properties[(object) name] = (object) value;
      this.AfterChange(name);
      this.SetModified(name, true);
      return true;
    }

    /// <summary>
    /// Same as the int overload, but the stored value must be a boxed long, since unboxing a boxed
    /// int as long throws InvalidCastException.
    /// </summary>
    private bool AddFlags(string name, long flags)
    {
      if (name == null)
        return false;
      long value = (long) this.properties[(object) name];
      if ((value | flags) == value)
        return true;
      value |= flags;
      this.BeforeChange(name);
      this.properties[(object) name] = (object) value;
      this.AfterChange(name);
      this.SetModified(name, true);
      return true;
    }

    /// <summary>
    /// Removing a missing name counts as success and fires nothing. Only an actual removal notifies
    /// listeners and marks the group.
    /// </summary>
    private bool RemoveProperty(string name)
    {
      if (name == null)
        return false;
      if (!this.properties.ContainsKey((object) name))
        return true;
      this.BeforeChange(name);
      this.properties.Remove((object) name);
      this.AfterChange(name);
      this.SetModified(name, true);
      return true;
    }

    /// <summary>
    /// A null name or value returns false and leaves the table alone. The early return applies only
    /// when old and new values are both int or both long. Writing 12 over 12 is a no-op, but 12
    /// over 12L, or any other type, always rewrites and notifies.
    /// </summary>
    private bool SetPropertyValue(string name, object value)
    {
      if (name == null || value == null)
        return false;
      object current = this.GetProperty(name);
      if (current is int && value is int)
      {
        if ((int) current == (int) value)
          return true;
      }
      else if (current is long && value is long && (long) current == (long) value)
        return true;
      // Listeners that read the property see the old value during BeforeChange and the new one
      // during AfterChange.
      this.BeforeChange(name);
      this.properties[(object) name] = value;
      this.AfterChange(name);
      this.SetModified(name, true);
      return true;
    }

    /// <summary>
    /// Duplicates are allowed, so a listener added twice is called twice per change. RemoveListener
    /// drops only the first occurrence.
    /// </summary>
    public void AddListener(lmbtfc listener) => this.listeners.Add((object) listener);

    public void AfterChange(string name)
    {
      foreach (lmbtfc listener in this.listeners)
        listener.xckusv(name);
    }

    public void BeforeChange(string name)
    {
      foreach (lmbtfc listener in this.listeners)
        listener.xckusw(name);
    }

    /// <summary>
    /// Returns a new table holding only the keys that start with prefix; with no properties the
    /// result is empty. Adding or removing keys in the result leaves this object untouched, but the
    /// value references are shared.
    /// </summary>
    public System.Collections.Hashtable GetProperties(string prefix)
    {
      System.Collections.Hashtable hashtable = new System.Collections.Hashtable();
      if (this.properties.Count != 0)
      {
        foreach (string key in this.properties.Keys)
        {
          if (key.StartsWith(prefix))
            hashtable[(object) key] = this.properties[(object) key];
        }
      }
      return hashtable;
    }

    /// <summary>
    /// Hashtable gives null for an absent name, and ToggleProperty treats that null as unset.
    /// </summary>
    public object GetProperty(string name) => this.properties[(object) name];

    public bool IsModified()
    {
      return this.firstGroupModified || this.thirdGroupModified || this.fourthGroupModified || this.secondGroupModified;
    }

    public bool IsFirstGroupModified() => this.firstGroupModified;

    public bool IsSecondGroupModified() => this.secondGroupModified;

    public bool IsThirdGroupModified() => this.thirdGroupModified;

    public bool IsFourthGroupModified() => this.fourthGroupModified;

    public void RemoveListener(lmbtfc listener) => this.listeners.Remove((object) listener);

    /// <summary>
    /// The name is tested against four prefixes in a fixed order. The first match wins, and a name
    /// that matches none changes no flag.
    /// </summary>
    public void SetModified(string name, bool modified)
    {
      if (name.StartsWith(lmbyha.ykscjw(268120)))
        this.SetFirstGroupModified(modified);
      else if (name.StartsWith(lmbyha.ykscjw(267949)))
        this.SetThirdGroupModified(modified);
      else if (name.StartsWith(lmbyha.ykscjw(267938)))
        this.SetFourthGroupModified(modified);
      else if (name.StartsWith(lmbyha.ykscjw(267961)))
        this.SetSecondGroupModified(modified);
    }

    public void SetFirstGroupModified(bool modified) => this.firstGroupModified = modified;

    public void SetSecondGroupModified(bool modified) => this.secondGroupModified = modified;

    public void SetThirdGroupModified(bool modified) => this.thirdGroupModified = modified;

    public void SetFourthGroupModified(bool modified) => this.fourthGroupModified = modified;

    public void SetAllDefaults()
    {
      this.SetDefaults(lmbyha.ykscjw(267919));
      this.SetDefaults(lmbyha.ykscjw(267912));
      this.SetDefaults(lmbyha.ykscjw(267933));
      this.SetDefaults(lmbyha.ykscjw(267922));
      this.SetDefaults(lmbyha.ykscjw(268009));
    }

    /// <summary>
    /// The group is matched exactly against five names. A null or unknown group passes every test
    /// and changes nothing.
    /// </summary>
    public void SetDefaults(string group)
    {
      if (lmbyha.ykscjw(268031).Equals(group))
      {
        // These values are neither int nor long, so SetPropertyValue stores them and notifies
        // listeners every time, even when equal values are already present.
        this.SetPropertyValue(lmbyha.ykscjw(268024), (object) new lmbtaz(lmbyhb.ykscjw(0), lmbyhb.ykscjw(0), lmbyhb.ykscjw(0)));
        this.SetPropertyValue(lmbyha.ykscjw(267983), (object) new lmbtaz(lmbyhb.ykscjw(25), lmbyhb.ykscjw(25), lmbyhb.ykscjw(25)));
        return;
      }
      if (lmbyha.ykscjw(267974).Equals(group))
      {
        this.benivj(lmbyha.ykscjw(267995), lmbyhb.ykscjw(0));
        this.benivj(lmbyha.ykscjw(267820), lmbyhb.ykscjw(86));
        this.benivj(lmbyha.ykscjw(267837), lmbyhb.ykscjw(0));
        this.benivj(lmbyha.ykscjw(267788), lmbyhb.ykscjw(0));
        this.benivj(lmbyha.ykscjw(267805), lmbyhb.ykscjw(0));
        return;
      }
      if (lmbyha.ykscjw(267881).Equals(group))
      {
        this.benivj(lmbyha.ykscjw(267902), lmbyhb.ykscjw(0));
        this.benivj(lmbyha.ykscjw(267849), lmbyhb.ykscjw(0));
        this.benivj(lmbyha.ykscjw(267860), lmbyhb.ykscjw(0));
        this.benivj(lmbyha.ykscjw(266686), lmbyhb.ykscjw(0));
        this.benivj(lmbyha.ykscjw(266637), lmbyhb.ykscjw(0));
        this.benivj(lmbyha.ykscjw(266643), lmbyhb.ykscjw(0));
        return;
      }
      if (lmbyha.ykscjw(266747).Equals(group))
      {
        this.benivj(lmbyha.ykscjw(266738), lmbyhb.ykscjw(0));
        this.benivj(lmbyha.ykscjw(266714), lmbyhb.ykscjw(0));
        this.benivj(lmbyha.ykscjw(266529), lmbyhb.ykscjw(0));
        this.benivj(lmbyha.ykscjw(266501), lmbyhb.ykscjw(0));
        this.benivj(lmbyha.ykscjw(266601), lmbyhb.ykscjw(0));
        return;
      }
      if (!lmbyha.ykscjw(266608).Equals(group))
        return;
      this.benivj(lmbyha.ykscjw(266566), lmbyhb.ykscjw(1248));
      this.benivj(lmbyha.ykscjw(266414), lmbyhb.ykscjw(1250));
      this.benivj(lmbyha.ykscjw(266421), lmbyhb.ykscjw(182));
      this.benivj(lmbyha.ykscjw(266394), lmbyhb.ykscjw(1));
      this.benivj(lmbyha.ykscjw(266495), lmbyhb.ykscjw(0));
      this.benivj(lmbyha.ykscjw(266436), lmbyhb.ykscjw(1250));
      // A string value, so this property is also rewritten and announced on every call.
      this.SetPropertyValue(lmbyha.ykscjw(266282), (object) lmbyha.ykscjw(266289));
      this.benivj(lmbyha.ykscjw(266255), lmbyhb.ykscjw(1));
      this.benivj(lmbyha.ykscjw(266262), lmbyhb.ykscjw(182));
      this.benivj(lmbyha.ykscjw(266366), lmbyhb.ykscjw(1249));
    }

    /// <summary>
    /// Uses the name carried by data, and an empty or null name returns false. A missing property
    /// is created with a fixed value. A stored non-zero int or long is removed, while a stored zero
    /// is kept and still reports true.
    /// </summary>
    public bool ToggleProperty(lmbtfu data)
    {
      string name = data.omsoav;
      if (string.IsNullOrEmpty(name))
        return false;
      object value = this.GetProperty(name);
      if (value == null)
      {
        value = (object) lmbyhb.ykscjw(1);
      }
      else if (value is int)
      {
        if ((int) value != 0)
          this.RemoveProperty(name);
        return true;
      }
      else if (value is long)
      {
        if ((long) value != 0L)
          this.RemoveProperty(name);
        return true;
      }
      // Reached for a missing property, or for one holding a type other than int or long. In the
      // latter case its own value is written back, which still notifies listeners.
      this.SetPropertyValue(name, value);
      return true;
    }
}
}
