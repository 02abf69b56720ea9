/*
 * Models a list that is written to a stream. It holds items, which are list items (ctcqrs) or
 * nested lists of this same class, plus a set of levels, a list number and an id. The converting
 * constructor turns a source list's settings into the first level. It then turns each source
 * element into parts through the document, sets this list as the parent of nested lists and gives
 * list items that shared level. yufoxk writes the body: for each list item it writes a prefix from
 * fxdomg(stream, itemNumber, level) and then the item itself. yufoxl writes the definition and its
 * levels, then the first nested definition it finds.
 */
using System;
using System.Collections;
using System.IO;

#nullable disable
namespace IronPdf.Extensions
{
  internal sealed partial class ctcqrr : ctcqpr, ctcqpp, ctcqpo, ctcqnr
  {
    /// <summary>
    /// These values match the list types yufoxl switches on: 0 writes every level with no type tag,
    /// 1 writes the simple tag and exactly one level, and 2 writes the multi-level tag and every
    /// level.
    /// </summary>
    public const int mwyzaq = 2;
    public const int mwyzar = 0;
    public const int mwyzas = 1;
    /// <summary>
    /// Tag bytes are built once in the static constructor and written verbatim by the writers
    /// below.
    /// </summary>
    private static readonly byte[] definitionTag;
    private static readonly byte[] multiLevelListTag;
    private static readonly byte[] simpleListTag;
    private static readonly byte[] definitionIdTag;
    public static readonly byte[] mwyzbb;
    public static readonly byte[] mwyzbc;
    public static readonly byte[] mwyzbd;
    public static readonly byte[] mwyzbe;
    public static readonly byte[] mwyzbf;
    public static readonly byte[] mwyzbg;
    /// <summary>
    /// Holds list items and nested lists in output order; both writers skip entries of any other
    /// type.
    /// </summary>
    private readonly ArrayList items = new ArrayList();
    /// <summary>
    /// The converting constructor reads entry 0 after fxdomg() runs, and vjvkrv walks every entry
    /// with no null check.
    /// </summary>
    private ArrayList listLevels;
    private string name;
    private ctcqrr parentList;
    /// <summary>
    /// Stays -1 until ydy sets it; yufoxl writes it after the levels.
    /// </summary>
    private int listId = -1;
    /// <summary>
    /// Taken from document.yeq().yey(this) whenever a document is attached; it stays -1 for the
    /// parameterless constructor.
    /// </summary>
    private int listNumber = -1;
    private int listType = ctcrst.rxbajm(5);

    /// <summary>
    /// With no document the list is not registered, so listNumber stays -1 until fxdomg(ctcqsj)
    /// attaches one.
    /// </summary>
    public ctcqrr()
      : base((ctcqsj) null)
    {
      this.fxdomg();
    }

    public ctcqrr(ctcqsj document)
      : base(document)
    {
      this.fxdomg();
      this.listNumber = this.mwyyup.yeq().yey(this);
    }

