/*
 * Wraps one ctcqvy built for a ctcqyo document and hands out a reference to it on demand. Three
 * Create overloads fill its entries: one from sample bytes, one that combines other PdfFunction
 * objects, and one from a code string. The two overloads that build a ctcqyf call ivcixj with
 * document.lhfrrg. Reference registers the dictionary with the document through rlymnj only on
 * first access and keeps the result.
 */
namespace IronPdf.Extensions
{
  internal sealed class PdfFunction
  {
    protected ctcqvy dictionary;
    protected ctcqwp reference;
    protected ctcqyo document;

    protected PdfFunction(ctcqyo document)
    {
      this.document = document;
    }

    /// <summary>
    /// The first read calls rlymnj and caches oiysvw, so later reads return the same object and
    /// never register the dictionary a second time.
    /// </summary>
    internal ctcqwp Reference
    {
      get
      {
        if (this.reference == null)
          this.reference = this.document.rlymnj(this.dictionary).oiysvw;
        return this.reference;
      }
    }

    public static PdfFunction Create(ctcqyo document, float[] domain, float[] range, int[] size, int bitsPerSample, int order, float[] encode, float[] decode, byte[] samples)
    {
      PdfFunction function = new PdfFunction(document);
      function.dictionary = new ctcqyf(samples);
      ((ctcqyf)function.dictionary).ivcixj(document.lhfrrg);
      function.dictionary.qrhfix(ctcqwv.iptely, (ctcqxa) new ctcqwy(ctcrst.rxbajm(0)));
      function.dictionary.qrhfix(ctcqwv.ipteiz, (ctcqxa) new ctcqvf(domain));
      function.dictionary.qrhfix(ctcqwv.iptetu, (ctcqxa) new ctcqvf(range));
      function.dictionary.qrhfix(ctcqwv.iptevt, (ctcqxa) new ctcqvf(size));
      function.dictionary.qrhfix(ctcqwv.iptefa, (ctcqxa) new ctcqwy(bitsPerSample));
      // order is written only when it differs from ctcrst.rxbajm(1); encode and decode are
      // optional and are left out when null.
      if (order != ctcrst.rxbajm(1))
        function.dictionary.qrhfix(ctcqwv.ipterp, (ctcqxa) new ctcqwy(order));
      if (encode != null)
        function.dictionary.qrhfix(ctcqwv.iptejr, (ctcqxa) new ctcqvf(encode));
      if (decode != null)
        function.dictionary.qrhfix(ctcqwv.iptehz, (ctcqxa) new ctcqvf(decode));
      return function;
    }

    public static PdfFunction Create(ctcqyo document, float[] domain, float[] range, PdfFunction[] functions, float[] bounds, float[] encode)
    {
      PdfFunction function = new PdfFunction(document);
      function.dictionary = new ctcqvy();
      function.dictionary.qrhfix(ctcqwv.iptely, (ctcqxa) new ctcqwy(ctcrst.rxbajm(6)));
      function.dictionary.qrhfix(ctcqwv.ipteiz, (ctcqxa) new ctcqvf(domain));
      if (range != null)
        function.dictionary.qrhfix(ctcqwv.iptetu, (ctcqxa) new ctcqvf(range));
      ctcqvf references = new ctcqvf();
      // Reading Reference on each child registers any child that has no reference yet, so every
      // child is registered before the parent; a null array or null element throws
      // NullReferenceException here.
      for (int index = ctcrst.rxbajm(0); index < functions.Length; index += ctcrst.rxbajm(1))
        references.uputqb((ctcqxa) functions[index].Reference);
      function.dictionary.qrhfix(ctcqwv.iptelx, (ctcqxa) references);
      function.dictionary.qrhfix(ctcqwv.iptefj, (ctcqxa) new ctcqvf(bounds));
      function.dictionary.qrhfix(ctcqwv.iptejr, (ctcqxa) new ctcqvf(encode));
      return function;
    }

    public static PdfFunction Create(ctcqyo document, float[] domain, float[] range, string code)
    {
      // The byte cast keeps only the low 8 bits of each char, so 'A' becomes 65, and U+0141 (321)
      // also becomes 65; a null code throws on code.Length.
      byte[] numArray = new byte[code.Length];
      for (int index = ctcrst.rxbajm(0); index < numArray.Length; index += ctcrst.rxbajm(1))
        numArray[index] = (byte) code[index];
      PdfFunction function = new PdfFunction(document)
      {
        dictionary = new ctcqyf(numArray)
      };
      ((ctcqyf)function.dictionary).ivcixj(document.lhfrrg);
      // Unlike the sampled overload, this one writes no order, encode or decode entries, only the
      // type value, domain and range.
      function.dictionary.qrhfix(ctcqwv.iptely, (ctcqxa) new ctcqwy(ctcrst.rxbajm(2)));
      function.dictionary.qrhfix(ctcqwv.ipteiz, (ctcqxa) new ctcqvf(domain));
      function.dictionary.qrhfix(ctcqwv.iptetu, (ctcqxa) new ctcqvf(range));
      return function;
    }
  }
}
