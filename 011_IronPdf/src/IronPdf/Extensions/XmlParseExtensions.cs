/*
 * Turns attribute collections (esytej) read from markup into layout objects: fonts, page setup,
 * numbering, tables, formatting, and sized, named or layout elements. Each public Parse method
 * builds a new object, applies only the attributes that are present, and leaves the rest at their
 * defaults. Shared steps are reused: ParseBaseElement feeds ParseNamedElement, ParseSizedElement
 * and ParseWrappedElement; ApplyStyle fills the style fields for formatting and tables;
 * ApplyLayout fills layout objects. Decimals are parsed with the invariant culture, so a dot is
 * the separator on any locale. A malformed number throws from int.Parse or float.Parse, except the
 * column count in ParseTable.
 */
using System;
using System.Collections;

namespace IronPdf.Extensions
{
    internal static class XmlParseExtensions
    {
        /// <summary>
        /// ParseFormatting and ParseTable call this last, after their own fields are set. Flag
        /// attributes are tested one by one and OR-ed into a single int, so several can be active
        /// at once.
        /// </summary>
        private static void ApplyStyle(esytgw result, esytej attributes)
        {
            string attribute = attributes[esyylf.vnctqi(551411)];
            if (attribute != null)
            {
                result.gmyrzg = float.Parse(attribute, System.Globalization.NumberFormatInfo.InvariantInfo);
            }

            // Starts from a constant base and ORs in one constant for each flag attribute that
            // esythf.nrtvhu reports as set. The combined mask then replaces gmyrza outright
            // instead of merging with its earlier value.
            int flags = esyylg.vnctql(0);
            if (esythf.nrtvhu(attributes, esyylf.vnctqi(551399)))
            {
                flags |= esyylg.vnctql(1);
            }
            if (esythf.nrtvhu(attributes, esyylf.vnctqi(551404)))
            {
                flags |= esyylg.vnctql(7);
            }
            if (esythf.nrtvhu(attributes, esyylf.vnctqi(551402)))
            {
                flags |= esyylg.vnctql(2);
            }
            if (esythf.nrtvhu(attributes, esyylf.vnctqi(551318)))
            {
                flags |= esyylg.vnctql(4);
            }
            result.gmyrza = flags;

            string red = attributes[esyylf.vnctqi(551325)];
            string green = attributes[esyylf.vnctqi(551321)];
            string blue = attributes[esyylf.vnctqi(551303)];
            // A color can be given either as separate integer components or as a single string,
            // and the component form wins if any component is present. A missing component keeps
            // the constant its variable starts with; for example, if only the first of the three
            // is given, the other two keep that starting value.
            if (red != null || green != null || blue != null)
            {
                int redValue = esyylg.vnctql(0);
                int greenValue = esyylg.vnctql(0);
                int blueValue = esyylg.vnctql(0);
                if (red != null)
                {
                    redValue = int.Parse(red);
                }
                if (green != null)
                {
                    greenValue = int.Parse(green);
                }
                if (blue != null)
                {
                    blueValue = int.Parse(blue);
                }
                result.gmyrzb = new esytfj(redValue, greenValue, blueValue);
            }
            else
            {
                // Without components, the single-string form goes through esytuw.syydgg, which
                // receives whatever the indexer returns for this attribute, null included.
                result.gmyrzb = esytuw.syydgg(attributes[esyylf.vnctqi(551308)]);
            }

            // The second color is looked up through jruojj rather than the indexer. It follows the
            // same component-or-string precedence as the first and is stored in gmyryz.
            red = attributes.jruojj(esyylf.vnctqi(551344));
            green = attributes.jruojj(esyylf.vnctqi(551358));
            blue = attributes.jruojj(esyylf.vnctqi(551334));
            attribute = attributes[esyylf.vnctqi(551341)];
            if (red != null || green != null || blue != null)
            {
                int redValue = esyylg.vnctql(0);
                int greenValue = esyylg.vnctql(0);
                int blueValue = esyylg.vnctql(0);
                if (red != null)
                {
                    redValue = int.Parse(red);
                }
                if (green != null)
                {
                    greenValue = int.Parse(green);
                }
                if (blue != null)
                {
                    blueValue = int.Parse(blue);
                }
                result.gmyryz = new esytfj(redValue, greenValue, blueValue);
                // Both ways of setting the second color return here, so the float attribute read
                // below is applied only when no second color is given in either form.
                return;
            }
            if (attribute != null)
            {
                result.gmyryz = esytuw.syydgg(attribute);
                return;
            }

            attribute = attributes[esyylf.vnctqi(551261)];
            if (attribute != null)
            {
                result.gmyrzl = float.Parse(attribute, System.Globalization.NumberFormatInfo.InvariantInfo);
            }
        }