    public ctcqrr(ctcqsj document, ctcqnw list)
      : base(document)
    {
      this.listId = -1;
      this.listNumber = -1;
      this.listType = ctcrst.rxbajm(5);
      this.fxdomg();
      this.items = new ArrayList();
      // Only the first level is configured from the source, and this same object is then handed to
      // every list item built below.
      ctcqrt level = (ctcqrt) this.listLevels[0];
      this.listNumber = this.mwyyup.yeq().yey(this);
      // Source values above ctcrst.yyc(12) choose the pair: if ltvgqt is above, the first value is
      // ltvgqt scaled by both factors; the second adds ltvgqr when that is also above. If only
      // ltvgqr is above, the first is 0 and the second is ltvgqr scaled. If neither is above, both
      // are 0.
      if (list.ltvgqt > ctcrst.yyc(12) && list.ltvgqr > ctcrst.yyc(12))
      {
        level.yufoxi((int) (list.ltvgqt * ctcrst.yyd(92) * ctcrst.yyd(94)));
        level.yufoxj((int) ((list.ltvgqr + list.ltvgqt) * ctcrst.yyd(92)));
      }
      else if (list.ltvgqt > ctcrst.yyc(12))
      {
        level.yufoxi((int) (list.ltvgqt * ctcrst.yyd(92) * ctcrst.yyd(94)));
        level.yufoxj((int) (list.ltvgqt * ctcrst.yyd(92)));
      }
      else if (list.ltvgqr > ctcrst.yyc(12))
      {
        level.yufoxi(0);
        level.yufoxj((int) (list.ltvgqr * ctcrst.yyd(92)));
      }
      else
      {
        level.yufoxi(0);
        level.yufoxj(0);
      }
      // These two are set whatever branch ran above, scaled by the same ctcrst.yyd(92) factor.
      level.yufoxq((int) (list.ltvgqs * ctcrst.yyd(92)));
      level.yufoxr((int) ((list.ltvgqt + list.ltvgqr) * ctcrst.yyd(92)));
      level.yufoxh();
      level.yufoxi(false);
      // Picks the style that the item-prefix writer switches on; the last branch instead gives the
      // level text and the style ctcrst.rxbajm(274), which makes prefixes be written as that text.
      if (list is ctcqog)
      {
        if (list.ltvgqu)
          level.yufoxp(ctcrst.rxbajm(28));
        else
          level.yufoxp(ctcrst.rxbajm(2));
      }
      else if (list.ltvgqv)
        level.yufoxp(1);
      else if (list.ltvgqt)
      {
        if (list.ltvgqu)
          level.yufoxp(ctcrst.rxbajm(6));
        else
          level.yufoxp(ctcrst.rxbajm(5));
      }
      else
      {
        level.yufoxh(string.Concat(list.ltvgqs, list.ltvgqs != null ? list.ltvgqs.enuxdh : null, list.ltvgqr));
        level.yufoxp(ctcrst.rxbajm(274));
      }
      // Each source element yields zero or more parts, which are appended to items in order.
      for (int index = 0; index < list.ltvgqr.Count; ++index)
      {
        // A ctcqmx thrown here abandons only the current element; parts already added for it stay
        // in items.
        try
        {
          ctcqni element = (ctcqni) list.ltvgqr[index];
          // Elements whose xigbxr matches ctcrst.rxbajm(16) are rewrapped as ctcqnx, so the check
          // below treats them as one.
          if (element.xigbxr == ctcrst.rxbajm(16))
            element = (ctcqni) new ctcqnx((ctcqmv) element);
          if (element is ctcqnx)
            level.yufoxh(((ctcqoc) (ctcqnx) element).ilajlj);
          ctcqpo[] parts = document.yet().xrbquj(element);
          for (int partIndex = 0; partIndex < parts.Length; ++partIndex)
          {
            ctcqpo part = parts[partIndex];
            if (part is ctcqrr)
              ((ctcqrr) part).fxdomg(this);
            else if (part is ctcqrs)
              ((ctcqrs) part).slfgop(level);
            // These level calls run once per part, so each part overwrites what the previous part
            // set.
            level.yufoxi(new ctcqqk(this.mwyyup, new ctcqnb(ctcrst.rxbajm(5), ctcrst.yyc(120), 0, new ctcqmr(0, 0, 0))));
            // For a non-empty enuxdh that does not start with a newline, only its first character
            // is passed; for example, "*abc" gives "*". Empty or newline-led text falls to the
            // next branch, which passes uvhkdc alone. With no uvhkdc, a fresh ctcqnb is used.
            if (list.ltvgqs != null && list.ltvgqs.uvhkdc != null && !list.ltvgqs.enuxdh.StartsWith("\n") && list.ltvgqs.enuxdh.Length > 0)
            {
              level.yufoxh(list.ltvgqs.uvhkdc);
              level.yufoxh(list.ltvgqs.enuxdh.Substring(0, 1));
            }
            else if (list.ltvgqs != null && list.ltvgqs.uvhkdc != null)
            {
              level.yufoxh(list.ltvgqs.uvhkdc);
            }
            else
            {
              level.yufoxh(new ctcqnb(ctcrst.rxbajm(6), ctcrst.yyc(120), 0, new ctcqmr(0, 0, 0)));
            }
            this.items.Add((object) part);
          }
        }
        catch (ctcqmx)
        {
        }
      }
    }

