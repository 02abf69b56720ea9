/*
 * Defines a checkable form field that keeps a checked state, an on value and a style, and turns
 * them into annotation objects with drawn appearances. Reading Annotation or ChildAnnotation calls
 * CreateAnnotation, which copies the field's settings onto a new lmbtkp. CreateAnnotation then
 * gets an on stream and an off stream from CreateAppearance and registers them, keyed by the on
 * value and by a fixed off name. CreateAppearance either hands off to CreateCircleAppearance or
 * draws the vlworh text inside the border inset. CreateFieldDictionary builds a separate field
 * entry with the same name, flag and value rules.
 */
using System;

namespace IronPdf.Extensions
{
    internal class lmbtne : lmbthw
    {
        public const int Style1 = 1;

        public const int Style2 = 2;

        public const int Style3 = 3;

        public const int Style4 = 4;

        public const int Style5 = 5;

        public const int Style6 = 6;

        /// <summary>
        /// Filled by the static constructor; no member shown here reads it.
        /// </summary>
        private static readonly string[] styleCodes;

        /// <summary>
        /// Set only by the constructor, from lmbyhb.ykscjw(7), not from a parameter;
        /// CreateAppearance compares it with that same value to pick the circle drawing for child
        /// annotations.
        /// </summary>
        private int style;

        private string onValue;

        private bool isChecked;

        public bool IsChecked
        {
            get { return isChecked; }
            set { isChecked = value; }
        }

        public int Style => style;

        /// <summary>
        /// Neither property caches: each read runs CreateAnnotation again and builds a new
        /// annotation with new appearance streams.
        /// </summary>
        public lmbtkp Annotation =>
            CreateAnnotation(lmbyhb.ykscjw(0) != 0);

        public lmbtkp ChildAnnotation =>
            CreateAnnotation(lmbyhb.ykscjw(1) != 0);

        public string OnValue
        {
            get { return onValue; }
            set { onValue = value; }
        }

        public lmbtne(lmbtmw document, lmbtcm rectangle, string name, string value) : base(document, rectangle, name)
        {
            OnValue = value;
            style = lmbyhb.ykscjw(7);
        }

        /// <summary>
        /// Builds an annotation through vnwkin when isChild is set and through vnwkim otherwise;
        /// only the non-child path copies ojvmmp, the two vlworf flag bits and the selected value.
        /// </summary>
        protected lmbtkp CreateAnnotation(bool isChild)
        {
            lmbtkp annotation;
            if (isChild)
            {
                annotation = lmbtkp.vnwkin(vlwork);
            }
            else
            {
                annotation = lmbtkp.vnwkim(vlwork);
            }

            annotation.vnwkim(vlwora, lmbtjl.qaupqk);
            if (!isChild)
            {
                annotation.ojvmmp = vlworb;
                if ((vlworf & lmbyhb.ykscjw(1)) != 0)
                {
                    annotation.vnwkim(lmbyhb.ykscjw(1));
                }

                if ((vlworf & lmbyhb.ykscjw(7)) != 0)
                {
                    annotation.vnwkim(lmbyhb.ykscjw(7));
                }

                // An unchecked field reports the same fixed off name that keys the off appearance
                // registered below.
                annotation.ojvmms = isChecked ? onValue : lmbyha.ykscjw(315337);
            }

            if (vlworh != null)
            {
                annotation.hlkcox = vlworh;
            }

            if (vlworg != 0)
            {
                annotation.hlkcow = vlworg;
            }

            annotation.hlkcov = new lmbtjq(vlworl, vlwoqz, new lmbtkc(lmbyhb.aybz(122)));

            // Both streams come from CreateAppearance; the off stream from its !isOn path has
            // nothing drawn on it unless the circle path is taken.
            lmbtjm onAppearance = CreateAppearance(isChild, lmbyhb.ykscjw(1) != 0);
            lmbtjm offAppearance = CreateAppearance(isChild, lmbyhb.ykscjw(0) != 0);
            annotation.fhouov(lmbtjl.qaupqi, onValue, onAppearance);
            annotation.fhouov(lmbtjl.qaupqi, lmbyha.ykscjw(315337), offAppearance);
            annotation.hlkcov = isChecked ? onValue : lmbyha.ykscjw(315337);

            // The default appearance is taken from the on stream's xmupax, so it reuses that
            // stream's setup and then sets its own font and size.
            lmbtjm defaultAppearance = (lmbtjm)onAppearance.xmupax;
            defaultAppearance.wbojvh(ihxemz, vlword);
            if (vlwori != null)
            {
                defaultAppearance.wbojvk(vlwori);
            }
            else
            {
                // With no vlwori set, the fallback njxmyp(aybz(12)) is used instead of a fill from
                // vlwori.
                defaultAppearance.njxmyp(lmbyhb.aybz(12));
            }

            annotation.hlkcov = defaultAppearance;
            if (vlwoqy != null)
            {
                annotation.hlkcox = vlwoqy;
            }

            if (vlwoqx != null)
            {
                annotation.hlkcow = vlwoqx;
            }

            // Case 1, where vlworj is one above ykscjw(1), leaves hlkcov as set above; every other
            // value outside cases 0 and 2 falls to the default.
            switch (vlworj - lmbyhb.ykscjw(1))
            {
                case 0:
                    annotation.hlkcov = lmbyhb.ykscjw(30);
                    break;
                case 1:
                    break;
                case 2:
                    annotation.hlkcov = lmbyhb.ykscjw(95);
                    break;
                default:
                    annotation.hlkcov = lmbyhb.ykscjw(8);
                    break;
            }

            return annotation;
        }

