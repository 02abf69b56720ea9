/*
 * Keeps a table of named formatting values whose keys start with the prefixes declared below, and
 * lets listeners observe each change to it. Every write goes through setFlag, setValue or
 * removeValue, which call fireElementInvoked before changing the table, fireElementAdded after it,
 * and then setDidChange to mark one of four section flags. Callers read single entries with
 * getValue or copy every entry under a prefix with getSubstate. The subject-based setValue and
 * toggleValue pass a subject's name and value into the same write path.
 */
using System.Collections;

namespace IronPdf.Extensions
{
  internal sealed partial class SpecialState
  {
    public const string CHAR_PREFIX = "character.";
    public const string CHAR_BOLD = "character.bold";
    public const string CHAR_FONT = "character.font";
    public const string CHAR_ITALIC = "character.italic";
    public const string CHAR_SIZE = "character.size";
    public const string CHAR_STYLE = "character.style";
    public const string CHAR_UNDERLINE = "character.underline";
    public const string COLOR_PREFIX = "color.";
    public const string COLOR_BACKGROUND = "color.bg";
    public const string COLOR_FOREGROUND = "color.fg";
    public const string DOC_PREFIX = "document.";
    public const string DOC_DEFAULT_FONT_NUMBER = "document.defaultFontNumber";
    public const string DOC_FACING_PAGES = "document.enableFacingPages";
    public const string DOC_MARGIN_BOTTOM = "document.marginBottomTwips";
    public const string DOC_MARGIN_LEFT = "document.marginLeftTwips";
    public const string DOC_MARGIN_RIGHT = "document.marginRightTwips";
    public const string DOC_MARGIN_TOP = "document.marginTopTwips";
    public const string DOC_PAGE_HEIGHT = "document.pageHeightTwips";
    public const string DOC_PAGE_NUMBER_START = "document.pageNumberStart";
    public const string DOC_PAGE_ORIENTATION = "document.pageOrientation";
    public const string DOC_PAGE_WIDTH = "document.pageWidthTwips";
    /// <summary>
    /// Character style codes: PLAIN 0, SHADOW 1, EMBOSS 2 and ENGRAVE 3 are distinct values, not
    /// bits to combine.
    /// </summary>
    public const int STYLE_EMBOSS = 2;
    public const int STYLE_ENGRAVE = 3;
    /// <summary>Page orientation: portrait.</summary>
    public const int ORIENTATION_PORTRAIT = 0;
    /// <summary>Page orientation: landscape.</summary>
    public const int ORIENTATION_LANDSCAPE = 1;
    public const int STYLE_PLAIN = 0;
    public const int STYLE_SHADOW = 1;
    /// <summary>
    /// Facing pages is stored as the string "1" or "0" rather than as an int, so setValue's int and
    /// long equality checks never skip rewriting it.
    /// </summary>
    public const string DOC_FACING_PAGES_ON = "1";
    public const string DOC_FACING_PAGES_OFF = "0";
    public const string PARA_PREFIX = "paragraph.";
    public const string PARA_BORDER = "paragraph.border";
    /// <summary>
    /// The border values are single bits (1 to 128) so that setFlag can OR them into one int; for
    /// example LEFT (4) with TOP (2) gives 6, and a later BOTTOM (1) gives 7.
    /// </summary>
    public const int PARA_BORDER_BOTTOM = 1;
    public const string PARA_BORDER_CELL = "paragraph.borderCell";
    public const int PARA_BORDER_DIAGONAL_DOWN = 16;
    public const int PARA_BORDER_DIAGONAL_UP = 32;
    public const int PARA_BORDER_LEFT = 4;
    public const int PARA_BORDER_NONE = 0;
    public const int PARA_BORDER_OUTLINE = 8;
    public const int PARA_BORDER_RIGHT = 64;
    public const int PARA_BORDER_SHADOW = 128;
    public const int PARA_BORDER_TOP = 2;
    public const string PARA_INDENT_FIRST_LINE = "paragraph.indentFirstLine";
    public const string PARA_INDENT_LEFT = "paragraph.indentLeft";
    public const string PARA_INDENT_RIGHT = "paragraph.indentRight";
    public const string PARA_JUSTIFICATION = "paragraph.justification";
    /// <summary>Paragraph justified center</summary>
    public const int PARA_JUSTIFICATION_CENTER = 0;
    /// <summary>Paragraph justified full</summary>
    public const int PARA_JUSTIFICATION_FULL = 4;
    /// <summary>Paragraph justified left</summary>
    public const int PARA_JUSTIFICATION_LEFT = 3;
    /// <summary>Paragraph justified right</summary>
    public const int PARA_JUSTIFICATION_RIGHT = 2;
    /// <summary>Paragraph justified soft</summary>
    public const int PARA_JUSTIFICATION_SOFT = 1;
    public const string SEC_PREFIX = "section.";
    public const string SEC_BREAK_TYPE = "section.SectionBreakType";
    /// <summary>The type of break before a section is produced: the section starts on an
    /// even page.</summary>
    public const int SEC_BREAK_TYPE_EVEN_PAGE = 1;
    /// <summary>The type of break before a section is produced: the section starts on a new
    /// column.</summary>
    public const int SEC_BREAK_TYPE_NEW_COLUMN = 2;
    /// <summary>The type of break before a section is produced: the section starts on the
    /// same page as preceding text if possible.</summary>
    public const int SEC_BREAK_TYPE_NEW_PAGE_OR_SAME = 0;
    /// <summary>The type of break before a section is produced: the section starts on the
    /// next page.</summary>
    public const int SEC_BREAK_TYPE_NEW_PAGE = 3;
    /// <summary>The type of break before a section is produced: the section starts on an
    /// odd page.</summary>
    public const int SEC_BREAK_TYPE_ODD_PAGE = 4;
    public const string SEC_NUMBER_OF_COLUMNS = "section.numberOfColumns";
    public const string SEC_PAGE_NUMBER_FORMAT = "section.pageNumberFormat";
    public const string SEC_PAGE_NUMBER_X = "section.pageNumberPositionX";
    public const string SEC_PAGE_NUMBER_Y = "section.pageNumberPositionY";
    /// <summary>
    /// Listeners are called in the order they were added; a listener that adds or removes listeners
    /// while being called breaks the foreach in the fire methods, because the ArrayList enumerator
    /// then throws.
    /// </summary>
    private readonly ArrayList listeners = new ArrayList();
    /// <summary>
    /// Protected so that other parts of the class or derived types can reach the table; a key that
    /// is missing reads back as null.
    /// </summary>
    protected Hashtable variables = new Hashtable();
    /// <summary>
    /// These four flags are set through setDidChange on every write, and stay set until a caller
    /// clears them with the matching setter.
    /// </summary>
    private bool didBeginSectionExtents;
    private bool didBeginSectionPageTop;
    private bool didEndSectionExtents;
    private bool didEndSectionPageTop;