    /// <summary>
    /// Writes mwyzbd and then listNumber; yufoxk calls this before the first item and again after
    /// each nested list.
    /// </summary>
    protected void fxdomg(Stream stream)
    {
      stream.Write(ctcqrr.mwyzbd, 0, ctcqrr.mwyzbd.Length);
      byte[] bytes = this.lyuied(this.listNumber);
      stream.Write(bytes, 0, bytes.Length);
    }

    /// <summary>
    /// Writes one item's prefix: the wrapping tags, a number from yee() for text-style levels or
    /// yei() otherwise, the level's own output, then the text or the formatted item number.
    /// </summary>
    protected void fxdomg(Stream stream, int itemNumber, ctcqrt level)
    {
      stream.Write(ctcqpr.mwyyuo, 0, ctcqpr.mwyyuo.Length);
      stream.Write(ctcqrr.mwyzbf, 0, ctcqrr.mwyzbf.Length);
      stream.Write(ctcqpz.mwyyvj, 0, ctcqpz.mwyyvj.Length);
      // The extra mwyyur tag appears only while mwyyur is set.
      if (this.mwyyur)
        stream.Write(ctcqpz.mwyyur, 0, ctcqpz.mwyyur.Length);
      stream.Write(ctcqql.mwyzam, 0, ctcqql.mwyzam.Length);
      byte[] fontBytes;
      if (level.yufoxp() == ctcrst.rxbajm(274))
        fontBytes = this.lyuied(level.yee().dppwpp());
      else
        fontBytes = this.lyuied(level.yei().dppwpp());
      stream.Write(fontBytes, 0, fontBytes.Length);
      level.yufoxi(stream);
      stream.Write(ctcqpr.mwyyun, 0, ctcqpr.mwyyun.Length);
      if (level.yufoxp() == ctcrst.rxbajm(274))
      {
        this.mwyyup.uldfqr(stream, level.yed(), true, false);
      }
      else
      {
        byte[] numberBytes = null;
        // Subtracting 1 maps styles 1 to 5 onto cases 0 to 4. Style 1 writes itemNumber through
        // lyuied, and styles 2 to 5 convert it through ctcrcr or ctcrcs first. Any other style
        // writes no number, but mwyzbe is still written.
        switch (level.yufoxp() - 1)
        {
          case 0:
            numberBytes = this.lyuied(itemNumber);
            break;
          case 1:
            numberBytes = ctcqmy.ybh(ctcrcr.caxnjt(itemNumber));
            break;
          case 2:
            numberBytes = ctcqmy.ybh(ctcrcr.caxnjr(itemNumber));
            break;
          case 3:
            numberBytes = ctcqmy.ybh(ctcrcs.sucwoj(itemNumber));
            break;
          case 4:
            numberBytes = ctcqmy.ybh(ctcrcs.sucwoh(itemNumber));
            break;
        }
        if (numberBytes != null)
          stream.Write(numberBytes, 0, numberBytes.Length);
        stream.Write(ctcqrr.mwyzbe, 0, ctcqrr.mwyzbe.Length);
      }
      stream.Write(ctcqrr.mwyzbg, 0, ctcqrr.mwyzbg.Length);
      stream.Write(ctcqpr.mwyyul, 0, ctcqpr.mwyyul.Length);
    }

    /// <summary>
    /// Recurses through nested lists, calling slfgop() on every list item; yufoxk triggers this
    /// when an item's level reports yufoxm() of 0.
    /// </summary>
    protected internal void fxdomh()
    {
      int index = 0;
      while (index < this.items.Count)
      {
        if (this.items[index] is ctcqrr)
          ((ctcqrr) this.items[index]).fxdomh();
        else if (this.items[index] is ctcqrs)
          ((ctcqrs) this.items[index]).slfgop();
        ++index;
      }
    }

    public int ydu()
    {
      return this.listId;
    }