        /// <summary>
        /// Sets up to four optional numeric attributes on a layout object. Absent attributes leave
        /// existing values untouched, which lets CloneWithLayout override only what the attributes
        /// name.
        /// </summary>
        private static void ApplyLayout(esytha result, esytej attributes)
        {
            string attribute = attributes[esyylf.vnctqi(551238)];
            if (attribute != null)
            {
                result.rvaegr = int.Parse(attribute);
            }
            attribute = attributes[esyylf.vnctqi(551242)];
            if (attribute != null)
            {
                result.rvaegn = float.Parse(attribute, System.Globalization.NumberFormatInfo.InvariantInfo);
            }
            attribute = attributes[esyylf.vnctqi(551281)];
            if (attribute != null)
            {
                result.rvaego = float.Parse(attribute, System.Globalization.NumberFormatInfo.InvariantInfo);
            }
            attribute = attributes[esyylf.vnctqi(551265)];
            if (attribute != null)
            {
                result.rvaegp = float.Parse(attribute, System.Globalization.NumberFormatInfo.InvariantInfo);
            }
        }

        /// <summary>
        /// Wraps the base element parsed from the same attributes and adds Name and cdrbgp when
        /// present. Unlike Name, cdrbgp is looked up through jruojj rather than the indexer.
        /// </summary>
        public static esytfg ParseNamedElement(esytej attributes)
        {
            esytfg result = new esytfg(ParseBaseElement(attributes));
            string attribute = attributes[esyylf.vnctqi(551186)];
            if (attribute != null)
            {
                result.Name = attribute;
            }
            attribute = attributes.jruojj(esyylf.vnctqi(551199));
            if (attribute != null)
            {
                result.cdrbgp = attribute;
            }
            return result;
        }

        /// <summary>
        /// The first two setters receive their attributes unconditionally, null included; the rest
        /// are applied only when present. ApplyStyle then fills the shared style fields on the same
        /// object.
        /// </summary>
        public static esytfk ParseFormatting(esytej attributes)
        {
            esytfk result = new esytfk();
            result.cshlps(attributes[esyylf.vnctqi(552691)]);
            result.cshlpt(attributes[esyylf.vnctqi(552647)]);
            string attribute = attributes[esyylf.vnctqi(552693)];
            if (attribute != null)
            {
                result.cshlpu(attribute);
            }
            attribute = attributes[esyylf.vnctqi(552675)];
            if (attribute != null)
            {
                result.dwsiyl = int.Parse(attribute);
            }
            attribute = attributes[esyylf.vnctqi(552683)];
            if (attribute != null)
            {
                result.dwsiyu = int.Parse(attribute);
            }
            attribute = attributes[esyylf.vnctqi(552595)];
            if (attribute != null)
            {
                result.dwsiyr = float.Parse(attribute, System.Globalization.NumberFormatInfo.InvariantInfo);
            }
            // dwsiyp is always assigned, false included, whereas dwsiys changes only when its flag
            // attribute is set.
            result.dwsiyp = esythf.nrtvhu(attributes, esyylf.vnctqi(552603));
            if (esythf.nrtvhu(attributes, esyylf.vnctqi(552578)))
            {
                result.dwsiys = esyylg.vnctql(2);
            }
            ApplyStyle(result, attributes);
            return result;
        }

        /// <summary>
        /// Starts from an esytfm built with an empty string and lets ApplyLayout set whichever
        /// layout numbers the attributes supply.
        /// </summary>
        public static esytfm ParseLayoutElement(esytej attributes)
        {
            esytfm result = new esytfm(string.Empty);
            ApplyLayout(result, attributes);
            return result;
        }

