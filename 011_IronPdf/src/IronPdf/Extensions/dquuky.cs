/*
 * Attribute that carries a name, a dquukx kind, an optional handler Type and a description, all of
 * which dquull copies when it builds an entry.
 */
using System;

namespace IronPdf.Extensions {
  internal sealed class dquuky : Attribute
  {
    private dquukx kind;
    private string description;
    private Type handlerType;
    /// <summary>
    /// Used as the name when the parameterless constructor runs; dquull swaps an exactly empty name
    /// for its own default.
    /// </summary>
    private string name = dquyji.rdaihe(609016);

    public dquuky()
    {
    }

    public dquuky(dquukx kind)
    {
      this.name = dquyji.rdaihe(609020);
      this.oltcqv = kind;
    }

    public dquuky(string name, dquukx kind)
    {
      // Overwritten at once by the name parameter below.
      this.name = dquyji.rdaihe(609008);
      this.name = name;
      this.oltcqv = kind;
    }

    public dquuky(dquukx kind, Type handlerType)
    {
      this.name = dquyji.rdaihe(609012);
      this.oltcqv = kind;
      // A non-null handler type makes dquull.lbwuoz return it instead of deriving one from the
      // kind.
      this.handlerType = handlerType;
    }

    public dquuky(string name, dquukx kind, Type handlerType)
    {
      this.name = name;
      this.oltcqv = kind;
      this.handlerType = handlerType;
    }

    public string oltcqu
    {
      get
      {
        return this.description;
      }
      set
      {
        this.description = value;
      }
    }

    public dquukx oltcqv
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

    public Type oltcqw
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

    public string oltcqx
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
