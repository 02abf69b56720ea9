/*
 * Builds a collection dictionary for a PDF. The constructor stores a view name chosen from
 * viewMode, and the properties attach the initial document name, the CollectionSchema and the
 * CollectionSort.
 */
namespace IronPdf.Extensions
{
    internal sealed class PdfCollection : vswovy
    {
        public const int Details = 0;
        public const int Tile = 1;
        public const int Hidden = 2;

        public PdfCollection(int viewMode)
          : base(vswowv.xmpkhf)
        {
            // viewMode is matched against two values from vswqqf.ymnhmm; any other value falls
            // through to vswowv.xmpkii.
            if (viewMode == vswqqf.ymnhmm(1))
            {
                this.pjhwxh(vswowv.xmplaf, vswowv.xmpkxn);
                return;
            }
            if (viewMode == vswqqf.ymnhmm(6))
            {
                this.pjhwxh(vswowv.xmplaf, vswowv.xmpkmy);
                return;
            }
            this.pjhwxh(vswowv.xmplaf, vswowv.xmpkii);
        }

        public string InitialDocument
        {
            set => this.pjhwxh(vswowv.xmpkii, new vswoyg(value, (string) null));
        }

        public CollectionSchema Schema
        {
            // The cast assumes the entry was stored through the setter, because it reads back
            // whatever sits under vswowv.xmpkvt.
            get => (CollectionSchema) this.pjhwwq(vswowv.xmpkvt);
            set => this.pjhwxh(vswowv.xmpkvt, value);
        }

        public CollectionSort Sort
        {
            set => this.pjhwxh(vswowv.xmpkwk, value);
        }
    }
}