        /// <summary>
        /// Starts from the font that esytfu.petbvt derives from the same attributes, then applies
        /// each optional attribute through its setter in a fixed order.
        /// </summary>
        public static esytfn ParseFont(esytej attributes)
        {
            esytfn result = new esytfn();
            result.xsxlhu = esytfu.petbvt(attributes);
            string attribute = attributes[esyylf.vnctqi(552585)];
            if (attribute != null)
            {
                result.sghtvr(attribute);
            }
            attribute = attributes[esytfs.eiaubm];
            if (attribute != null)
            {
                result.sghtwi(attribute);
            }
            // This attribute needs a companion. A numeric companion takes priority and goes to
            // sghtwl; otherwise a text companion goes to sghtwk. With neither present, the
            // attribute is ignored.
            attribute = attributes[esytfs.eiaubn];
            if (attribute != null)
            {
                string number = attributes[esyylf.vnctqi(552631)];
                if (number != null)
                {
                    result.sghtwl(attribute, int.Parse(number));
                }
                else
                {
                    string text = attributes[esyylf.vnctqi(552636)];
                    if (text != null)
                    {
                        result.sghtwk(attribute, text);
                    }
                }
            }
            attribute = attributes[esytfs.eiaubl];
            if (attribute != null)
            {
                result.sghtwh(attribute);
            }
            // The direct value is set first. If the suffixed form below is also present, it calls
            // the same setter again and overrides it.
            attribute = attributes[esytfs.eiaubo];
            if (attribute != null)
            {
                result.sghtwp(float.Parse(attribute, System.Globalization.NumberFormatInfo.InvariantInfo));
            }
            attribute = attributes[esyylf.vnctqi(552608)];
            if (attribute != null && attribute.EndsWith(esyylf.vnctqi(552535)))
            {
                // The suffix is cut off by length and the remaining number is divided by a
                // constant. The result is then multiplied by the mmcwdf value of the font read at
                // the start, so it is relative to that font rather than absolute.
                float factor = float.Parse(attribute.Substring(esyylg.vnctql(0), attribute.Length - esyylg.vnctql(2)), System.Globalization.NumberFormatInfo.InvariantInfo) / esyylg.vnctqn(26);
                result.sghtwp(factor * result.xsxlhu.mmcwdf);
            }
            attribute = attributes[esytfs.eiaubk];
            if (attribute != null)
            {
                result.sghtwe(attribute);
            }
            // Parsed by esytuw.syydgg, the same helper ApplyStyle uses for its single-string
            // colors.
            attribute = attributes[esyylf.vnctqi(552529)];
            if (attribute != null)
            {
                result.sghtwc(esytuw.syydgg(attribute));
            }
            return result;
        }

        /// <summary>
        /// The first attribute is mandatory and selects the page setup through esytgd.oyktsi.
        /// Without it, an ArgumentException is thrown before any other attribute is read.
        /// </summary>
        public static esytgd ParsePageSetup(esytej attributes)
        {
            string attribute = attributes[esyylf.vnctqi(552513)];
            if (attribute == null)
            {
                throw new ArgumentException(esyylf.vnctqi(552525));
            }
            esytgd result = esytgd.oyktsi(attribute);

            attribute = attributes[esyylf.vnctqi(552558)];
            int flags = esyylg.vnctql(0);
            // Because of the else-if chain, at most one of the three values compared by
            // esytem.jlqcfc adds to the mask. A value that matches none of them adds nothing.
            if (attribute != null)
            {
                if (esytem.jlqcfc(esyylf.vnctqi(552468), attribute))
                {
                    flags |= esyylg.vnctql(0);
                }
                else if (esytem.jlqcfc(esyylf.vnctqi(552465), attribute))
                {
                    flags |= esyylg.vnctql(4);
                }
                else if (esytem.jlqcfc(esyylf.vnctqi(552479), attribute))
                {
                    flags |= esyylg.vnctql(3);
                }
            }
            // Two more attributes each add their own constant when esytem.jlqcfc matches them
            // against the same comparison string. The mask is assigned once, replacing xydvez.
            if (esytem.jlqcfc(esyylf.vnctqi(552454), attributes[esyylf.vnctqi(552451)]))
            {
                flags |= esyylg.vnctql(7);
            }
            if (esytem.jlqcfc(esyylf.vnctqi(552454), attributes[esyylf.vnctqi(552502)]))
            {
                flags |= esyylg.vnctql(1);
            }
            result.xydvez = flags;

            attribute = attributes[esyylf.vnctqi(552511)];
            if (attribute != null)
            {
                result.xydvfa = attribute;
            }
            // Width and height are applied together through oyktti, and only when both are
            // present. Supplying just one leaves the size chosen by oyktsi unchanged.
            string width = attributes[esyylf.vnctqi(552507)];
            string height = attributes[esyylf.vnctqi(552493)];
            if (width != null && height != null)
            {
                result.oyktti(float.Parse(width, System.Globalization.NumberFormatInfo.InvariantInfo), float.Parse(height, System.Globalization.NumberFormatInfo.InvariantInfo));
            }
            attribute = attributes[esyylf.vnctqi(552919)];
            if (attribute != null)
            {
                result.oyktte(float.Parse(attribute, System.Globalization.NumberFormatInfo.InvariantInfo));
            }
            attribute = attributes[esyylf.vnctqi(552922)];
            if (attribute != null)
            {
                result.oykttd(float.Parse(attribute, System.Globalization.NumberFormatInfo.InvariantInfo));
            }
            attribute = attributes[esyylf.vnctqi(552910)];
            if (attribute != null)
            {
                result.xydvfx = float.Parse(attribute, System.Globalization.NumberFormatInfo.InvariantInfo);
            }
            return result;
        }

