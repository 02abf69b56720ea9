/*
 * Builds annotation objects and their appearance streams for a field that carries a contents
 * string and a selectable sample text. uibdnu creates the annotation, copies this object's
 * settings onto it, and calls uibdnv twice to draw one appearance with text and one without. It
 * then derives a pressed appearance from the normal one. uibdnx builds a lighter annotation with
 * the same flag and contents copying but no appearances. The fields contents, showContents and
 * sampleIndex are set through the risuy* properties and read by every builder.
 */
using System;

namespace IronPdf.Extensions
{
    internal sealed partial class vswoyw : vswoto
    {
        public const int juffdh = 1;

        public const int juffdi = 2;

        public const int juffdj = 3;

        public const int juffdk = 4;

        public const int juffdl = 5;

        public const int juffdm = 6;

        /// <summary>
        /// Filled once by the static constructor and read only by the risuyi setter, which indexes
        /// it with sampleIndex minus an offset.
        /// </summary>
        private static readonly string[] sampleTexts;

        /// <summary>
        /// Only written through risuyi, which replaces out-of-range values with a fallback; uibdnv
        /// compares it with that same fallback to decide whether to delegate to uibdnw.
        /// </summary>
        private int sampleIndex;

        private string contents;

        /// <summary>
        /// When false, every builder writes an empty string instead of contents into the
        /// annotation's text fields.
        /// </summary>
        private bool showContents;

        /// <summary>
        /// The alternate flag picks the factory (wewrkx or wewrku); only the non-alternate path
        /// copies juffcb, the juffcf flag bits and the contents.
        /// </summary>
        protected vswowh uibdnu(bool alternate)
        {
            vswowh annotation = alternate ? vswowh.wewrkx(juffck) : vswowh.wewrku(juffck);
            annotation.wewrlf(juffca, vswovd.xmpjzb);
            if (!alternate)
            {
                annotation.mdxbpy = juffcb;
                // Each flag bit of juffcf is tested on its own and forwarded through wewrle only
                // when it is set.
                if ((juffcf & vswqqf.ymnhmm(1)) != 0)
                {
                    annotation.wewrle(vswqqf.ymnhmm(1));
                }
                if ((juffcf & vswqqf.ymnhmm(6)) != 0)
                {
                    annotation.wewrle(vswqqf.ymnhmm(6));
                }
                annotation.mdxbqe = showContents ? contents : "";
            }
            // Optional settings are copied only when non-null or non-zero, so the factory's values
            // stay otherwise.
            if (juffch != null)
            {
                annotation.gspugn = juffch;
            }
            if (juffcg != 0)
            {
                annotation.gspugr = juffcg;
            }
            annotation.gspugd = new vswovi(juffcl, juffbz, new vswovu(vswqqf.ymnhmo(123)));
            // Both appearances are registered under the same key: the drawn one named by contents,
            // the bare one by the empty string.
            vswove normalAppearance = uibdnv(alternate, vswqqf.ymnhmm(1) != 0);
            vswove emptyAppearance = uibdnv(alternate, vswqqf.ymnhmm(0) != 0);
            annotation.epqynd(vswovd.xmpjyz, contents, normalAppearance);
            annotation.epqynd(vswovd.xmpjyz, "", emptyAppearance);
            annotation.gspugb = showContents ? contents : "";
            // The pressed appearance is reached through the normal appearance, so it must be built
            // after it; its fill uses juffci or a constant fallback.
            vswove pressedAppearance = (vswove)normalAppearance.urqmvi;
            pressedAppearance.rgfdvi(rhngel, juffcd);
            if (juffci != null)
            {
                pressedAppearance.rgfdwe(juffci);
            }
            else
            {
                pressedAppearance.rgfdwi(vswqqf.ymnhmo(1));
            }
            annotation.gspugf = pressedAppearance;
            if (juffby != null)
            {
                annotation.gspugm = juffby;
            }
            if (juffbx != null)
            {
                annotation.gspugl = juffbx;
            }
            // Maps juffcj, shifted by an offset, onto gspugg; case 1 leaves gspugg as the factory
            // set it.
            switch (juffcj - vswqqf.ymnhmm(1))
            {
                case 0:
                    annotation.gspugg = vswqqf.ymnhmm(5);
                    break;
                case 1:
                    break;
                case 2:
                    annotation.gspugg = vswqqf.ymnhmm(91);
                    break;
                default:
                    annotation.gspugg = vswqqf.ymnhmm(2);
                    break;
            }
            return annotation;
        }

