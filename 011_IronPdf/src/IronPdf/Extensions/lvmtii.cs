/*
 * Converts between a dictionary of name-valued settings (an lvmtep) and a bit mask plus a
 * validated nested dictionary. The static vjqwgx reads two name-valued keys from a source, turns
 * each recognised name into a mask bit, and passes the mask through the tierpm setter, which can
 * also turn bits into nested entries. It then copies every key listed in ugykmh from the source's
 * nested dictionary through the instance vjqwgx, which keeps only values of the expected type and
 * allowed name. avtr writes the mask and the nested entries back to a target dictionary.
 */
using System;

namespace IronPdf.Extensions
{
  internal class lvmtii : lvmtiq
  {
    /// <summary>
    /// Allowed name values; vjqwgx checks a value against this array, and the tierpm setter draws
    /// values for docuno from it.
    /// </summary>
    public static readonly lvmtfm[] ugykmc;
    public static readonly lvmtfm[] ugykmd;
    public static readonly lvmtfm[] ugykme;
    public static readonly lvmtfm[] ugykmf;
    /// <summary>
    /// Allowed values for the key that vjqwgx checks in case 12; tierpm writes docuvm, one of its
    /// members, under docuyc.
    /// </summary>
    public static readonly lvmtfm[] ugykmg;
    /// <summary>
    /// Every key the nested dictionary may hold; a key's position here is the case number that the
    /// instance vjqwgx switches on.
    /// </summary>
    public static readonly lvmtfm[] ugykmh;

    /// <summary>
    /// Nested entries collected from the tierpm setter and from the instance vjqwgx; avtr writes
    /// them out only when non-empty.
    /// </summary>
    private readonly lvmtep entries = new lvmtep();

    private const int UpperMask = 16773120;

    /// <summary>
    /// Accumulated mask bits; the tierpm setter only adds bits, apart from the masking step it runs
    /// when its trigger bit is set.
    /// </summary>
    private int flags;

    /// <summary>
    /// Fills each lookup table once, before any instance is used, so that IndexOf and Contains can
    /// scan them.
    /// </summary>
    static lvmtii()
    {
      {
        lvmtfm[] values = new lvmtfm[lvmxrj.dykfqh(7)];
        values[lvmxrj.dykfqh(0)] = lvmtfm.docuth;
        values[lvmxrj.dykfqh(1)] = lvmtfm.docuyp;
        ugykmc = values;
      }

      {
        lvmtfm[] values = new lvmtfm[lvmxrj.dykfqh(7)];
        values[lvmxrj.dykfqh(0)] = lvmtfm.docuiy;
        values[lvmxrj.dykfqh(1)] = lvmtfm.docuvm;
        ugykmg = values;
      }

      {
        lvmtfm[] values = new lvmtfm[lvmxrj.dykfqh(18)];
        values[lvmxrj.dykfqh(0)] = lvmtfm.docvan;
        values[lvmxrj.dykfqh(1)] = lvmtfm.docuob;
        values[lvmxrj.dykfqh(7)] = lvmtfm.docuoc;
        ugykmd = values;
      }

      {
        lvmtfm[] values = new lvmtfm[lvmxrj.dykfqh(8)];
        values[lvmxrj.dykfqh(0)] = lvmtfm.docvdy;
        values[lvmxrj.dykfqh(1)] = lvmtfm.docvea;
        values[lvmxrj.dykfqh(7)] = lvmtfm.docvee;
        values[lvmxrj.dykfqh(18)] = lvmtfm.docvdz;
        ugykme = values;
      }

      {
        lvmtfm[] values = new lvmtfm[lvmxrj.dykfqh(32)];
        values[lvmxrj.dykfqh(0)] = lvmtfm.docuum;
        values[lvmxrj.dykfqh(1)] = lvmtfm.documk;
        values[lvmxrj.dykfqh(7)] = lvmtfm.docukb;
        values[lvmxrj.dykfqh(18)] = lvmtfm.docvdc;
        values[lvmxrj.dykfqh(8)] = lvmtfm.docuja;
        ugykmf = values;
      }

      {
        lvmtfm[] values = new lvmtfm[lvmxrj.dykfqh(82)];
        values[lvmxrj.dykfqh(0)] = lvmtfm.docurw;
        values[lvmxrj.dykfqh(1)] = lvmtfm.docurv;
        values[lvmxrj.dykfqh(7)] = lvmtfm.docurx;
        values[lvmxrj.dykfqh(18)] = lvmtfm.docupx;
        values[lvmxrj.dykfqh(8)] = lvmtfm.docukw;
        values[lvmxrj.dykfqh(32)] = lvmtfm.docunp;
        values[lvmxrj.dykfqh(30)] = lvmtfm.docuvn;
        values[lvmxrj.dykfqh(31)] = lvmtfm.docuno;
        values[lvmxrj.dykfqh(2)] = lvmtfm.docven;
        values[lvmxrj.dykfqh(29)] = lvmtfm.docveo;
        values[lvmxrj.dykfqh(13)] = lvmtfm.docuxz;
        values[lvmxrj.dykfqh(78)] = lvmtfm.docuya;
        values[lvmxrj.dykfqh(79)] = lvmtfm.docuyc;
        values[lvmxrj.dykfqh(80)] = lvmtfm.docuoa;
        values[lvmxrj.dykfqh(81)] = lvmtfm.docuxn;
        values[lvmxrj.dykfqh(61)] = lvmtfm.docuyb;
        values[lvmxrj.dykfqh(35)] = lvmtfm.docuvq;
        ugykmh = values;
      }
    }

