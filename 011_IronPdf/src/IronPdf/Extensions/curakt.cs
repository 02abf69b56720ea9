using System.Collections;
using System.IO;

namespace IronPdf.Extensions {
  /// <summary>
  ///   Represents resources for a page or other content.
  ///   This dictionary should be treated as read-only.To associate
  ///   resources with a content stream,create a resource dictionary
  ///   and set its value into the stream dictionary's Resources
  ///   entry.
  ///   7.8.3 Resource dictionaries
  /// </summary>
  internal sealed class curakt : curahw {
    private static readonly byte[] HeaderName = curafd.luifaj(curcin.empldf("ØÙßØÜÙß", 59430));

    private static readonly byte[] ExtraEntryName = curafd.luifaj(curcin.empldf("ÛÛÝÜß×ÝÝÝ×ÚØ×Ö×Ü×Ü×Ü×Ü×Ü", 61004));

    private readonly ArrayList elements;

    public curakt(curako owner) : base(owner) => elements = new ArrayList();

    public void wadvki(curaks element) => elements.Add(element);

    public override void ysfxyq(Stream stream) {
      byte[] bytes;
      stream.Write(depync, curcik.emplcv(0), depync.Length);
      stream.Write(HeaderName, curcik.emplcv(0), HeaderName.Length);
      for (int index = curcik.emplcv(0); index < elements.Count; index += curcik.emplcv(1)) {
        ((curaks)elements[index]).ysfxyq(stream);
      }

      if (depynd.dcxpkm().lrxwwo()) {
        stream.Write(depync, curcik.emplcv(0), depync.Length);
        stream.Write(ExtraEntryName, curcik.emplcv(0), ExtraEntryName.Length);
        stream.Write(depynb, curcik.emplcv(0), depynb.Length);
        stream.Write(bytes = depynd.dcxpkm().lrxwwh(), curcik.emplcv(0), bytes.Length);
        stream.Write(depymz, curcik.emplcv(0), depymz.Length);
      }

      stream.Write(depymz, curcik.emplcv(0), depymz.Length);
      depynd.dcxpkr(stream);
    }
  }
}