    /// <summary>
    /// ORs the bit into the int already stored under the name. The entry must already hold a boxed
    /// int, since unboxing a missing entry or a long throws. If every bit in the flag is already
    /// set, it returns true without notifying anyone.
    /// </summary>
    private bool setFlag(string name, int flag)
    {
      if (name == null)
        return false;
      int current = (int) this.variables[(object) name];
      if ((current | flag) == current)
        return true;
      current |= flag;
      this.fireElementInvoked(name);
      this.variables[(object) name] = (object) current;
      this.fireElementAdded(name);
      this.setDidChange(name, true);
      return true;
    }

    /// <summary>
    /// Works the same as the int overload, but the stored value must be a boxed long; an int stored
    /// under the name makes the cast throw.
    /// </summary>
    private bool setFlag(string name, long flag)
    {
      if (name == null)
        return false;
      long current = (long) this.variables[(object) name];
      if ((current | flag) == current)
        return true;
      current |= flag;
      this.fireElementInvoked(name);
      this.variables[(object) name] = (object) current;
      this.fireElementAdded(name);
      this.setDidChange(name, true);
      return true;
    }

    /// <summary>
    /// A name that is absent counts as success and sends no notifications. A real removal still
    /// sends fireElementAdded, so listeners get the same pair of calls for a removal as for a
    /// write.
    /// </summary>
    private bool removeValue(string name)
    {
      if (name == null)
        return false;
      if (!this.variables.ContainsKey((object) name))
        return true;
      this.fireElementInvoked(name);
      this.variables.Remove((object) name);
      this.fireElementAdded(name);
      this.setDidChange(name, true);
      return true;
    }