        /// <summary>
        /// The off state returns the stream from vysdlg with nothing drawn, unless the circle path
        /// applies.
        /// </summary>
        public lmbtjm CreateAppearance(bool isChild, bool isOn)
        {
            if (isChild && style == lmbyhb.ykscjw(7))
            {
                return CreateCircleAppearance(isOn);
            }

            lmbtjm stream = vysdlg();
            if (!isOn)
            {
                return stream;
            }

            lmbthx font = ihxemz;
            // With the two border kinds matched here, availableHeight loses vlworl * aybz(27) a
            // second time and the border offset is scaled by aybz(27).
            bool doubleBorder = vlwoqz == lmbyhb.ykscjw(7) || vlwoqz == lmbyhb.ykscjw(18);
            float availableHeight = vlwora.cdkcmh - vlworl * lmbyhb.aybz(27);
            float borderOffset = vlworl;
            if (doubleBorder)
            {
                availableHeight -= vlworl * lmbyhb.aybz(27);
                borderOffset *= lmbyhb.aybz(27);
            }

            float padding = doubleBorder ? (lmbyhb.aybz(27) * vlworl) : vlworl;
            // Padding is never allowed below aybz(15), and the inset uses whichever of the border
            // offset and the padding is smaller.
            padding = Math.Max(padding, lmbyhb.aybz(15));
            float inset = Math.Min(borderOffset, padding);
            float innerWidth = vlwora.hisony - lmbyhb.aybz(27) * inset;
            float innerHeight = vlwora.cdkcmh - lmbyhb.aybz(27) * inset;
            float fontSize = vlword;
            // Only when fontSize matches aybz(12) under nrabke is it computed: the width of vlworh
            // at size aybz(15) scales the size to innerWidth, with aybz(45) as the fallback when
            // that width matches aybz(12). The result is then capped by the height limit.
            if (lmbtaa.nrabke(fontSize, lmbyhb.aybz(12)))
            {
                float symbolWidth = font.dxtqgi(vlworh, lmbyhb.aybz(15));
                fontSize = lmbtaa.nrabke(symbolWidth, lmbyhb.aybz(12)) ? lmbyhb.aybz(45) : (innerWidth / symbolWidth);
                float heightLimit = availableHeight / font.xosgoy(lmbyhb.ykscjw(1), lmbyhb.aybz(15));
                fontSize = Math.Min(fontSize, heightLimit);
            }

            stream.dtsakr();
            // The inset rectangle passed here is the same inset and inner size computed above, so
            // the drawing stays inside the border.
            stream.dtsakj(inset, inset, innerWidth, innerHeight);
            stream.dtsaiv();
            stream.dtsakh();
            if (vlwori != null)
            {
                stream.wbojvk(vlwori);
            }
            else
            {
                stream.njxmyi();
            }

            stream.dtsais();
            stream.wbojvh(font, fontSize);
            // The text origin on each axis is the leftover space, box size minus text size at the
            // chosen font size, divided by aybz(27).
            stream.dtsali((vlwora.hisony - font.dxtqgi(vlworh, fontSize)) / lmbyhb.aybz(27), (vlwora.cdkcmh - font.dxtqgg(vlworh, fontSize)) / lmbyhb.aybz(27));
            stream.dtsaln(vlworh);
            stream.dtsajq();
            stream.dtsako();
            return stream;
        }