    /// <summary>
    /// Exposes the flags as they are after any masking done by the tierpm setter.
    /// </summary>
    public int oqyeos
    {
      get
      {
        return this.flags;
      }
    }

    public int tierpm
    {
      set
      {
        // The incoming bits are ORed in first, so bits set by earlier calls are kept unless the
        // trigger test below passes.
        int bits = value;

        this.flags = this.flags | bits;

        // Without the trigger bit the setter only merges bits and writes no entries.
        if ((bits & lvmxrj.dykfqh(1796)) == 0)
          return;

        // Clears every flag bit that this mask leaves out before the bits are turned into entries.
        this.flags = lvmxrj.dykfqh(1797) & this.flags;

        // Each of these six checks stores the same lvmtdx value under its own key, and any number
        // of them can fire together.
        if ((bits & lvmxrj.dykfqh(177)) != 0)
          this.entries.dfisuc(lvmtfm.docurw, lvmtdx.docudy);

        if ((bits & lvmxrj.dykfqh(314)) != 0)
          this.entries.dfisuc(lvmtfm.docurv, lvmtdx.docudy);

        if ((bits & lvmxrj.dykfqh(219)) != 0)
          this.entries.dfisuc(lvmtfm.docurx, lvmtdx.docudy);

        if ((bits & lvmxrj.dykfqh(216)) != 0)
          this.entries.dfisuc(lvmtfm.docupx, lvmtdx.docudy);

        if ((bits & lvmxrj.dykfqh(220)) != 0)
          this.entries.dfisuc(lvmtfm.docukw, lvmtdx.docudy);

        if ((bits & lvmxrj.dykfqh(342)) != 0)
          this.entries.dfisuc(lvmtfm.docunp, lvmtdx.docudy);

        // Only the first matching bit in this chain is used, so at most one of four ugykme names
        // is stored under docuvn.
        if ((bits & lvmxrj.dykfqh(747)) != 0)
          this.entries.dfisuc(lvmtfm.docuvn, lvmtfm.docvdy);
        else if ((bits & lvmxrj.dykfqh(1393)) != 0)
          this.entries.dfisuc(lvmtfm.docuvn, lvmtfm.docvea);
        else if ((bits & lvmxrj.dykfqh(301)) != 0)
          this.entries.dfisuc(lvmtfm.docuvn, lvmtfm.docvee);
        else if ((bits & lvmxrj.dykfqh(300)) != 0)
          this.entries.dfisuc(lvmtfm.docuvn, lvmtfm.docvdz);

        // As above, the first matching bit picks a single ugykmc name for docuno.
        if ((bits & lvmxrj.dykfqh(1788)) != 0)
          this.entries.dfisuc(lvmtfm.docuno, lvmtfm.docuth);
        else if ((bits & lvmxrj.dykfqh(217)) != 0)
          this.entries.dfisuc(lvmtfm.docuno, lvmtfm.docuyp);

        if ((bits & lvmxrj.dykfqh(756)) != 0)
          this.entries.dfisuc(lvmtfm.docuyc, lvmtfm.docuvm);
      }
    }