    /// <summary>
    /// Skips the write only when the old and new values are both int or both long and equal. For
    /// any other type, such as an RtfColor or a string, it writes and notifies even when the new
    /// value equals the old one. A null value returns false and leaves the table unchanged.
    /// </summary>
    private bool setValue(string name, object value)
    {
      if (name == null || value == null)
        return false;
      object current = this.getValue(name);
      if (current is int && value is int && (int) current == (int) value)
        return true;
      if (current is long && value is long && (long) current == (long) value)
        return true;
      this.fireElementInvoked(name);
      this.variables[(object) name] = value;
      this.fireElementAdded(name);
      this.setDidChange(name, true);
      return true;
    }

    public void addListener(SpecialStateListener listener)
    {
      this.listeners.Add((object) listener);
    }

    public void fireElementAdded(string name)
    {
      foreach (SpecialStateListener listener in this.listeners)
        listener.elementAdded(name);
    }

    public void fireElementInvoked(string name)
    {
      foreach (SpecialStateListener listener in this.listeners)
        listener.elementInvoked(name);
    }

    /// <summary>
    /// Makes a new Hashtable holding every entry whose key starts with the prefix. Changing the
    /// returned table doesn't change the state, but the values in it are the same objects. For
    /// example, "color." picks out color.bg and color.fg if both were set.
    /// </summary>
    public Hashtable getSubstate(string prefix)
    {
      Hashtable hashtable = new Hashtable();
      if (this.variables.Count != 0)
      {
        // The keys are cast to string, which holds because every write path stores string names.
        foreach (string key in (IEnumerable) this.variables.Keys)
        {
          if (key.StartsWith(prefix))
            hashtable[(object) key] = this.variables[(object) key];
        }
      }
      return hashtable;
    }

    public object getValue(string name)
    {
      return this.variables[(object) name];
    }

    /// <summary>
    /// True if at least one of the four section flags is set.
    /// </summary>
    public bool isDidAnySectionChange()
    {
      return this.didBeginSectionExtents || this.didEndSectionExtents || this.didEndSectionPageTop || this.didBeginSectionPageTop;
    }

    public bool isDidBeginSectionExtents()
    {
      return this.didBeginSectionExtents;
    }

    public bool isDidBeginSectionPageTop()
    {
      return this.didBeginSectionPageTop;
    }

    public bool isDidEndSectionExtents()
    {
      return this.didEndSectionExtents;
    }

    public bool isDidEndSectionPageTop()
    {
      return this.didEndSectionPageTop;
    }

    public void removeListener(SpecialStateListener listener)
    {
      this.listeners.Remove((object) listener);
    }

    /// <summary>
    /// The else-if chain stops at the first test that matches, so each call sets at most one of the
    /// four flags.
    /// </summary>
    public void setDidChange(string name, bool value)
    {
      if (name.StartsWith(""))
        this.setDidBeginSectionExtents(value);
      else if (name.StartsWith(""))
        this.setDidEndSectionExtents(value);
      else if (name.StartsWith(""))
        this.setDidEndSectionPageTop(value);
      else if (name.StartsWith(""))
        this.setDidBeginSectionPageTop(value);
    }

