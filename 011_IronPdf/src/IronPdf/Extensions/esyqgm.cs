/*
 * Builds a two-way mapping once, in its static constructor, between ten names produced by
 * esyqgv.jnswvf and ten esyqgi key values. oymjdc answers key lookups by delegating to
 * esyqgh.wnxvng, not by reading these maps.
 */
using System.Collections;
namespace IronPdf.Extensions
{
  internal sealed class esyqgm
  {
    private static readonly IDictionary byName;
    private static readonly IDictionary byKey;
    private esyqgm()
    {
    }
    /// <summary>
    /// Adds each pair to both maps so that the two stay mirror images. Under its contract,
    /// IDictionary.Add rejects a key that is already present. A repeated name or key would
    /// therefore make the static constructor throw, and the type would then be unusable.
    /// </summary>
    private static void Register(string name, esyqei key)
    {
      byName.Add(name, key);
      byKey.Add(key, name);
    }
    static esyqgm()
    {
      byName = esypzh.ioxvdx();
      byKey = esypzh.ioxvdx();
      Register(esyqgv.jnswvf(esyylf.vnctqi(204194), esyylg.vnctql(2832)), esyqgi.vkgupw);
      Register(esyqgv.jnswvf(esyylf.vnctqi(204114), esyylg.vnctql(391)), esyqgi.vkgupc);
      Register(esyqgv.jnswvf(esyylf.vnctqi(204098), esyylg.vnctql(1117)), esyqgi.vkgupr);
      Register(esyqgv.jnswvf(esyylf.vnctqi(204146), esyylg.vnctql(2833)), esyqgi.vkgupk);
      Register(esyqgv.jnswvf(esyylf.vnctqi(204130), esyylg.vnctql(2834)), esyqgi.vkgupy);
      Register(esyqgv.jnswvf(esyylf.vnctqi(204050), esyylg.vnctql(2835)), esyqgi.vkgupe);
      Register(esyqgv.jnswvf(esyylf.vnctqi(204034), esyylg.vnctql(2701)), esyqgi.vkgupu);
      Register(esyqgv.jnswvf(esyylf.vnctqi(204082), esyylg.vnctql(2836)), esyqgi.vkgupq);
      Register(esyqgv.jnswvf(esyylf.vnctqi(204066), esyylg.vnctql(2837)), esyqgi.vkgupx);
      Register(esyqgv.jnswvf(esyylf.vnctqi(201426), esyylg.vnctql(2838)), esyqgi.vkgups);
    }
    public static esyqfr oymjdc(esyqei key)
    {
      return esyqgh.wnxvng(key);
    }
  }
}
