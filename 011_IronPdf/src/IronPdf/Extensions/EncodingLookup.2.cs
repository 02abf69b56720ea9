/*
 * Provides one shared object whose two GetEncoding overloads pass a code page number or an
 * encoding name straight to Encoding.GetEncoding, so an unknown number or name fails there.
 */
using System;
using System.Text;
using System.Threading;

namespace IronPdf.Extensions
{
  sealed
  class EncodingLookup
  {
    private
    EncodingLookup
    (
    )
    {
    }

    private
    static
    readonly
    Lazy<EncodingLookup>
    lazyInstance = new
    Lazy
    <
    EncodingLookup
    >
    (
    () => new EncodingLookup(),
    (
    LazyThreadSafetyMode
    )
    ctcrst
    .
    rxbajm
    (
    5
    )
    );

    public
    static
    EncodingLookup
    Instance
    {
      get
      {
        return
        instance;
      }
    }

    /// <summary>
    /// Static fields initialize in textual order, so lazyInstance must stay above this line; below
    /// it, reading Value would hit a null field.
    /// </summary>
    private
    static
    readonly
    EncodingLookup
    instance = lazyInstance.Value
    ;

    public
    Encoding
    GetEncoding
    (
    int
    codepage
    )
    {
      return
      Encoding
      .
      GetEncoding
      (
      codepage
      );
    }

    public
    Encoding
    GetEncoding
    (
    string
    name
    )
    {
      return
      Encoding
      .
      GetEncoding
      (
      name
      );
    }
  }
}