    /// <summary>
    /// Builds an instance from a source dictionary; a missing key, or a value whose qptmss or
    /// qptmsq check fails, adds nothing.
    /// </summary>
    public static lvmtii vjqwgx(lvmtep source)
    {
      // Each of the two name keys below adds at most one bit, because each if/else chain stops at
      // its first matching name.
      int mask = lvmxrj.dykfqh(0);
      lvmtii result = new lvmtii();
      lvmtfm name;

      lvmtfr value = lvmtgh.mukimj(source.avnw(lvmtfm.docuwu));
      if (value != null && value.qptmss())
      {
        name = (lvmtfm)value;

        if (name.Equals(lvmtfm.docvao))
          mask |= lvmxrj.dykfqh(1);
        else if (name.Equals(lvmtfm.docuwe))
          mask |= lvmxrj.dykfqh(7);
        else if (name.Equals(lvmtfm.docvdf))
          mask |= lvmxrj.dykfqh(8);
        else if (name.Equals(lvmtfm.docvdg))
          mask |= lvmxrj.dykfqh(2);
        else if (name.Equals(lvmtfm.docvdh))
          mask |= lvmxrj.dykfqh(35);
        else if (name.Equals(lvmtfm.docvdi))
          mask |= lvmxrj.dykfqh(36);
      }

      value = lvmtgh.mukimj(source.avnw(lvmtfm.docuwv));
      if (value != null && value.qptmss())
      {
        name = (lvmtfm)value;

        if (name.Equals(lvmtfm.docvdy))
          mask |= lvmxrj.dykfqh(38);
        else if (name.Equals(lvmtfm.docvea))
          mask |= lvmxrj.dykfqh(43);
        else if (name.Equals(lvmtfm.docvee))
          mask |= lvmxrj.dykfqh(15);
        else if (name.Equals(lvmtfm.docuqr))
          mask |= lvmxrj.dykfqh(172);
        else if (name.Equals(lvmtfm.docvdz))
          mask |= lvmxrj.dykfqh(67);
        else if (name.Equals(lvmtfm.docvdx))
          mask |= lvmxrj.dykfqh(54);
      }

      // Applied before the nested dictionary is read, so entries taken from the source are handled
      // after those the mask produces.
      result.tierpm = mask;

      // Without a nested dictionary the result holds only the mask and whatever entries the setter
      // derived from it.
      value = lvmtgh.mukimj(source.avnw(lvmtfm.docvep));
      if (value == null || !value.qptmsq())
        return result;

      lvmtep nested = (lvmtep)value;

      // Looks up every key in ugykmh; the instance vjqwgx drops keys that are absent or hold
      // values that fail validation.
      for (int i = lvmxrj.dykfqh(0); i < ugykmh.Length; i += lvmxrj.dykfqh(1))
      {
        value = lvmtgh.mukimj(nested.avnw(ugykmh[i]));
        result.vjqwgx(ugykmh[i], value);
      }

      return result;
    }