        /// <summary>
        /// The five boolean fields are always assigned from esythf.nrtvhu, so the result keeps none
        /// of their constructor defaults.
        /// </summary>
        public static esytgo ParseNumbering(esytej attributes)
        {
            esytgo result = new esytgo();
            result.xogedu = esythf.nrtvhu(attributes, esyylf.vnctqi(552951));
            result.xogedr = esythf.nrtvhu(attributes, esyylf.vnctqi(552952));
            result.xogedt = esythf.nrtvhu(attributes, esyylf.vnctqi(552929));
            result.xogedm = esythf.nrtvhu(attributes, esyylf.vnctqi(552939));
            result.xogedl = esythf.nrtvhu(attributes, esyylf.vnctqi(552862));
            string attribute = attributes[esyylf.vnctqi(552834)];
            if (attribute != null)
            {
                // The conditional expression has type int. A value starting with a letter
                // therefore stores that letter's character code ("A" gives 65), and anything else
                // must parse as a whole integer; a mixed value such as "1a" throws
                // FormatException.
                char first = attribute[esyylg.vnctql(0)];
                result.xogedn = char.IsLetter(first) ? first : int.Parse(attribute);
            }
            attribute = attributes[esyylf.vnctqi(552840)];
            if (attribute != null)
            {
                // The font is built from this attribute together with the base font that
                // esytfu.petbvt derives from the same attributes.
                result.xogeds = new esytfn(attribute, esytfu.petbvt(attributes));
            }
            attribute = attributes[esyylf.vnctqi(552883)];
            if (attribute != null)
            {
                result.xogedo = float.Parse(attribute, System.Globalization.NumberFormatInfo.InvariantInfo);
            }
            attribute = attributes[esyylf.vnctqi(552867)];
            if (attribute != null)
            {
                result.xogedp = float.Parse(attribute, System.Globalization.NumberFormatInfo.InvariantInfo);
            }
            attribute = attributes[esyylf.vnctqi(552796)];
            if (attribute != null)
            {
                result.xogedz = float.Parse(attribute, System.Globalization.NumberFormatInfo.InvariantInfo);
            }
            return result;
        }

        /// <summary>
        /// Adds nothing to the sized element except the esytgp wrapper.
        /// </summary>
        public static esytgp ParseWrappedElement(esytej attributes)
        {
            return new esytgp(ParseSizedElement(attributes));
        }

        /// <summary>
        /// Extends the base element with one string setter and two optional floats.
        /// </summary>
        public static esytgu ParseSizedElement(esytej attributes)
        {
            esytgu result = new esytgu(ParseBaseElement(attributes));
            string attribute = attributes[esyylf.vnctqi(552769)];
            if (attribute != null)
            {
                result.hyejlo(attribute);
            }
            attribute = attributes[esyylf.vnctqi(552783)];
            if (attribute != null)
            {
                result.dpqvns = float.Parse(attribute, System.Globalization.NumberFormatInfo.InvariantInfo);
            }
            attribute = attributes[esyylf.vnctqi(552831)];
            if (attribute != null)
            {
                result.dpqvnt = float.Parse(attribute, System.Globalization.NumberFormatInfo.InvariantInfo);
            }
            return result;
        }

        /// <summary>
        /// Every element parser above ends up here. tqxwmc can be set twice: when both attributes
        /// are present, the second, parsed by esytuw.syydgj with a constant, overrides the first.
        /// </summary>
        public static esytgv ParseBaseElement(esytej attributes)
        {
            esytgv result = new esytgv();
            result.tqxwly = esytfu.petbvt(attributes);
            string attribute = attributes[esyylf.vnctqi(552808)];
            if (attribute != null)
            {
                result.tqxwmc = float.Parse(attribute, System.Globalization.NumberFormatInfo.InvariantInfo);
            }
            attribute = attributes[esyylf.vnctqi(552720)];
            if (attribute != null)
            {
                result.tqxwmc = esytuw.syydgj(attribute, esyylg.vnctqn(46));
            }
            // Without this attribute no font is attached, and the eiaubk attribute is then ignored
            // as well.
            attribute = attributes[esyylf.vnctqi(552708)];
            if (attribute == null)
            {
                return result;
            }
            esytfn font = new esytfn(attribute);
            if ((attribute = attributes[esytfs.eiaubk]) != null)
            {
                font.sghtwe(attribute);
            }
            result.xpuifg(font);
            return result;
        }

