/*
 * Collects converted content items into one vswosj and serializes them. The constructor registers
 * the writer with its owner through tuqvxp and starts an empty vswosj. wnywum converts each
 * incoming element with the converter from hlsdor and appends the results, while the other
 * overrides forward settings to objects reached through hlsdoo. The output methods build a vswoqs
 * from gprbuz, register any extras and hand it the collected content; tuqvyd instead flushes the
 * content to gprbvd and replaces it with a fresh vswosj.
 */
using System.IO;

namespace IronPdf.Extensions
{
    internal sealed class vswopt : vswomy
    {
        private vswosj content;

        /// <summary>
        /// The constructor is protected, so instances come from the static oydgaq factory.
        /// </summary>
        protected vswopt(vswomw owner, Stream stream) : base(owner, stream)
        {
            owner.tuqvxp(this);
            content = new vswosj();
        }

        public override bool wnywum(vswoni element)
        {
            // Once gprbvc is set, every element is refused without being converted.
            if (gprbvc)
            {
                return vswqqf.ymnhmm(0) != 0;
            }
            vswopo[] items = content.hlsdor().nwbxvi(element);
            if (items.Length == 0)
            {
                return vswqqf.ymnhmm(0) != 0;
            }
            for (int index = vswqqf.ymnhmm(0); index < items.Length; index += vswqqf.ymnhmm(1))
            {
                // Null entries are skipped, so only real items reach hlsdol.
                if (items[index] != null)
                {
                    content.hlsdol(items[index]);
                }
            }
            return vswqqf.ymnhmm(1) != 0;
        }

        public override void tuqvyd()
        {
            // Nothing happens unless gprbva is set. The base call runs first, then the content is
            // written to gprbvd and replaced, so items added afterwards go into a new vswosj.
            if (!gprbva)
            {
                return;
            }
            base.tuqvyd();
            content.hlsdow(gprbvd);
            content = new vswosj();
        }

        public vswosl oydgap() { return content.hlsdop(); }

        public static vswopt oydgaq(vswomw owner, Stream stream) { return new vswopt(owner, stream); }

        public void oydgar(Stream stream) { oydgas(stream, null); }

        public void oydgas(Stream stream, vswopn[] extras)
        {
            // Like tuqvyd, this requires gprbva; otherwise it throws vswomx before any writer is
            // created.
            if (!gprbva)
            {
                throw new vswomx(vswqqi.ymnhmw("", 62737));
            }
            vswoqs writer = new vswoqs(gprbuz);
            // Extras are registered on the writer in array order before anything is written; a
            // null array means there are none.
            if (extras != null)
            {
                for (int index = vswqqf.ymnhmm(0); index < extras.Length; index += vswqqf.ymnhmm(1))
                {
                    writer.qkxkra(extras[index]);
                }
            }
            writer.qkxkrs(stream, content);
        }

        public void oydgat(vswoni element, FileStream file) { oydgau(element, file, null); }

        /// <summary>
        /// Unlike oydgas and oydgaw, this path has no gprbva check, and it passes the element and
        /// the file to the writer along with the content.
        /// </summary>
        public void oydgau(vswoni element, FileStream file, vswopn[] extras)
        {
            vswoqs writer = new vswoqs(gprbuz);
            if (extras != null)
            {
                for (int index = vswqqf.ymnhmm(0); index < extras.Length; index += vswqqf.ymnhmm(1))
                {
                    writer.qkxkra(extras[index]);
                }
            }
            writer.qkxkrt(element, file, content);
        }

        public void oydgav(Stream stream, vswoqq mode) { oydgaw(stream, mode, null); }

        public void oydgaw(Stream stream, vswoqq mode, vswopn[] extras)
        {
            if (!gprbva)
            {
                throw new vswomx(vswqqi.ymnhmw("", 62278));
            }
            vswoqs writer = new vswoqs(gprbuz);
            if (extras != null)
            {
                for (int index = vswqqf.ymnhmm(0); index < extras.Length; index += vswqqf.ymnhmm(1))
                {
                    writer.qkxkra(extras[index]);
                }
            }
            writer.qkxkru(stream, content, mode);
        }

        public override bool tuqvye()
        {
            // Appends a vswopx built on the current content, the same item type the converter
            // creates for one of the gjynqb keys.
            content.hlsdol(new vswopx(content));
            return vswqqf.ymnhmm(1) != 0;
        }

        public override void tuqvyf()
        {
            base.tuqvyf();
            // The base runs first, then hlsdot is called on the content.
            content.hlsdot();
        }

        /// <summary>
        /// Passes null to the same call that the pyyyrm setter forwards its value to.
        /// </summary>
        public override void tuqvyg() { content.hlsdoo().gyjued(null); }

        /// <summary>
        /// Passes null to the same call that the pyyyrn setter forwards its value to.
        /// </summary>
        public override void tuqvyh() { content.hlsdoo().gyjuee(null); }

        public override void tuqvyi() { }

        public void oydgax(bool value) { content.hlsdov(value); }

        public override bool tuqvyl(float first, float second, float third, float fourth)
        {
            // Each float is multiplied by vswqqf.ymnhmp(94) and truncated toward zero by the int
            // cast. The mapping is not in parameter order: first goes to kwchtb, fourth to kwchta,
            // second to kwchtc and third to kwchtd.
            content.hlsdoo().gyjuea().kwchtb((int)(first * vswqqf.ymnhmp(94)));
            content.hlsdoo().gyjuea().kwchta((int)(fourth * vswqqf.ymnhmp(94)));
            content.hlsdoo().gyjuea().kwchtc((int)(second * vswqqf.ymnhmp(94)));
            content.hlsdoo().gyjuea().kwchtd((int)(third * vswqqf.ymnhmp(94)));
            return vswqqf.ymnhmm(1) != 0;
        }

        public override bool tuqvym(vswooe mode)
        {
            content.hlsdoo().gyjuea().kwchtf(mode);
            return vswqqf.ymnhmm(1) != 0;
        }

        public override vswong pyyyrm { set { content.hlsdoo().gyjued(value); } }

        public override vswong pyyyrn { set { content.hlsdoo().gyjuee(value); } }

        /// <summary>
        /// Any value assigned here is discarded.
        /// </summary>
        public override int pyyyro { set { } }
    }
}
