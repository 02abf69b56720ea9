/*
 * Keeps up to four jyczkj parts (shared, first, even and odd) under one jyczkw owner and one
 * integer setting, and writes them to a stream according to a mode value. Constructors either
 * leave the slots empty, copy every slot from another instance, or wrap a single source into the
 * shared slot. avjy turns a shared layout into separate even and odd copies. The kind-based
 * setters fill individual slots, and yhenbp and swskyx(int) push a new owner or setting down to
 * every part that exists.
 */
using System.IO;

namespace IronPdf.Extensions
{
  internal class jyczkk : jyczft, jyczib, jyczge
  {
    private const int ModeSplit = 2;
    private const int ModeNone = 0;
    private const int ModeShared = 1;
    private jyczkw owner;
    private jyczkj sharedPart;
    private jyczkj firstPart;
    private jyczkj evenPart;
    private jyczkj oddPart;
    private int setting;
    private int mode;

    /// <summary>
    /// Has no owner and no parts; mode comes from jydelg.pobmof(0).
    /// </summary>
    public jyczkk()
      : base(new jyczgq(string.Empty), jydelg.pobmof(0) != 0)
      => this.mode = jydelg.pobmof(0);

    public jyczkk(jyczkw owner, int setting)
      : base(new jyczgq(string.Empty), jydelg.pobmof(0) != 0)
    {
      this.owner = owner;
      this.setting = setting;
    }

    public jyczkk(jyczkw owner, jyczkk source, int setting)
      : base(new jyczgq(string.Empty), jydelg.pobmof(0) != 0)
    {
      this.owner = owner;
      this.mode = source.avjw();
      this.setting = setting;
      // Each slot of the source is copied only when it is present, and each copy gets its own kind
      // value from jydelg.pobmof.
      if (source.swskyx() != null)
        this.sharedPart = new jyczkj(this.owner, source.swskyx(), jydelg.pobmof(1));
      if (source.swskyy() != null)
        this.firstPart = new jyczkj(this.owner, source.swskyy(), jydelg.pobmof(0));
      if (source.swskyz() != null)
        this.evenPart = new jyczkj(this.owner, source.swskyz(), jydelg.pobmof(2));
      if (source.swskza() != null)
        this.oddPart = new jyczkj(this.owner, source.swskza(), jydelg.pobmof(13));
      // Pushes this instance's setting into all copied parts, because these part constructors do
      // not receive the setting.
      this.swskyx(this.setting);
    }

    public jyczkk(jyczkw owner, jyczkj source, int setting)
      : base(new jyczgq(string.Empty), jydelg.pobmof(0) != 0)
    {
      this.owner = owner;
      this.setting = setting;
      this.sharedPart = new jyczkj(owner, source, jydelg.pobmof(1));
      this.sharedPart.ygojyo(this.setting);
      this.mode = jydelg.pobmof(1);
    }

    public jyczkk(jyczkw owner, jyczft source, int setting)
      : base(new jyczgq(string.Empty), jydelg.pobmof(0) != 0)
    {
      this.owner = owner;
      this.setting = setting;
      this.sharedPart = new jyczkj(owner, source, setting, jydelg.pobmof(1));
      this.sharedPart.ygojyo(this.setting);
      this.mode = jydelg.pobmof(1);
    }

    protected jyczkj swskyx() => this.sharedPart;

    protected jyczkj swskyy() => this.firstPart;

    protected jyczkj swskyz() => this.evenPart;

    protected jyczkj swskza() => this.oddPart;

    protected int avjw() => this.mode;

    public bool avjx()
    {
      // With no even part, the answer depends only on whether an odd part exists. Otherwise it
      // comes from jydelg.pobmof(1).
      if (this.evenPart == null)
        return this.oddPart != null;
      return jydelg.pobmof(1) != 0;
    }

    public bool avjz() => this.firstPart != null;

    public void avjy()
    {
      // A shared mode is switched to the split mode. A split mode continues, and any other mode
      // returns without changes.
      if (this.mode == jydelg.pobmof(1))
        this.mode = jydelg.pobmof(2);
      else if (this.mode != jydelg.pobmof(2))
        return;
      if (this.evenPart == null && this.sharedPart != null)
      {
        this.evenPart = new jyczkj(this.owner, this.sharedPart, jydelg.pobmof(2));
        this.evenPart.ygojyo(this.setting);
      }
      if (this.oddPart == null && this.sharedPart != null)
      {
        this.oddPart = new jyczkj(this.owner, this.sharedPart, jydelg.pobmof(13));
        this.oddPart.ygojyo(this.setting);
      }
      // The shared part is dropped only after it has served as the template for the missing even
      // and odd copies.
      this.sharedPart = (jyczkj) null;
    }

    public void swskyx(jyczkj part, int kind)
    {
      this.mode = jydelg.pobmof(2);
      part.yhenbp(this.owner);
      part.ygojyn(kind);
      part.ygojyo(this.setting);
      // Kinds other than 0, 1, 2 and 4 store the part in no slot. For example, kind 3 still sets
      // the mode and re-owns the part, but every slot keeps its old value.
      switch (kind)
      {
        case 0:
          this.firstPart = part;
          break;
        case 1:
          this.sharedPart = part;
          break;
        case 2:
          this.evenPart = part;
          break;
        case 4:
          this.oddPart = part;
          break;
      }
    }

    public void swskyx(jyczft source, int kind)
    {
      this.mode = jydelg.pobmof(2);
      switch (kind)
      {
        case 0:
          this.firstPart = new jyczkj(this.owner, source, this.setting, kind);
          break;
        case 1:
          this.sharedPart = new jyczkj(this.owner, source, this.setting, kind);
          break;
        case 2:
          this.evenPart = new jyczkj(this.owner, source, this.setting, kind);
          break;
        case 4:
          this.oddPart = new jyczkj(this.owner, source, this.setting, kind);
          break;
      }
    }

    public void yhenbn(bool amcb)
    {
    }

    public void yhenbo(bool amcm)
    {
    }

    /// <summary>
    /// The new owner replaces the stored one and is passed to each part that exists. Empty slots
    /// are skipped.
    /// </summary>
    public void yhenbp(jyczkw amcx)
    {
      this.owner = amcx;
      this.sharedPart?.yhenbp(this.owner);
      this.firstPart?.yhenbp(this.owner);
      this.evenPart?.yhenbp(this.owner);
      this.oddPart?.yhenbp(this.owner);
    }

    public void swskyx(int ltg)
    {
      this.setting = ltg;
      this.sharedPart?.ygojyo(this.setting);
      this.firstPart?.ygojyo(this.setting);
      this.evenPart?.ygojyo(this.setting);
      this.oddPart?.ygojyo(this.setting);
    }

    public virtual void yvufco(Stream amec)
    {
      // Shared mode writes only the shared part. Split mode writes first, even, odd and then
      // shared, skipping empty slots. Any other mode writes nothing.
      if (this.mode == jydelg.pobmof(1))
      {
        this.sharedPart.yvufco(amec);
        return;
      }
      if (this.mode != jydelg.pobmof(2))
        return;
      this.firstPart?.yvufco(amec);
      this.evenPart?.yvufco(amec);
      this.oddPart?.yvufco(amec);
      this.sharedPart?.yvufco(amec);
    }
  }
}
