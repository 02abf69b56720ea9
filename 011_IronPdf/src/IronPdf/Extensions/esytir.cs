/*
 * Builds an output element from a source object and writes it to a stream. The constructor
 * converts each visited source item into child elements, which are kept in ovfohp and shared by
 * every override. The flag and binding overrides run the base class first, then pass the same call
 * on to the stored children. ykajhq writes the fixed header fragments, the optional flag fragment
 * and border entry, and then each child's output in order.
 */
using System;
using System.Collections;
using System.IO;

namespace IronPdf.Extensions
{
    internal class esytir : esytij
    {
        /// <summary>
        /// Written only when the inherited ovfogu flag is set. It is distinct from this static
        /// array of the same name.
        /// </summary>
        public static readonly byte[] ovfogu = esytfq.qfjegd("KiAyIDAgUiAwIDUgUiBdID4+\nZW5kb2JqCg==");

        public static readonly byte[] ovfohl = esytfq.qfjegd("IC9Cb3JkZXIgWyAwIDAgMSBdIA==");

        public static readonly byte[] ovfohm = esytfq.qfjegd("NiAwIG9iago8PAovVHlwZSAvQW5ub3QKL1N1YnR5cGUgL0xpbmsKL1JlY3QgWyA=");

        public static readonly byte[] ovfohn = esytfq.qfjegd("IF0KL0RhdGEg");

        /// <summary>
        /// Stays zero when the constructor's source is null or when tqmayw() is false, so no border
        /// entry is written.
        /// </summary>
        private readonly int borderWidth;

        /// <summary>
        /// Holds child elements as plain objects; every reader casts them back to esytig.
        /// </summary>
        protected ArrayList ovfohp = new ArrayList();

        protected internal esytir(esytlb document)
            : base(document)
        {
        }

        public esytir(esytlb document, esytgv link)
            : base(document)
        {
            if (link == null)
            {
                // With no source, the element keeps an empty child list and writes only its fixed
                // fragments.
                return;
            }
            if (link.tqmayw())
            {
                // The scaled width is truncated by the int cast, not rounded.
                borderWidth = (int)(link.tqxwmc * esyylg.vnctqo(93));
            }
            else
            {
                borderWidth = esyylg.vnctql(0);
            }
            // Text items of type esytfn have their xsxlhu value replaced in place through this
            // converter, so the source object is changed as a side effect.
            esytjc converter = new esytjc(null, link.tqxwly);
            int i = esyylg.vnctql(0);
            while (true)
            {
                if (i >= link.Count)
                {
                    return;
                }
                esytga item = (esytga)link[i];
                if (item is esytfn)
                {
                    ((esytfn)item).xsxlhu = converter.jgdcwn(((esytfn)item).xsxlhu);
                }
                try
                {
                    // An esytfp thrown while converting one item skips only that item; the loop
                    // carries on with the next index.
                    esytig[] elements = document.iqoqrx().cxvwup(item);
                    for (int j = esyylg.vnctql(0); j < elements.Length; j += esyylg.vnctql(2))
                    {
                        ovfohp.Add(elements[j]);
                    }
                }
                catch (esytfp)
                {
                }
                i += esyylg.vnctql(2);
            }
        }

        public override void xxnfmc(bool value)
        {
            base.xxnfmc(value);
            for (int i = esyylg.vnctql(0); i < ovfohp.Count; i += esyylg.vnctql(2))
            {
                ((esytig)ovfohp[i]).xxnfmc(value);
            }
        }

        public override void xxnfmd(bool value)
        {
            base.xxnfmd(value);
            for (int i = esyylg.vnctql(0); i < ovfohp.Count; i += esyylg.vnctql(2))
            {
                ((esytig)ovfohp[i]).xxnfmd(value);
            }
        }

        public override void wlwrct(esytlb document)
        {
            // The base call runs first so any change it makes to ovfogs is in place before the
            // children are bound to ovfogs rather than to the parameter.
            base.wlwrct(document);
            for (int i = esyylg.vnctql(0); i < ovfohp.Count; i += esyylg.vnctql(2))
            {
                ((esytig)ovfohp[i]).wlwrct(ovfogs);
            }
        }

        public override void ykajhq(Stream output)
        {
            output.Write(ovfohm, esyylg.vnctql(0), ovfohm.Length);
            output.Write(ovfohn, esyylg.vnctql(0), ovfohn.Length);
            if (base.ovfogu)
            {
                output.Write(ovfogu, esyylg.vnctql(0), ovfogu.Length);
            }
            // The border keyword and width are written together, and only for a positive width.
            if (borderWidth > esyylg.vnctql(0))
            {
                output.Write(ovfohl, esyylg.vnctql(0), ovfohl.Length);
                byte[] bytes = jyiclm(borderWidth);
                output.Write(bytes, esyylg.vnctql(0), bytes.Length);
            }
            // Unlike the flag loops, foreach writes every stored child regardless of the stride.
            foreach (object element in ovfohp)
            {
                ((esytig)element).ykajhq(output);
            }
        }
    }
}
