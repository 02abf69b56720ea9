/*
 * Models a tree of dqutim section nodes and dqutin page nodes. The tree is built from a dquter
 * settings object and written to a stream by two routines, ysifim and xsbeii. The settings
 * constructor sets up the first dqutio entry of pageSettings from the settings. It then asks the
 * owner's ilsfcu() for nodes for each settings.phsgne element and adopts them as children, making
 * itself parent of nested dqutim nodes. ysifim walks the children depth-first, writing page bodies
 * and separators, while xsbeii writes a header, the mode-selected page settings and count, then
 * follows one chain of children. The object number returned by the owner's ilsfcr().ehxidd is
 * written wherever this node is referenced.
 */
using IronPdf;
using IronPdf.Extensions;
using System;
using System.Runtime.CompilerServices;

namespace IronPdf.Extensions
{
  internal sealed partial class dqutim : dqutgm, dqutgk, dqutgj, dqutem
  {
    /// <summary>
    /// These three constants hold 2, 0 and 1, the same values as the case labels xsbeii switches on
    /// when choosing which page settings to write.
    /// </summary>
    public const int ambcgh = 2;

    public const int ambcgi = 0;

    public const int ambcgj = 1;

    /// <summary>
    /// All fourteen byte arrays here are filled once by the static constructor before any instance
    /// code reads them.
    /// </summary>
    private static readonly byte[] headerBytes;

    private static readonly byte[] modeTwoBytes;

    private static readonly byte[] spareBytesA;

    private static readonly byte[] spareBytesB;

    private static readonly byte[] modeOneBytes;

    private static readonly byte[] spareBytesC;

    private static readonly byte[] spareBytesD;

    private static readonly byte[] ownerReferenceBytes;

    public static readonly byte[] ambcgs;

    public static readonly byte[] ambcgt;

    public static readonly byte[] ambcgu;

    public static readonly byte[] ambcgv;

    public static readonly byte[] ambcgw;

    public static readonly byte[] ambcgx;

    /// <summary>
    /// Holds dqutim and dqutin nodes in insertion order. Being readonly and assigned only in the
    /// settings constructor, it stays null after the other two constructors, so ysifij, ysifik,
    /// ysifim and xsbeii test it for null.
    /// </summary>
    private readonly System.Collections.ArrayList children;

    /// <summary>
    /// The settings constructor configures one entry, xsbehu returns null while the list is unset,
    /// and xsbeii writes all, one or none of the entries depending on mode.
    /// </summary>
    private System.Collections.ArrayList pageSettings;

    private string name;

    private dqutim parent;

    /// <summary>
    /// Stays -1 until xsbeia sets it; xsbeii writes whatever value it holds after the ambcgs bytes.
    /// </summary>
    private int count = -1;

    /// <summary>
    /// Remains -1 until the node is registered with an owner through ehxidd or set directly by
    /// xsbeib; xsbehq writes it as this node's reference.
    /// </summary>
    private int objectNumber = -1;

    private int mode = dquyjj.rdaihh(2);

    /// <summary>
    /// With a null owner no registration happens, so objectNumber stays -1 and children stays null.
    /// </summary>
    public dqutim()
      : base((dqutje)null)
    {
      this.xsbehp();
    }

    public dqutim(dqutje owner)
      : base(owner)
    {
      this.xsbehp();
      this.objectNumber = this.ambcag.ilsfcr().ehxidd(this);
    }