        /// <summary>
        /// The stream is sized to the field rectangle; for three vlworg values a vwnjcf call with
        /// the rectangle's width or height is applied before the circle is measured.
        /// </summary>
        public lmbtjm CreateCircleAppearance(bool isOn)
        {
            lmbtjm stream = lmbtjm.rttmbz(vlwork, vlwora.hisony, vlwora.cdkcmh);
            int rotation = vlworg;
            if (rotation == lmbyhb.ykscjw(57))
            {
                stream.vwnjcf(lmbyhb.aybz(12), lmbyhb.aybz(15), lmbyhb.aybz(44), lmbyhb.aybz(12), vlwora.cdkcmh, lmbyhb.aybz(12));
            }
            else if (rotation == lmbyhb.ykscjw(75))
            {
                stream.vwnjcf(lmbyhb.aybz(44), lmbyhb.aybz(12), lmbyhb.aybz(12), lmbyhb.aybz(44), vlwora.hisony, vlwora.cdkcmh);
            }
            else if (rotation == lmbyhb.ykscjw(76))
            {
                stream.vwnjcf(lmbyhb.aybz(12), lmbyhb.aybz(44), lmbyhb.aybz(15), lmbyhb.aybz(12), lmbyhb.aybz(12), vlwora.hisony);
            }

            // The box comes from the stream's jtunpc after any vwnjcf call, so the centre and
            // radius use those dimensions.
            lmbtcm box = new lmbtcm(stream.jtunpc);
            float centerX = box.hisony / lmbyhb.aybz(27);
            float centerY = box.cdkcmh / lmbyhb.aybz(27);
            // The border width is taken off the shorter side, so the circle's border stays inside
            // the box.
            float radius = (Math.Min(box.hisony, box.cdkcmh) - vlworl) / lmbyhb.aybz(27);
            // A radius at or below aybz(12) returns the stream with no background, border or mark.
            if (radius <= lmbyhb.aybz(12))
            {
                return stream;
            }

            if (vlwoqx != null)
            {
                stream.wbojvk(vlwoqx);
                // The background circle reaches vlworl / aybz(27) beyond the border radius.
                stream.dtsaiu(centerX, centerY, radius + vlworl / lmbyhb.aybz(27));
                stream.dtsaju();
            }

            // The border is stroked only when it has a width above aybz(12) and a vlwoqy value.
            if (vlworl > lmbyhb.aybz(12) && vlwoqy != null)
            {
                stream.dtsald(vlworl);
                stream.wbojvl(vlwoqy);
                stream.dtsaiu(centerX, centerY, radius);
                stream.dtsals();
            }

            if (isOn)
            {
                if (vlwori == null)
                {
                    stream.njxmyi();
                }
                else
                {
                    stream.wbojvk(vlwori);
                }

                // The checked mark is a filled circle whose radius is the border radius divided by
                // aybz(27).
                stream.dtsaiu(centerX, centerY, radius / lmbyhb.aybz(27));
                stream.dtsaju();
            }

            return stream;
        }

        /// <summary>
        /// Repeats the non-child rules of CreateAnnotation on an entry from vnwkim, adding the
        /// ykscjw(1786) flag only when addEntry is set; its unchecked value uses a different fixed
        /// string from the annotation's.
        /// </summary>
        public lmbtkp CreateFieldDictionary(bool isChild, bool addEntry)
        {
            var field = lmbtkp.vnwkim(vlwork, isChild);
            if (addEntry)
            {
                field.vnwkim(lmbyhb.ykscjw(1786));
            }

            field.ojvmmp = vlworb;
            if ((vlworf & lmbyhb.ykscjw(1)) != 0)
            {
                field.vnwkim(lmbyhb.ykscjw(1));
            }

            if ((vlworf & lmbyhb.ykscjw(7)) != 0)
            {
                field.vnwkim(lmbyhb.ykscjw(7));
            }

            field.ojvmms = isChecked ? onValue : lmbyha.ykscjw(315333);
            return field;
        }

        static lmbtne()
        {
            // Builds an array of ykscjw(30) slots, makes six assignments into it and keeps it in
            // styleCodes.
            string[] array = new string[lmbyhb.ykscjw(30)];
            array[lmbyhb.ykscjw(0)] = lmbyha.ykscjw(315181);
            array[lmbyhb.ykscjw(1)] = lmbyha.ykscjw(315179);
            array[lmbyhb.ykscjw(7)] = lmbyha.ykscjw(315177);
            array[lmbyhb.ykscjw(18)] = lmbyha.ykscjw(315175);
            array[lmbyhb.ykscjw(8)] = lmbyha.ykscjw(315173);
            array[lmbyhb.ykscjw(32)] = lmbyha.ykscjw(315171);
            styleCodes = array;
        }
    }
}