        /// <summary>
        /// Returns a bare appearance when withText is false; otherwise draws juffch centred inside
        /// a padded, clipped box.
        /// </summary>
        public vswove uibdnv(bool alternate, bool withText)
        {
            if (alternate && sampleIndex == vswqqf.ymnhmm(6))
            {
                return uibdnw(withText);
            }
            vswove appearance = wefuhv();
            if (!withText)
            {
                return appearance;
            }
            vswotp font = rhngel;
            // For one border style the result is a fixed constant test; for any other it is true
            // only when juffbz equals a second style.
            bool doubleBorder = (juffbz == vswqqf.ymnhmm(6)) ? vswqqf.ymnhmm(1) != 0 : juffbz == vswqqf.ymnhmm(7);
            float availableHeight = juffca.hejfhv - juffcl * vswqqf.ymnhmo(28);
            float inset = juffcl;
            if (doubleBorder)
            {
                availableHeight -= juffcl * vswqqf.ymnhmo(28);
                inset *= vswqqf.ymnhmo(28);
            }
            // minimumInset starts equal to inset and Max can only raise it, so Min always returns
            // inset: padding is juffcl, or juffcl scaled by the factor for a double border.
            float minimumInset = doubleBorder ? (vswqqf.ymnhmo(28) * juffcl) : juffcl;
            minimumInset = System.Math.Max(minimumInset, vswqqf.ymnhmo(16));
            float padding = System.Math.Min(inset, minimumInset);
            float innerWidth = juffca.wkkhyn - vswqqf.ymnhmo(28) * padding;
            float innerHeight = juffca.hejfhv - vswqqf.ymnhmo(28) * padding;
            float fontSize = juffcd;
            // When fontSize matches the constant, the size is auto-fitted: a width measured at the
            // constant reference size gives innerWidth/textWidth, which is then capped by
            // availableHeight over the font's line measure.
            if (vswols.fhaium(fontSize, vswqqf.ymnhmo(1)))
            {
                float textWidth = font.ebugyo(juffch, vswqqf.ymnhmo(16));
                // A measured width that matches the constant gets a fixed size instead of dividing
                // by it.
                if (vswols.fhaium(textWidth, vswqqf.ymnhmo(1)))
                {
                    fontSize = vswqqf.ymnhmo(46);
                }
                else
                {
                    fontSize = innerWidth / textWidth;
                }
                float maximumSize = availableHeight / font.tvilgk(vswqqf.ymnhmm(1), vswqqf.ymnhmo(16));
                fontSize = System.Math.Min(fontSize, maximumSize);
            }
            // The clip rectangle is set at the padding with the inner size before any fill or
            // text, and rgfdua closes what rgfdud opened.
            appearance.rgfdud();
            appearance.rgfdtv(padding, padding, innerWidth, innerHeight);
            appearance.rgfdsh();
            appearance.rgfdtt();
            if (juffci == null)
            {
                appearance.rgfdvu();
            }
            else
            {
                appearance.rgfdwe(juffci);
            }
            appearance.rgfdse();
            appearance.rgfdvi(font, fontSize);
            // Centres the text: each offset is the leftover width or height after measuring juffch
            // at the final size, divided by the factor.
            appearance.rgfduu((juffca.wkkhyn - font.ebugyo(juffch, fontSize)) / vswqqf.ymnhmo(28), (juffca.hejfhv - font.ebugyh(juffch, fontSize)) / vswqqf.ymnhmo(28));
            appearance.rgfduz(juffch);
            appearance.rgfdtc();
            appearance.rgfdua();
            return appearance;
        }

        /// <summary>
        /// Sets contents first, then sampleIndex through its setter, which also assigns rhngey and
        /// rhnget.
        /// </summary>
        public vswoyw(vswoyo owner, vswooe context, string name, string initialContents)
          : base(owner, context, name)
        {
            risuyj = initialContents;
            risuyi = vswqqf.ymnhmm(6);
        }

        public vswowh uibdnx(bool variant, bool extraFlag)
        {
            // extraFlag adds one more flag before the same juffcb, flag-bit and contents copying
            // that uibdnu does on its non-alternate path.
            vswowh annotation = vswowh.wewrlb(juffck, variant);
            if (extraFlag)
            {
                annotation.wewrle(vswqqf.ymnhmm(1688));
            }
            annotation.mdxbpy = juffcb;
            if ((juffcf & vswqqf.ymnhmm(1)) != 0)
            {
                annotation.wewrle(vswqqf.ymnhmm(1));
            }
            if ((juffcf & vswqqf.ymnhmm(6)) != 0)
            {
                annotation.wewrle(vswqqf.ymnhmm(6));
            }
            annotation.mdxbqe = showContents ? contents : "";
            return annotation;
        }

        public bool risuyg
        {
            get
            {
                return showContents;
            }
            set
            {
                showContents = value;
            }
        }

        /// <summary>
        /// Each read builds a new annotation, with the appearances redrawn.
        /// </summary>
        public vswowh risuyh
        {
            get
            {
                return uibdnu(vswqqf.ymnhmm(0) != 0);
            }
        }

        public int risuyi
        {
            get
            {
                return sampleIndex;
            }
            set
            {
                sampleIndex = value;
                // The fallback is applied before the lookup, so the index always comes from either
                // an accepted value or the fallback; the font is reassigned on every set.
                if (sampleIndex < vswqqf.ymnhmm(1) || sampleIndex > vswqqf.ymnhmm(5))
                {
                    sampleIndex = vswqqf.ymnhmm(6);
                }
                rhngey = sampleTexts[sampleIndex - vswqqf.ymnhmm(1)];
                rhnget = vswotp.ebugxx("Microsoft Sans Serif", "Arial", vswqqf.ymnhmm(0) != 0);
            }
        }

        public string risuyj
        {
            get
            {
                return contents;
            }
            set
            {
                contents = value;
            }
        }

        public vswowh risuyk
        {
            get
            {
                return uibdnu(vswqqf.ymnhmm(1) != 0);
            }
        }

        static vswoyw()
        {
            // Elements not assigned here stay null, and two entries are empty strings.
            string[] array = new string[vswqqf.ymnhmm(5)];
            array[vswqqf.ymnhmm(0)] = "The quick brown fox ";
            array[vswqqf.ymnhmm(1)] = "This is a sample text for the Annotation ";
            array[vswqqf.ymnhmm(6)] = "This is a sample form with some fields";
            array[vswqqf.ymnhmm(7)] = "r 素新";
            array[vswqqf.ymnhmm(2)] = "";
            array[vswqqf.ymnhmm(29)] = "";
            sampleTexts = array;
        }
    }
}