    public dqutim(dqutje owner, dquter settings)
      : base(owner)
    {
      this.count = -1;
      this.objectNumber = -1;
      this.mode = dquyjj.rdaihh(2);
      this.xsbehp();
      this.children = new System.Collections.ArrayList();
      // This entry is read right after xsbehp, so xsbehp must have filled pageSettings by now;
      // every later hnwq call in this constructor changes this one entry.
      dqutio pageSetup = (dqutio) this.pageSettings[dquyjj.rdaihh(0)];
      this.objectNumber = this.ambcag.ilsfcr().ehxidd(this);
      // Which of phsgnn and phsgnc exceed rdaihj(1) decides hnwqaz and hnwqbc. With both above it,
      // hnwqbc gets their scaled sum; with only phsgnn, both derive from phsgnn alone; with only
      // phsgnc, hnwqaz gets rdaihh(0) and hnwqbc the scaled phsgnc; otherwise both get rdaihh(0).
      // Each cast truncates to int.
      if (settings.phsgnn > dquyjj.rdaihj(1) && settings.phsgnc > dquyjj.rdaihj(1))
      {
        pageSetup.hnwqaz((int) (settings.phsgnn * dquyjj.rdaihk(93) * dquyjj.rdaihk(95)));
        pageSetup.hnwqbc((int) ((settings.phsgnc + settings.phsgnn) * dquyjj.rdaihk(93)));
      }
      else if (settings.phsgnn > dquyjj.rdaihj(1))
      {
        pageSetup.hnwqaz((int) (settings.phsgnn * dquyjj.rdaihk(93) * dquyjj.rdaihk(95)));
        pageSetup.hnwqbc((int) (settings.phsgnn * dquyjj.rdaihk(93)));
      }
      else if (settings.phsgnc > dquyjj.rdaihj(1))
      {
        pageSetup.hnwqaz(dquyjj.rdaihh(0));
        pageSetup.hnwqbc((int) (settings.phsgnc * dquyjj.rdaihk(93)));
      }
      else
      {
        pageSetup.hnwqaz(dquyjj.rdaihh(0));
        pageSetup.hnwqbc(dquyjj.rdaihh(0));
      }
      pageSetup.hnwqbm((int) (settings.phsgnd * dquyjj.rdaihk(93)));
      // Unlike hnwqbc above, hnwqbn always receives the scaled sum of phsgnn and phsgnc, whichever
      // branch ran.
      pageSetup.hnwqbn((int) ((settings.phsgnn + settings.phsgnc) * dquyjj.rdaihk(93)));
      pageSetup.hnwqac();
      pageSetup.hnwqbo(dquyjj.rdaihh(0) != 0);
      // Only the first matching check sets hnwqbk. A dqutfb settings object is decided by phsgnh
      // alone, ignoring phsgni and phsgnf; otherwise phsgni takes precedence over phsgnf.
      if (settings is dqutfb)
      {
        if (settings.phsgnh)
          pageSetup.hnwqbk(dquyjj.rdaihh(26));
        else
          pageSetup.hnwqbk(dquyjj.rdaihh(13));
      }
      else if (settings.phsgni)
      {
         pageSetup.hnwqbk(dquyjj.rdaihh(1));
      }
      else if (settings.phsgnf)
      {
         if (settings.phsgnh)
         {
            pageSetup.hnwqbk(dquyjj.rdaihh(3));
         }
         else
         {
            pageSetup.hnwqbk(dquyjj.rdaihh(2));
         }
      }
      else
      {
         // The fallback branch also sets hnwqaw, concatenating phsgnk, the phsgnm text and phsgnj.
         // A missing phsgnm contributes no text.
         pageSetup.hnwqaw(settings.phsgnk + settings.phsgnm?.qfvvxv + settings.phsgnj);
         pageSetup.hnwqbk(dquyjj.rdaihh(1199));
      }
      // Each element has its own try block, so a dqutds skips the rest of that element only; nodes
      // it already added stay in children and the loop goes on.
      for (int index = dquyjj.rdaihh(0); index < settings.phsgne.Count; index += dquyjj.rdaihh(1))
      {
        try
        {
          dquted element = (dquted) settings.phsgne[index];
          // An element whose xsfxpk equals rdaihh(14) is rewrapped as a dqutes built from it as a
          // dqutdq, so the next check passes its htijru to hnwqav.
          if (element.xsfxpk == dquyjj.rdaihh(14))
          {
            element = new dqutes((dqutdq) element);
          }
          if (element is dqutes)
          {
            pageSetup.hnwqav(((dqutes) element).htijru);
          }
          // Each produced node is adopted: a nested dqutim gets this node as parent, a dqutin
          // receives the shared page setup, and both are appended to children.
          dqutgj[] nodes = owner.ilsfcu().vlsdvr(element);
          for (int index2 = dquyjj.rdaihh(0); index2 < nodes.Length; index2 += dquyjj.rdaihh(1))
          {
            dqutgj node = nodes[index2];
            if (node is dqutim)
            {
              ((dqutim) node).xsbeie(this);
            }
            else if (node is dqutin)
            {
              ((dqutin) node).socwny(pageSetup);
            }
            // Runs once per node, not once per element, so an element yielding three nodes makes
            // three hnwqbb calls on the same page setup.
            pageSetup.hnwqbb(new dquthf(this.ambcag, new dqutdw(dquyjj.rdaihh(2), dquyjj.rdaihj(121), dquyjj.rdaihh(0), new dqutdm(dquyjj.rdaihh(0), dquyjj.rdaihh(0), dquyjj.rdaihh(0)))));
            // hnwqay gets phsgnm.qfvvxw whenever phsgnm and its qfvvxw exist, otherwise a freshly
            // built dqutdw. hnwqaw also gets a leading substring of qfvvxv only when that text is
            // non-empty and doesn't start with the rdaihe(512000) string.
            if (settings.phsgnm != null && settings.phsgnm.qfvvxw != null && !settings.phsgnm.qfvvxv.StartsWith(dquyji.rdaihe(512000)) && settings.phsgnm.qfvvxv.Length > dquyjj.rdaihh(0))
            {
               pageSetup.hnwqay(settings.phsgnm.qfvvxw);
               pageSetup.hnwqaw(settings.phsgnm.qfvvxv.Substring(dquyjj.rdaihh(0), dquyjj.rdaihh(1)));
            }
            else if (settings.phsgnm != null && settings.phsgnm.qfvvxw != null)
            {
               pageSetup.hnwqay(settings.phsgnm.qfvvxw);
            }
            else
            {
               pageSetup.hnwqay(new dqutdw(dquyjj.rdaihh(3), dquyjj.rdaihj(121), dquyjj.rdaihh(0), new dqutdm(dquyjj.rdaihh(0), dquyjj.rdaihh(0), dquyjj.rdaihh(0))));
            }
            this.children.Add((object) node);
          }
        }
        catch (dqutds)
        {
        }
      }
    }

