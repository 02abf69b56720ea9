/*
 * Holds one entry built from a dquuky attribute: its name, kind, handler type and description,
 * plus a value string that callers set later. lbwuoz picks the handler type. It prefers an
 * explicit one; otherwise it maps the masked kind code to a fixed type, returns null, or throws
 * NotImplementedException for some codes. dlsjpw tests a separate group of kind bits.
 */
using System;

namespace IronPdf.Extensions {
  internal sealed class dquull
  {
    private readonly string description;
    private dquukx kind;
    private string value;
    private Type handlerType;
    private string name;

    public dquull(dquuky attribute)
    {
      this.name = attribute.oltcqx;
      // Only an exactly empty name is replaced; a null name stays null.
      if (this.name == string.Empty)
        this.name = dquyji.rdaihe(609004);
      this.handlerType = attribute.oltcqw;
      this.description = attribute.oltcqu;
      this.kind = attribute.oltcqv;
    }

    public Type lbwuoz()
    {
      if (this.handlerType != null)
        return this.handlerType;
      // Only the masked bits choose the handler, so other flag bits in kind do not change the
      // result.
      int kindCode = (int) this.kind & dquyjj.rdaihh(25);
      if (kindCode == dquyjj.rdaihh(103))
        throw new NotImplementedException(dquyji.rdaihe(609083));
      // Above the threshold code, one value throws and every other value gives null.
      if (kindCode > dquyjj.rdaihh(103))
      {
        if (kindCode == dquyjj.rdaihh(43))
          throw new NotImplementedException(dquyji.rdaihe(609057));
        return null;
      }
      // Subtracting one maps the lowest codes onto cases 0 to 15; cases 8 and 9 share dquulu, 10
      // and 15 throw, and unlisted cases give null.
      switch (kindCode - dquyjj.rdaihh(1))
      {
        case 0:
          return typeof (dquume);
        case 1:
          return typeof (dquumv);
        case 2:
          return typeof (dquulo);
        case 3:
          return typeof (dquulz);
        case 4:
          return typeof (dquumq);
        case 5:
          return typeof (dquuls);
        case 6:
          return typeof (dquums);
        case 7:
          return typeof (dquuln);
        case 8:
          return typeof (dquulu);
        case 9:
          return typeof (dquulu);
        case 10:
          throw new NotImplementedException(dquyji.rdaihe(608992));
        case 15:
          throw new NotImplementedException(dquyji.rdaihe(609047));
        default:
          return null;
      }
    }

    public bool dlsjpw
    {
      get
      {
        // True when none of the mask's bits are set in kind.
        return ((int) this.kind & dquyjj.rdaihh(2113)) == dquyjj.rdaihh(0);
      }
    }

    public string dlsjpx
    {
      get
      {
        return this.description;
      }
    }

    public dquukx dlsjpy
    {
      get
      {
        return this.kind;
      }
      set
      {
        this.kind = value;
      }
    }

    public string dlsjpz
    {
      get
      {
        return this.value;
      }
      set
      {
        this.value = value;
      }
    }

    public Type dlsjqa
    {
      get
      {
        return this.handlerType;
      }
      set
      {
        this.handlerType = value;
      }
    }

    public string dlsjqb
    {
      get
      {
        return this.name;
      }
      set
      {
        this.name = value;
      }
    }
  }
}
