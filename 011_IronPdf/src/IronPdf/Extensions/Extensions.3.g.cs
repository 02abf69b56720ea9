using IronPdf.Extensions;
using System;
using System.Runtime.CompilerServices;

namespace IronPdf.Extensions
{
  internal static class mumafy
  {
    public static mumafo fyytmx(string path)
    {
      using (var streamReader = new global::System.IO.StreamReader((global::System.IO.Stream) global::System.IO.File.OpenRead(path)))
        return mumafy.LoadKey((global::System.IO.TextReader) streamReader);
    }

    public static mumafo fyytmy(global::System.IO.Stream stream)
    {
      using (var streamReader = new global::System.IO.StreamReader(stream))
        return mumafy.LoadKey((global::System.IO.TextReader) streamReader);
    }

    private static mumafo LoadKey(global::System.IO.TextReader source)
    {
      var reader = new mumafx(source);
      mumanh keyPair = null;
      object item = reader.bufcqj();
      mumang key = null;
      while (item != null)
      {
        if (item is mumang)
        {
          key = (mumang) item;
        }
        else if (item is mumanh)
        {
          keyPair = (mumanh) item;
          break;
        }

        item = reader.bufcqj();
      }

      if (keyPair != null)
      {
        object partOne = keyPair.nkhgdi;
        object partTwo = keyPair.nkhgdj;
        if (partTwo is mumaot && partOne is mumaou)
        {
          var encoder = new mumajs();
          var secondKey = (mumaot) partTwo;
          string secondText = encoder.woqiyl(secondKey.unghrj.gcpguw());
          var firstKey = (mumaou) partOne;
          return mumaek.hbaylr(encoder.woqiyl(firstKey.mbwfrb.ckpqyw()), secondText);
        }

        if (partTwo is mumaoo)
          return new mumaen(new mumaen.cboxaf((mumaoo) partTwo));
        if (partOne is mumaon)
          return new mumaen(new mumaen.cboxaf((mumaon) partOne));
        throw new NotSupportedException(mumats.wuqmqs(mumfwt.eyypbu("", 58490), mumfwq.eyypbk(476)));
      }

      if (key == null)
        throw new InvalidOperationException(mumats.wuqmqs(mumfwt.eyypbu("", 62135), mumfwq.eyypbk(475)));

      object singleKey = key;
      if (singleKey is mumaou)
      {
        var encoder = new mumajs();
        var publicKey = (mumaou) singleKey;
        return mumaek.hbaylr(encoder.woqiyl(publicKey.mbwfrb.ckpqyw()), (string) null);
      }

      if (singleKey is mumaon)
        return new mumaen(new mumaen.cboxaf((mumaon) singleKey));
      throw new NotSupportedException(mumats.wuqmqs(mumfwt.eyypbu("", 58490), mumfwq.eyypbk(476)));
    }
  }
}