    /// <summary>
    /// Emits the ambcgu bytes, then this node's objectNumber as encoded by xgvapl; ysifim uses it
    /// after the first page and after each nested section.
    /// </summary>
    protected void xsbehq(System.IO.Stream stream)
    {
      stream.Write(dqutim.ambcgu, dquyjj.rdaihh(0), dqutim.ambcgu.Length);
      byte[] buffer = this.xgvapl(this.objectNumber);
      stream.Write(buffer, dquyjj.rdaihh(0), buffer.Length);
    }

    /// <summary>
    /// Walks the subtree depth-first, calling socwns on every dqutin, recursing into every dqutim
    /// and passing over any other child type.
    /// </summary>
    protected internal void xsbehs()
    {
      for (int index = dquyjj.rdaihh(0); index < this.children.Count; index += dquyjj.rdaihh(1))
      {
        if (!(this.children[index] is dqutim))
        {
          if (!(this.children[index] is dqutin))
            continue;
          ((dqutin) this.children[index]).socwns();
        }
        else
          ((dqutim) this.children[index]).xsbehs();
      }
    }

    public int xsbeht()
    {
      return this.count;
    }

    /// <summary>
    /// An index outside the list makes ArrayList throw ArgumentOutOfRangeException; null comes back
    /// only while pageSettings is unset.
    /// </summary>
    public dqutio xsbehu(int index)
    {
      if (this.pageSettings != null)
        return (dqutio) this.pageSettings[index];
      return (dqutio) null;
    }

    public int xsbehv()
    {
      return this.objectNumber;
    }

    public int xsbehw()
    {
      return this.mode;
    }

    public string xsbehx()
    {
      return this.name;
    }

    public dqutim xsbehy()
    {
      return this.parent;
    }

    public void xsbehz(dqutje owner)
    {
      this.ambcag = owner;
      // Registering with the new owner replaces objectNumber with the number its ehxidd returns.
      this.objectNumber = this.ambcag.ilsfcr().ehxidd(this);
    }

    public void xsbeia(int value)
    {
      this.count = value;
    }

