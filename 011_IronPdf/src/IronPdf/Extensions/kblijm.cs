/*
 * Turns the elements it is given into writers and queues them in a kblimc, then hands that context
 * to a kblikl to produce the output. The constructor passes itself to document.qjgolq and creates
 * the first context. xfubib converts and queues elements, xfubic queues a kblijq, and xfubie
 * passes the queued context to vwfbvg and starts a new one. Margins and the two kbligz properties
 * are forwarded to context.ynu(). Each idnhrk writing overload builds a fresh kblikl from eeoxyo
 * and applies the optional kblijg entries before the final write.
 */
using System.IO;

namespace IronPdf.Extensions
{
    internal class kblijm : kbligr
    {
        /// <summary>
        /// Replaced by a new kblimc after each xfubie that runs, so later idnhrk writes use the new
        /// context and not the one that was flushed.
        /// </summary>
        private kblimc context;

        protected kblijm(kbligp document, Stream a)
            : base(document, a)
        {
            document.qjgolq(this);
            context = new kblimc();
        }

        public override bool xfubib(kblihb element)
        {
            // While eeoxyr is set, elements are turned away and nothing is queued.
            if (eeoxyr)
            {
                return kbljmm.ohbdnm(0) != 0;
            }
            kblijh[] elements = context.ynx().ooanif(element);
            // An element whose kind ooanif does not map gives an empty array and is reported as
            // not added.
            if (elements.Length == 0)
            {
                return kbljmm.ohbdnm(0) != 0;
            }
int left = elements.Length;
            for (int index = 0; index < left; ++index)
            {
                // Null entries are skipped, and the rest are queued in the order ooanif returned
                // them; for example, a spacing writer is queued before its kblijp.
                if (elements[index] != null)
                {
                    context.vwfbvf(elements[index]);
                }
            }
            return kbljmm.ohbdnm(1) != 0;
        }

        public override void xfubie()
        {
            // Acts only when eeoxyp is set: the base class runs first, then the queued context is
            // passed to vwfbvg with eeoxys and swapped for a fresh one.
            if (eeoxyp)
            {
                base.xfubie();
                context.vwfbvg(eeoxys);
                context = new kblimc();
            }
        }

        public kblime idnhrk()
        {
            return context.ynv();
        }

        public static kblijm idnhrk(kbligp document, Stream a)
        {
            return new kblijm(document, a);
        }

        public void idnhrk(Stream stream)
        {
            idnhrk(stream, (kblijg[])null);
        }

        public void idnhrk(Stream stream, kblijg[] a)
        {
            if (!eeoxyp)
            {
                throw new kbligq(kbljmn.uemyro("", 62019));
            }
            // The kblijg entries reach the writer in array order before the context is written; a
            // null array skips this step.
            kblikl writer = new kblikl(eeoxyo);
            if (a != null)
            {
int left = a.Length;
                for (int index = 0; index < left; ++index)
                {
                    writer.juyaly(a[index]);
                }
            }
            writer.juyaly(stream, context);
        }

        public void idnhrk(kblihb element, FileStream a)
        {
idnhrk(element, a, null);
        }

        public void idnhrk(kblihb element, FileStream a, kblijg[] b)
        {
// Unlike the Stream overloads, this one does not check eeoxyp before writing.
kblikl writer = new kblikl(eeoxyo);
            if ( b != null)
            {
                kblijg[] array = b;
int left = array.Length;
                for (int index = 0; index < left; ++index)
                {
kblijg option = array[index];
                    writer.juyaly(option);
                }
            }
            writer.juyaly(element, a, context);
        }

        public void idnhrk(Stream stream, kblikj a)
        {
idnhrk(stream, a, null);
        }

        public void idnhrk(Stream stream, kblikj a, kblijg[] b)
        {
            if (!eeoxyp)
            {
                throw new kbligq(kbljmn.uemyro("", 58499));
            }
kblikl writer = new kblikl(eeoxyo);
            if (b != null)
            {
                kblijg[] array = b;
int left = array.Length;
                for (int index = 0; index < left; ++index)
                {
kblijg option = array[index];
                    writer.juyaly(option);
                }
            }
            writer.juyaly(stream, context, a);
        }

        public override bool xfubic()
        {
            // Queues a kblijq directly, the same writer kblijl builds for one of the
            // generic-element key cases.
            context.vwfbvf(new kblijq(context));

            return kbljmm.ohbdnm(1) != 0;
        }

        public override void xfubif()
        {
base.xfubif();
            context.ynz();
        }

        public override void qjgolq()
        {
// Passes null to xamymq, the same setter that trihhf uses.
context.ynu().xamymq((kbligz)null);
        }

        public override void qjgolr()
        {
// Passes null to xamymr, the same setter that trihhg uses.
context.ynu().xamymr(null);
        }

        public override void qjgols()
        {
        }

        public void idnhrk(bool value)
        {
// Forwards the flag to the context's vwfbvf overload for bool.
context.vwfbvf(value);
        }

        public override bool qjgolv(float left, float a, float b, float c)
        {
// Each float is multiplied by kbljmm.zls(92), and the int cast truncates toward zero (a product of
// 36.7 is stored as 36). The four values go to fuelol, fuelom, fuelon and fuelok in argument
// order.
context.ynu().yob().fuelol((int)(left * kbljmm.zls(92)));
context.ynu().yob().fuelom((int)(a * kbljmm.zls(92)));
context.ynu().yob().fuelon((int)(b * kbljmm.zls(92)));
context.ynu().yob().fuelok((int)(c * kbljmm.zls(92)));
            return kbljmm.ohbdnm(1) != 0;
        }

        public override bool qjgolw(kblihx margins)
        {
// This overload hands the whole kblihx to fuelok instead of setting four scaled values.
context.ynu().yob().fuelok(margins);
            return kbljmm.ohbdnm(1) != 0;
        }

        public override kbligz trihhf
        {
            set
            {
context.ynu().xamymq(value);
            }
        }

        public override kbligz trihhg
        {
            set
            {
context.ynu().xamymr(value);
            }
        }

        /// <summary>
        /// Setting trihhh has no effect here.
        /// </summary>
        public override int trihhh
        {
            set
            {
            }
        }
    }
}
