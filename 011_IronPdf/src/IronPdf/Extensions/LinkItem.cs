/*
 * Defines a ctcqod subtype that adds a title and an address string, mirrors the base constructors
 * and reports a per-instance kind value through the xigbxr override. The address is kept as a
 * plain string, and AddressUri parses it again on every read instead of storing a Uri.
 */
namespace IronPdf.Extensions
{
  sealed
  class LinkItem
  :
  ctcqod
  {
    public
    LinkItem
    (
    )
    :
    base
    (
    ctcrst
    .
    yyc
    (
    34
    )
    )
    {
    }

    public
    LinkItem
    (
    float
    amount
    )
    :
    base
    (
    amount
    )
    {
    }

    public
    LinkItem
    (
    ctcqmv
    measure
    )
    :
    base
    (
    measure
    )
    {
    }

    public
    LinkItem
    (
    string
    text
    )
    :
    base
    (
    text
    )
    {
    }

    public
    LinkItem
    (
    ctcqod
    other
    )
    :
    base
    (
    other
    )
    {
      // The base copy runs first; title and address are copied only when other is itself a
      // LinkItem, so copying from any other ctcqod leaves both null.
      var
      source = other as LinkItem;
      if (source != null)
      {
        Title = source.title;
        Address = source.address;
      }
    }

    public
    LinkItem
    (
    string
    text,
    ctcqnb
    option
    )
    :
    base
    (
    text,
    option
    )
    {
    }

    public
    LinkItem
    (
    float
    amount,
    ctcqmv
    measure
    )
    :
    base
    (
    amount,
    measure
    )
    {
    }

    public
    LinkItem
    (
    float
    amount,
    string
    text
    )
    :
    base
    (
    amount,
    text
    )
    {
    }

    public
    LinkItem
    (
    float
    amount,
    string
    text,
    ctcqnb
    option
    )
    :
    base
    (
    amount,
    text,
    option
    )
    {
    }

    protected
    string
    title;

    public
    string
    Title
    {
      get
      {
        return
        title;
      }

      set
      {
        title = value;
      }
    }

    protected
    string
    address;

    public
    string
    Address
    {
      get
      {
        return
        address;
      }

      set
      {
        address = value;
      }
    }

    /// <summary>
    /// Set once per instance from ctcrst.rxbajm(80) and read back only through xigbxr.
    /// </summary>
    readonly
    int
    kind = ctcrst
    .
    rxbajm
    (
    80
    )
    ;

    public
    override
    int
    xigbxr
    {
      get
      {
        return
        kind;
      }
    }

    public
    System
    .
    Uri
    AddressUri
    {
      get
      {
        // A new Uri is built on every read; a null, empty or relative address makes the
        // constructor throw, and the catch turns any such failure into null, so callers must test
        // the result.
        try
        {
          return
          new
          System
          .
          Uri
          (
          address
          );
        }
        catch
        {
          return
          null;
        }
      }
    }
  }
}