        /// <summary>
        /// Obtains a new esytha from source through yshnbi with an empty string, then overwrites
        /// only the layout values present in the attributes.
        /// </summary>
        public static esytha CloneWithLayout(esytha source, esytej attributes)
        {
            esytha result = source.yshnbi(string.Empty);
            ApplyLayout(result, attributes);
            return result;
        }

        /// <summary>
        /// The column layout comes from one of two attributes: a list of widths split by esytel, or
        /// a plain column count.
        /// </summary>
        public static esythe ParseTable(esytej attributes)
        {
            esythe result;
            string attribute = attributes[esyylf.vnctqi(552706)];
            if (attribute != null)
            {
                // Tokens are collected first so their count can size the table before any width is
                // parsed.
                esytel tokenizer = new esytel(attribute, esyylf.vnctqi(552713));
                ArrayList items = new ArrayList();
                while (tokenizer.mtrxha())
                {
                    items.Add(tokenizer.mtrxhb());
                }
                result = new esythe(items.Count);
                float[] widths = new float[result.uxjcnq];
                for (int index = esyylg.vnctql(0); index < items.Count; index += esyylg.vnctql(2))
                {
                    attribute = (string)items[index];
                    widths[index] = float.Parse(attribute, System.Globalization.NumberFormatInfo.InvariantInfo);
                }
                result.uxjcop = widths;
            }
            else
            {
                attribute = attributes[esyylf.vnctqi(552715)];
                // int.Parse throws on a missing attribute (ArgumentNullException) as well as on a
                // malformed one. Either case falls back to a table built from a constant count
                // instead of failing.
                try
                {
                    result = new esythe(int.Parse(attribute));
                }
                catch
                {
                    result = new esythe(esyylg.vnctql(2));
                }
            }

            // Table defaults are set before any attribute is read, so gmyrzg keeps this value
            // unless ApplyStyle finds its attribute. The nested uxjcns gets the same gmyrza
            // constant.
            result.gmyrza = esyylg.vnctql(42);
            result.gmyrzg = esyylg.vnctqn(16);
            result.uxjcns.gmyrza = esyylg.vnctql(42);
            attribute = attributes[esyylf.vnctqi(552755)];
            if (attribute != null)
            {
                result.uxjcoe = int.Parse(attribute);
            }
            attribute = attributes[esyylf.vnctqi(552737)];
            if (attribute != null)
            {
                result.lhorgo(attribute);
            }
            attribute = attributes[esyylf.vnctqi(552751)];
            if (attribute != null)
            {
                result.uxjcon = float.Parse(attribute, System.Globalization.NumberFormatInfo.InvariantInfo);
            }
            attribute = attributes[esyylf.vnctqi(552147)];
            if (attribute != null)
            {
                result.uxjcok = float.Parse(attribute, System.Globalization.NumberFormatInfo.InvariantInfo);
            }
            attribute = attributes[esyylf.vnctqi(552135)];
            if (attribute != null)
            {
                result.uxjcoj = float.Parse(attribute, System.Globalization.NumberFormatInfo.InvariantInfo);
            }
            // A value ending in the suffix is stored without it. A value without the suffix is
            // stored as is and also sets uxjcof.
            attribute = attributes[esyylf.vnctqi(552142)];
            if (attribute != null)
            {
                if (attribute.EndsWith(esyylf.vnctqi(552180)))
                {
                    result.uxjcov = float.Parse(attribute.Substring(esyylg.vnctql(0), attribute.Length - esyylg.vnctql(2)), System.Globalization.NumberFormatInfo.InvariantInfo);
                }
                else
                {
                    result.uxjcov = float.Parse(attribute, System.Globalization.NumberFormatInfo.InvariantInfo);
                    result.uxjcof = esyylg.vnctql(2) != 0;
                }
            }
            // These three flags are always assigned. ApplyStyle runs last, so the shared style
            // attributes are applied on top of the table defaults.
            result.uxjcoo = esythf.nrtvhu(attributes, esyylf.vnctqi(552182));
            result.uxjcno = esythf.nrtvhu(attributes, esyylf.vnctqi(552169));
            result.uxjcnr = esythf.nrtvhu(attributes, esyylf.vnctqi(552164));
            ApplyStyle(result, attributes);
            return result;
        }
    }
}