    public override void ysifij(bool value)
    {
      base.ysifij(value);
      for (int index = dquyjj.rdaihh(0); this.children != null && index < this.children.Count; index += dquyjj.rdaihh(1))
        ((dqutgj) this.children[index]).ysifij(value);
    }

    /// <summary>
    /// Besides the base and children, the flag is also pushed into every page setting.
    /// </summary>
    public override void ysifik(bool value)
    {
      base.ysifik(value);
      for (int index1 = dquyjj.rdaihh(0); this.children != null && index1 < this.children.Count; index1 += dquyjj.rdaihh(1))
        ((dqutgj) this.children[index1]).ysifik(value);
      for (int index2 = dquyjj.rdaihh(0); index2 < this.pageSettings.Count; index2 += dquyjj.rdaihh(1))
        ((dqutio) this.pageSettings[index2]).ysifik(value);
    }

    public void xsbeib(int value)
    {
      this.objectNumber = value;
    }

    public void xsbeic(int value)
    {
      // Any value other than 0, rdaihh(1) and rdaihh(2) throws ArgumentException and leaves mode
      // unchanged.
      if (value != 0 && value != dquyjj.rdaihh(1) && value != dquyjj.rdaihh(2))
        throw new System.ArgumentException(dquyji.rdaihe(512006));
      this.mode = value;
    }

    public void xsbeid(string value)
    {
      this.name = value;
    }

    public void xsbeie(dqutim value)
    {
      this.parent = value;
    }

    public override void ysifim(System.IO.Stream stream)
    {
      // The ambcaf prefix and closing ambcac and ambcba bytes are written only while ambcai is
      // false.
      if (!this.ambcai)
        stream.Write(dqutgm.ambcaf, dquyjj.rdaihh(0), dqutgm.ambcaf.Length);
      // Counts only dqutin children and is local to each call, so a nested section numbers its own
      // pages; for children [page, section, page] the pages get 1 and 2.
      int pageNumber = dquyjj.rdaihh(0);
      if (this.children != null)
      {
        for (int index = dquyjj.rdaihh(0); index < this.children.Count; index += dquyjj.rdaihh(1))
        {
          dqutgm child = (dqutgm) this.children[index];
          if (child is dqutin)
          {
            pageNumber += dquyjj.rdaihh(1);
            dqutin page = (dqutin) child;
            dqutio pageSetup = page.socwnu();
            // Whenever a page's setup reports hnwqal() as 0, the whole subtree runs socwns before
            // that page is written.
            if (pageSetup.hnwqal() == 0)
              this.xsbehs();
            // Only when the first child is a page are the setup's hnwqbq output and this node's
            // reference written ahead of its body.
            if (index == 0)
            {
              pageSetup.hnwqbq(stream);
              this.xsbehq(stream);
            }
            this.xsbehr(stream, pageNumber, pageSetup);
            page.ysifim(stream);
            // The ambcax separator is left out only after the last child when ambcai is set and
            // hnwqap() is at most rdaihh(0).
            if (!(index >= this.children.Count - dquyjj.rdaihh(1) && this.ambcai && pageSetup.hnwqap() <= dquyjj.rdaihh(0)))
            {
               stream.Write(dqutgt.ambcax, dquyjj.rdaihh(0), dqutgt.ambcax.Length);
            }
            this.ambcag.ilsfcx(stream);
          }
          else if (child is dqutim)
          {
            ((dqutim) child).ysifim(stream);
            // After the nested section's output, this node's own reference follows, then ilsfcx.
            this.xsbehq(stream);
            this.ambcag.ilsfcx(stream);
          }
        }
      }
      if (!this.ambcai)
      {
        stream.Write(dqutgm.ambcac, dquyjj.rdaihh(0), dqutgm.ambcac.Length);
        stream.Write(dqutgu.ambcba, dquyjj.rdaihh(0), dqutgu.ambcba.Length);
      }
    }