    /// <summary>
    /// Returns null when no levels exist; an index out of range throws from ArrayList.
    /// </summary>
    public ctcqrt fxdomg(int index)
    {
      if (this.listLevels != null)
        return (ctcqrt) this.listLevels[index];
      return (ctcqrt) null;
    }

    public int ydx()
    {
      return this.listNumber;
    }

    public int fxdomi()
    {
      return this.listType;
    }

    public string ydv()
    {
      return this.name;
    }

    public ctcqrr ydw()
    {
      return this.parentList;
    }

    /// <summary>
    /// Re-registers with the new document, replacing listNumber with what yey returns.
    /// </summary>
    public void fxdomg(ctcqsj document)
    {
      this.mwyyup = document;
      this.listNumber = this.mwyyup.yeq().yey(this);
    }

    public void ydy(int id)
    {
      this.listId = id;
    }

    /// <summary>
    /// Pushes the value to this element and then to every item, including nested lists.
    /// </summary>
    public override void vjvkru(bool value)
    {
      base.vjvkru(value);
      int index = 0;
      while (index < this.items.Count)
      {
        ((ctcqpo) this.items[index]).vjvkru(value);
        ++index;
      }
    }

    /// <summary>
    /// Unlike vjvkru, this also pushes the value to every level.
    /// </summary>
    public override void vjvkrv(bool value)
    {
      base.vjvkrv(value);
      int index1 = 0;
      while (index1 < this.items.Count)
      {
        ((ctcqpo) this.items[index1]).vjvkrv(value);
        ++index1;
      }
      int index = 0;
      while (index < this.listLevels.Count)
      {
        ((ctcqrt) this.listLevels[index]).vjvkrv(value);
        ++index;
      }
    }

    public void fxdomh(int number)
    {
      this.listNumber = number;
    }

    /// <summary>
    /// Accepts only 0, 1 and ctcrst.rxbajm(5); any other value throws ArgumentException and leaves
    /// listType unchanged.
    /// </summary>
    public void fxdomi(int type)
    {
      if (type != 0 && type != 1 && type != ctcrst.rxbajm(5))
        throw new ArgumentException(ctcrsw.rxbajm("", 62742));
      this.listType = type;
    }

    public void fxdomg(string value)
    {
      this.name = value;
    }

    public void fxdomg(ctcqrr parent)
    {
      this.parentList = parent;
    }

    /// <summary>
    /// Writes the list body; the outer wrapping tags are written only when mwyyur is false.
    /// </summary>
    public override void yufoxk(Stream stream)
    {
      if (!this.mwyyur)
        stream.Write(ctcqpr.mwyyuo, 0, ctcqpr.mwyyuo.Length);
      // Only list items are counted, so nested lists take no number: items [item, list, item] are
      // numbered 1 and 2.
      int itemNumber = 0;
      if (this.items != null)
      {
        for (int index = 0; index < this.items.Count; ++index)
        {
          ctcqpr item = (ctcqpr) this.items[index];
          if (item is ctcqrs)
          {
            ++itemNumber;
            ctcqrs listItem = (ctcqrs) item;
            ctcqrt level = listItem.yea();
            if (level.yufoxm() == 0)
              this.fxdomh();
            // The level's stream output and the number tag come only when entry 0 is a list item;
            // a list that starts with a nested list skips them.
            if (index == 0)
            {
              level.yufoxj(stream);
              this.fxdomg(stream);
            }
            this.fxdomg(stream, itemNumber, level);
            listItem.yufoxk(stream);
            // The mwyyvg separator is left out only after the last item, when mwyyur is set and
            // the level style is 0 or below.
            if (index < this.items.Count - 1 || !this.mwyyur || level.yufoxp() > 0)
              stream.Write(ctcqpy.mwyyvg, 0, ctcqpy.mwyyvg.Length);
            this.mwyyup.uldfqr(stream);
          }
          else if (item is ctcqrr)
          {
            ((ctcqrr) item).yufoxk(stream);
            // After a nested list, this list's number tag is written again so later items continue
            // in this list.
            this.fxdomg(stream);
            this.mwyyup.uldfqr(stream);
          }
        }
      }
      if (!this.mwyyur)
      {
        stream.Write(ctcqpr.mwyyul, 0, ctcqpr.mwyyul.Length);
        stream.Write(ctcqpz.mwyyvj, 0, ctcqpz.mwyyvj.Length);
      }
    }

