/*
 * Two ggbhnj iterator extensions cast a page to oqlgyz, look up a section and then an entries
 * dictionary inside it, and for each oqlhea value whose lxmvjj is an oqlgyz accepted by
 * oqldac.atxp, yield a converted value passed through an optional transform with a running index.
 * One yields Image from oqldac.aqgknh, the other byte[] from oqldac.atxs. A third overload fills a
 * list through the four-argument ggbhnj, starting at 0.
 */
namespace IronPdf.Extensions
{
    using System.Collections.Generic;
    using System.Drawing;
    
    internal static partial class oqldaf
    {
        public static List<oqlgzg> ggbhnj(string[] names, oqlgzg node)
        {
            var results = new List<oqlgzg>();
            // Results accumulate in the shared list, which is returned once this call finishes.
            oqldaf.ggbhnj(names, node, results, 0);

            return results;
        }

        public static IEnumerable<Image> ggbhnj(this oqlgzt page, System.Func<oqlgzt, int, Image, Image> transform = null)
        {
            // As this is an iterator, the check runs on the first MoveNext, not at the call.
            if (page == null)
            {
                throw new System.ArgumentNullException(oqlkwk.mkhgyn(8946), oqlkwk.mkhgyn(8937));
            }

            // A null transform becomes an identity that returns each image unchanged.
            transform = transform ?? ((source, index, image) => image);
            var imageIndex = 0;

            var section = ((oqlgyz)page).ftodrf.mykcgg(oqlkwk.mkhgyn(8905));
            if (section == null)
            {
                // A missing section or entries dictionary yields an empty sequence instead of
                // throwing.
                yield break;
            }

            var entries = section.ftodrf.mykcgg(oqlkwk.mkhgyn(8898));
            if (entries == null)
            {
                yield break;
            }

            foreach (var entry in entries.ftodrf.Values)
            {
                var reference = entry as oqlhea;
                if (reference == null)
                {
                    continue;
                }

                var target = reference.lxmvjj as oqlgyz;
                if (oqldac.atxp(target))
                {
                    // The index advances only on yields, so entries [match, non-oqlhea, match]
                    // give the transform 0 then 1.
                    yield return transform(page, imageIndex++, oqldac.aqgknh(target));
                }
            }
        }
        
        public static IEnumerable<byte[]> ggbhnj(this oqlgzt page, System.Func<oqlgzt, int, byte[], byte[]> transform = null)
        {
            if (page == null)
            {
                throw new System.ArgumentNullException(oqlkwk.mkhgyn(9013), oqlkwk.mkhgyn(9008));
            }

            transform = transform ?? ((source, index, data) => data);
            var imageIndex = 0;

            var section = ((oqlgyz)page).ftodrf.mykcgg(oqlkwk.mkhgyn(8976));
            if (section == null)
            {
                yield break;
            }

            var entries = section.ftodrf.mykcgg(oqlkwk.mkhgyn(8965));
            if (entries == null)
            {
                yield break;
            }

            foreach (var entry in entries.ftodrf.Values)
            {
                var reference = entry as oqlhea;
                if (reference == null)
                {
                    continue;
                }

                var target = reference.lxmvjj as oqlgyz;
                if (oqldac.atxp(target))
                {
                    // Same index rule as the Image overload; only the converter differs.
                    yield return transform(page, imageIndex++, oqldac.atxs(target));
                }
            }
        }
    }
}