    public void setDidBeginSectionExtents(bool v)
    {
      this.didBeginSectionExtents = v;
    }

    public void setDidBeginSectionPageTop(bool v)
    {
      this.didBeginSectionPageTop = v;
    }

    public void setDidEndSectionExtents(bool v)
    {
      this.didEndSectionExtents = v;
    }

    public void setDidEndSectionPageTop(bool v)
    {
      this.didEndSectionPageTop = v;
    }

    /// <summary>
    /// Returns true whether or not the inner setValue accepted the subject, so a null value is not
    /// reported to the caller.
    /// </summary>
    public bool setValue(SpecialStateSubject subject)
    {
      string name = subject.name;
      object value = subject.value;
      this.setValue(name, value);
      return true;
    }

    /// <summary>
    /// Applies the group defaults in this fixed sequence of five calls; a later group overwrites
    /// any key that an earlier group also writes.
    /// </summary>
    public void setDefaults()
    {
      this.setDefaults("");
      this.setDefaults("");
      this.setDefaults("");
      this.setDefaults("");
      this.setDefaults("");
    }

    /// <summary>
    /// Only the first group test that matches runs, and its branch returns at once. A group that
    /// matches no test leaves the state untouched. The values go through setValue and setIntValue,
    /// so listeners are notified of each default as it is written.
    /// </summary>
    public void setDefaults(string group)
    {
      if ("".Equals(group))
      {
        this.setValue("", (object) new RtfColor(0, 0, 0));
        this.setValue("", (object) new RtfColor(ConstantPool.GetInt32(28), ConstantPool.GetInt32(28), ConstantPool.GetInt32(28)));
        return;
      }
      if ("".Equals(group))
      {
        this.setIntValue("", 0);
        this.setIntValue("", 0);
        this.setIntValue("", ConstantPool.GetInt32(82));
        this.setIntValue("", 0);
        this.setIntValue("", 0);
        return;
      }
      if ("".Equals(group))
      {
        this.setIntValue("", 0);
        this.setIntValue("", 0);
        this.setIntValue("", 0);
        this.setIntValue("", 0);
        this.setIntValue("", 0);
        this.setIntValue("", 0);
        return;
      }
      if ("".Equals(group))
      {
        this.setIntValue("", 0);
        this.setIntValue("", 0);
        this.setIntValue("", 0);
        this.setIntValue("", 0);
        this.setIntValue("", 0);
        return;
      }
      if (!"".Equals(group))
        return;
      this.setIntValue("", ConstantPool.GetInt32(3693));
      this.setValue("", (object) "");
      this.setIntValue("", 1);
      this.setIntValue("", 0);
      this.setIntValue("", ConstantPool.GetInt32(2247));
      this.setIntValue("", ConstantPool.GetInt32(2247));
      this.setIntValue("", 1);
      this.setIntValue("", ConstantPool.GetInt32(3695));
      this.setIntValue("", ConstantPool.GetInt32(3694));
      this.setIntValue("", ConstantPool.GetInt32(3695));
    }

    /// <summary>
    /// A missing entry is stored as the int 1. A nonzero int or long is removed, and a zero int or
    /// long is left in place. Either way the call returns true. For example, toggling a name three
    /// times stores 1, then removes it, then stores 1 again.
    /// </summary>
    public bool toggleValue(SpecialStateSubject subject)
    {
      string name = subject.name;
      if (string.IsNullOrEmpty(name))
        return false;
      object current = this.getValue(name);
      if (current == null)
      {
        current = (object) 1;
      }
      else if (current is int)
      {
        if ((int) current != 0)
          this.removeValue(name);
        return true;
      }
      else if (current is long)
      {
        if ((long) current != 0L)
          this.removeValue(name);
        return true;
      }
      // This is reached both for a missing entry, now holding 1, and for a value that is neither
      // int nor long. In the second case the same object is written back and listeners are
      // notified once more.
      this.setValue(name, current);
      return true;
    }
  }
}