    /// <summary>
    /// Writes the definition: tags, the document's yeu() value, the type-dependent levels, listId,
    /// then at most one nested definition.
    /// </summary>
    public void yufoxl(Stream stream)
    {
      stream.Write(ctcqpr.mwyyuo, 0, ctcqpr.mwyyuo.Length);
      stream.Write(ctcqrr.definitionTag, 0, ctcqrr.definitionTag.Length);
      stream.Write(ctcqrr.definitionIdTag, 0, ctcqrr.definitionIdTag.Length);
      byte[] randomBytes = this.lyuied(this.mwyyup.yeu());
      stream.Write(randomBytes, 0, randomBytes.Length);
      int levelCount = -1;
      // A listType outside 0 to 2 leaves levelCount at -1, so no levels are written.
      switch (this.listType)
      {
        case 0:
          levelCount = this.listLevels.Count;
          break;
        case 1:
          stream.Write(ctcqrr.simpleListTag, 0, ctcqrr.simpleListTag.Length);
          byte[] oneBytes = this.lyuied(1);
          stream.Write(oneBytes, 0, oneBytes.Length);
          levelCount = 1;
          break;
        case 2:
          stream.Write(ctcqrr.multiLevelListTag, 0, ctcqrr.multiLevelListTag.Length);
          levelCount = this.listLevels.Count;
          break;
      }
      this.mwyyup.uldfqr(stream);
      for (int index = 0; index < levelCount; ++index)
      {
        ((ctcqrt) this.listLevels[index]).yufoxl(stream);
        this.mwyyup.uldfqr(stream);
      }
      stream.Write(ctcqrr.mwyzbb, 0, ctcqrr.mwyzbb.Length);
      byte[] idBytes = this.lyuied(this.listId);
      stream.Write(idBytes, 0, idBytes.Length);
      stream.Write(ctcqpr.mwyyul, 0, ctcqpr.mwyyul.Length);
      this.mwyyup.uldfqr(stream);
      // The first nested list found, or the first list item whose slfgop(stream) returns true,
      // ends the method after its own output.
      if (this.items == null)
        return;
      for (int index = 0; index < this.items.Count; ++index)
      {
        ctcqpr item = (ctcqpr) this.items[index];
        if (item is ctcqrr)
        {
          ((ctcqrr) item).yufoxl(stream);
          return;
        }
        if (item is ctcqrs && ((ctcqrs) item).slfgop(stream))
          return;
      }
    }

    /// <summary>
    /// Each tag array is built once from its string through ctcqmy.ybh.
    /// </summary>
    static ctcqrr()
    {
      ctcqrr.definitionTag = ctcqmy.ybh("7cb896576a9af4116d23204c1d56a9");
      ctcqrr.multiLevelListTag = ctcqmy.ybh("26818f97789044194e474258166687");
      ctcqrr.simpleListTag = ctcqmy.ybh("f4bb8c73b931b945cb");
      ctcqrr.definitionIdTag = ctcqmy.ybh("f5aa9cc78c3e850d271d536c5181d655");
      ctcqrr.mwyzbb = ctcqmy.ybh(nameof (mwyzbb));
      ctcqrr.mwyzbc = ctcqmy.ybh("8fb3f351764af311c5555f3a064f");
      ctcqrr.mwyzbd = ctcqmy.ybh("a0b0a3cf");
      ctcqrr.mwyzbe = ctcqmy.ybh("f5aa9cc79213c70f0b9c7c5d4f88c90f04aaf10bfbbe75d9aa0bd70dabff6fbc8e82f0a97257");
      ctcqrr.mwyzbf = ctcqmy.ybh("7cb550b19c8c011f4c4b");
      ctcqrr.mwyzbg = ctcqmy.ybh("f5aa9cc792f2811e0aeb67140f99820762c7ab05d7b77cd3e62ec22b849df2a0f597bcd61f01b9e2a85d59332078");
    }
  }
}