    /// <summary>
    /// Writes state into a target: each of the three keys is removed first, so a target never keeps
    /// a stale value, and a key stays absent when no flag or entry applies.
    /// </summary>
    public void avtr(lvmtep target)
    {
      target.avof(lvmtfm.docuwu);

      // This bit-to-name chain mirrors the name-to-bit chain in the static vjqwgx, and the two
      // must change together; when several bits are set, the first in this order wins.
      if ((this.flags & lvmxrj.dykfqh(1)) != 0)
        target.dfisuc(lvmtfm.docuwu, lvmtfm.docvao);
      else if ((this.flags & lvmxrj.dykfqh(7)) != 0)
        target.dfisuc(lvmtfm.docuwu, lvmtfm.docuwe);
      else if ((this.flags & lvmxrj.dykfqh(8)) != 0)
        target.dfisuc(lvmtfm.docuwu, lvmtfm.docvdf);
      else if ((this.flags & lvmxrj.dykfqh(2)) != 0)
        target.dfisuc(lvmtfm.docuwu, lvmtfm.docvdg);
      else if ((this.flags & lvmxrj.dykfqh(35)) != 0)
        target.dfisuc(lvmtfm.docuwu, lvmtfm.docvdh);
      else if ((this.flags & lvmxrj.dykfqh(36)) != 0)
        target.dfisuc(lvmtfm.docuwu, lvmtfm.docvdi);

      target.avof(lvmtfm.docuwv);

      if ((this.flags & lvmxrj.dykfqh(38)) != 0)
        target.dfisuc(lvmtfm.docuwv, lvmtfm.docvdy);
      else if ((this.flags & lvmxrj.dykfqh(43)) != 0)
        target.dfisuc(lvmtfm.docuwv, lvmtfm.docvea);
      else if ((this.flags & lvmxrj.dykfqh(15)) != 0)
        target.dfisuc(lvmtfm.docuwv, lvmtfm.docvee);
      else if ((this.flags & lvmxrj.dykfqh(172)) != 0)
        target.dfisuc(lvmtfm.docuwv, lvmtfm.docuqr);
      else if ((this.flags & lvmxrj.dykfqh(67)) != 0)
        target.dfisuc(lvmtfm.docuwv, lvmtfm.docvdz);
      else if ((this.flags & lvmxrj.dykfqh(54)) != 0)
        target.dfisuc(lvmtfm.docuwv, lvmtfm.docvdx);

      target.avof(lvmtfm.docvep);

      // An empty nested dictionary is not written, so the key removed above stays absent.
      if (this.entries.vuteid > lvmxrj.dykfqh(0))
        target.dfisuc(lvmtfm.docvep, this.entries);
    }

    /// <summary>
    /// Stores a nested entry only if the key is in ugykmh and the value passes the check chosen by
    /// the key's position; anything else is ignored without error.
    /// </summary>
    public virtual void vjqwgx(lvmtfm key, lvmtfr value)
    {
      int index = this.IndexOf(key);

      switch (index)
      {
        case 0:
        case 1:
        case 2:
        case 3:
        case 4:
        case 5:
        case 14:
          // Cases 0 to 5 and 14 take only an lvmtdx value.
          if (!(value is lvmtdx))
            return;
          break;

        case 6:
          // Name-valued cases accept only a name found in the allowed array for that position.
          if (!(value is lvmtfm) || !this.Contains((lvmtfm)value, ugykme))
            return;
          break;

        case 7:
          if (!(value is lvmtfm) || !this.Contains((lvmtfm)value, ugykmc))
            return;
          break;

        case 8:
        case 9:
        case 10:
        case 11:
          if (!(value is lvmtfm) || !this.Contains((lvmtfm)value, ugykmf))
            return;
          break;

        case 12:
          if (!(value is lvmtfm) || !this.Contains((lvmtfm)value, ugykmg))
            return;
          break;

        case 13:
          if (!(value is lvmtfm) || !this.Contains((lvmtfm)value, ugykmd))
            return;
          break;

        case 15:
          if (!(value is lvmtdw))
            return;
          break;

        case 16:
          if (!(value is lvmtfp))
            return;
          break;

        // IndexOf returns -1 for unknown keys, which lands here, as does any position without a
        // case.
        default:
          return;
      }

      this.entries.dfisuc(key, value);
    }

    /// <summary>
    /// Returns the entries field itself, the same dictionary that avtr writes out.
    /// </summary>
    public lvmtep vjqwgx()
    {
      return this.entries;
    }

    /**
     * Returns the property name as an int.
     *
     * @param key The property.
     *
     * @return the index of the property in the property array, or -1 if there
     *         is no such property.
     */
    private int IndexOf(lvmtfm key)
    {
      // A linear scan that compares with Equals; the first match decides the position.
      for (int i = lvmxrj.dykfqh(0); i < ugykmh.Length; i += lvmxrj.dykfqh(1))
      {
        if (ugykmh[i].Equals(key))
          return i;
      }

      return -1;
    }

    /**
     * Is the specified value one of the allowed values?
     *
     * @param key The value.
     * @param allowed Allowed values.
     *
     * @return <code>true</code> if allowed, otherwise <code>false</code>.
     */
    private bool Contains(lvmtfm key, lvmtfm[] allowed)
    {
      // Stops at the first element that is equal to the key.
      for (int i = lvmxrj.dykfqh(0); i < allowed.Length; i += lvmxrj.dykfqh(1))
      {
        if (allowed[i].Equals(key))
          return lvmxrj.dykfqh(1) != 0;
      }

      return lvmxrj.dykfqh(0) != 0;
    }
  }
}