    public void xsbeii(System.IO.Stream stream)
    {
      stream.Write(dqutgm.ambcaf, dquyjj.rdaihh(0), dqutgm.ambcaf.Length);
      stream.Write(dqutim.headerBytes, dquyjj.rdaihh(0), dqutim.headerBytes.Length);
      stream.Write(dqutim.ownerReferenceBytes, dquyjj.rdaihh(0), dqutim.ownerReferenceBytes.Length);
      byte[] buffer = this.xgvapl(this.ambcag.ilsfcv());
      stream.Write(buffer, dquyjj.rdaihh(0), buffer.Length);
      int settingsCount = -1;
      // Mode 0 writes every setting with no marker; mode 1 writes modeOneBytes, the encoded
      // rdaihh(1) and only the first setting; mode 2 writes modeTwoBytes and every setting. Any
      // other value leaves settingsCount at -1, so none are written.
      switch (this.mode)
      {
        case 0:
          settingsCount = this.pageSettings.Count;
          break;
        case 1:
          stream.Write(dqutim.modeOneBytes, dquyjj.rdaihh(0), dqutim.modeOneBytes.Length);
          buffer = this.xgvapl(dquyjj.rdaihh(1));
          stream.Write(buffer, dquyjj.rdaihh(0), buffer.Length);
          settingsCount = dquyjj.rdaihh(1);
          break;
        case 2:
          stream.Write(dqutim.modeTwoBytes, dquyjj.rdaihh(0), dqutim.modeTwoBytes.Length);
          settingsCount = this.pageSettings.Count;
          break;
      }
      this.ambcag.ilsfcx(stream);
      for (int index = dquyjj.rdaihh(0); index < settingsCount; index += dquyjj.rdaihh(1))
      {
        ((dqutio) this.pageSettings[index]).xsbeii(stream);
        this.ambcag.ilsfcx(stream);
      }
      stream.Write(dqutim.ambcgs, dquyjj.rdaihh(0), dqutim.ambcgs.Length);
      // Writes count as it stands, -1 if xsbeia was never called.
      buffer = this.xgvapl(this.count);
      stream.Write(buffer, dquyjj.rdaihh(0), buffer.Length);
      stream.Write(dqutgm.ambcac, dquyjj.rdaihh(0), dqutgm.ambcac.Length);
      this.ambcag.ilsfcx(stream);
      // Descends along one branch at most: the first dqutim child is written recursively and ends
      // the loop, and a dqutin ends it when socwnz returns true.
      if (this.children != null)
      {
        for (int index = dquyjj.rdaihh(0); index < this.children.Count; index += dquyjj.rdaihh(1))
        {
          dqutgm child = (dqutgm) this.children[index];
          if (child is dqutim)
          {
            ((dqutim) child).xsbeii(stream);
            break;
          }
          if (child is dqutin)
          {
            if (((dqutin) child).socwnz(stream))
              break;
          }
        }
      }
    }

    static dqutim()
    {
      // Each array is the lcnfjw conversion of the string rdaihe returns for its id.
      dqutim.headerBytes = dqutdt.lcnfjw(dquyji.rdaihe(512046));
      dqutim.modeTwoBytes = dqutdt.lcnfjw(dquyji.rdaihe(512102));
      dqutim.spareBytesA = dqutdt.lcnfjw(dquyji.rdaihe(512120));
      dqutim.spareBytesB = dqutdt.lcnfjw(dquyji.rdaihe(512032));
      dqutim.modeOneBytes = dqutdt.lcnfjw(dquyji.rdaihe(512141));
      dqutim.spareBytesC = dqutdt.lcnfjw(dquyji.rdaihe(512085));
      dqutim.spareBytesD = dqutdt.lcnfjw(dquyji.rdaihe(512146));
      dqutim.ownerReferenceBytes = dqutdt.lcnfjw(dquyji.rdaihe(512177));
      dqutim.ambcgs = dqutdt.lcnfjw(dquyji.rdaihe(512185));
      dqutim.ambcgt = dqutdt.lcnfjw(dquyji.rdaihe(512108));
      dqutim.ambcgu = dqutdt.lcnfjw(dquyji.rdaihe(512068));
      dqutim.ambcgv = dqutdt.lcnfjw(dquyji.rdaihe(512070));
      dqutim.ambcgw = dqutdt.lcnfjw(dquyji.rdaihe(512118));
      dqutim.ambcgx = dqutdt.lcnfjw(dquyji.rdaihe(512080));
    }
  }
}
