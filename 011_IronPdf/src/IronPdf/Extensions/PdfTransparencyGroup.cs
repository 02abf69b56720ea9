/*
 * Builds a jbyzmb whose constructor writes a fixed gcagrb value under gcagnz, with two write-only
 * flags that each add or clear one entry.
 */
namespace IronPdf.Extensions
{
    /// <summary>
    /// Dictionary describing a transparency group.
    /// </summary>
    internal sealed class PdfTransparencyGroup : jbyzmb
    {
        public PdfTransparencyGroup()
        {
            kpkkep(jbyzmy.gcagnz, jbyzmy.gcagrb);
        }

        public bool Isolated
        {
            set
            {
                // True writes jbyzlj.gcafrz under gcaggb; false calls ykt on that key instead of
                // storing a false value.
                switch (value)
                {
                    case true:
                        kpkkep(jbyzmy.gcaggb, jbyzlj.gcafrz);
                        break;
                    case false:
                        ykt(jbyzmy.gcaggb);
                        break;
                }
            }
        }

        public bool Knockout
        {
            set
            {
                // Mirrors Isolated, using the gcaghe key.
                switch (value)
                {
                    case true:
                        kpkkep(jbyzmy.gcaghe, jbyzlj.gcafrz);
                        break;
                    case false:
                        ykt(jbyzmy.gcaghe);
                        break;
                }
            }
        }
    }
}
