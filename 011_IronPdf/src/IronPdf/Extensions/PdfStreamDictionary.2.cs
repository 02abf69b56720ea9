/*
 * Stream dictionary that exposes Data as the avcgin bytes of its base store and carries a public
 * Tag. Constructors that take no existing dictionary pass jqnltj either the caller's data or a new
 * array sized by pwweyq.fcnweh(0).
 */
namespace IronPdf.Extensions
{
  internal class PdfStreamDictionary : pwwelc
  {
    public pwweki Tag;

    internal PdfStreamDictionary(pwweld document)
      : base(document)
    {
      this.jqnltj(new byte[pwweyq.fcnweh(0)]);
    }

    internal PdfStreamDictionary(pwwelc dictionary)
      : base(dictionary)
    {
    }

    public PdfStreamDictionary()
    {
      this.jqnltj(new byte[pwweyq.fcnweh(0)]);
    }

    public PdfStreamDictionary(byte[] data)
    {
      this.jqnltj(data);
    }

    public byte[] Data
    {
      get
      {
        return ((pwwelc) this).ytejvy.avcgin;
      }
      set
      {
        ((pwwelc) this).ytejvy.avcgin = value;
      }
    }
  }
}
