/*
 * Groups part objects into an item array, binds them to an owner context and writes them to a
 * stream between fixed byte sequences. One set of constructors builds a single entry from a
 * template, copying its size and up to three optional sub-parts, and resolves it through the
 * owner. The others copy another instance's items and resolve the pending ones, or take raw parts
 * directly. ysfxyp can later bind the items to a new owner, and ysfxyq writes a prefix, a marker
 * chosen by mode and kind, a separator, every writable item and a closing sequence. Resolution
 * errors of type curafc are swallowed, so an item may stay unresolved or null.
 */
#region

using System.IO;
using cura.fakes;
using cura.strconv;

#endregion

namespace IronPdf.Extensions
{
    internal sealed class curakb : curafl, curaht, curafw
    {
        public const int nhbmeh = 1;

        public const int nhbmei = 0;

        public const int nhbmej = 2;

        public const int nhbmek = 4;

        public const int nhbmel = 2;

        public const int nhbmem = 1;

        /// <summary>
        /// Each marker is filled once by the static constructor, and ysfxyq writes the whole array.
        /// </summary>
        private static readonly byte[] standardMarker1;

        private static readonly byte[] standardMarker0;

        private static readonly byte[] standardMarker2;

        private static readonly byte[] standardMarker4;

        private static readonly byte[] alternateMarker1;

        private static readonly byte[] alternateMarker0;

        private static readonly byte[] alternateMarker2;

        private static readonly byte[] alternateMarker4;

        /// <summary>
        /// Items can be raw curafn parts, resolved curaht objects or unresolved curagh entries, but
        /// ysfxyq writes only the curaht ones.
        /// </summary>
        private readonly object[] items;

        private curako context;

        /// <summary>
        /// ysfxyq handles only the kinds 1, 0, 2 and 4, so any other value writes no marker at all.
        /// </summary>
        private int kind;

        /// <summary>
        /// A mode of 1 selects the alternate markers, and every other value, including the default
        /// 0, selects the standard ones.
        /// </summary>
        private int mode;

        static curakb()
        {
            standardMarker1 = curafd.luifaj(curcin.empldf("", 62712));
            standardMarker0 = curafd.luifaj(curcin.empldf("", 63331));
            standardMarker2 = curafd.luifaj(curcin.empldf("", 62356));
            standardMarker4 = curafd.luifaj(curcin.empldf("", 60244));
            alternateMarker1 = curafd.luifaj(curcin.empldf("", 60431));
            alternateMarker0 = curafd.luifaj(curcin.empldf("", 61367));
            alternateMarker2 = curafd.luifaj(curcin.empldf("", 59104));
            alternateMarker4 = curafd.luifaj(curcin.empldf("", 60685));
        }

        /// <summary>
        /// Leaves kind and mode at 0. Sub-parts are added in a fixed order: uciiwg, then a curakj
        /// when txubcj is false, then uciiwe.
        /// </summary>
        protected internal curakb(curako owner, curafl template) : base(new curagi(string.Empty), false)
        {
            context = owner;
            var entry = new curagh();
            entry.pcmasp = template.uciiwf;
            if (template.uciiwg != null)
                entry.yrajwi(template.uciiwg);
            if (!template.txubcj())
                entry.yrajwi(new curakj(context));
            if (template.uciiwe != null)
                entry.yrajwi(template.uciiwe);
            try
            {
                items = new object[1];
                // Only the first object returned by exxrjo is kept. If curafc is thrown, items[0]
                // stays null and ysfxyq skips it.
                items[0] = owner.dcxpko().exxrjo(entry)[0];
                ((curaht)items[0]).ysfxyn(true);
            }
            catch (curafc)
            {
            }
        }

        protected internal curakb(curako owner, curakb other, int partKind) : base(new curagi(string.Empty), false)
        {
            context = owner;
            kind = partKind;
            // Clone copies the array, so replacing entries here leaves the other instance's items
            // unchanged. Mode is not copied and stays 0.
            items = (object[])other.dfttaj().Clone();
            var index = 0;
            while (index < items.Length)
            {
                if (items[index] is curafn)
                    try
                    {
                        // If resolution fails, the original part stays in place, and it is written
                        // later only if it is itself a curaht.
                        items[index] = context.dcxpko().exxrjo((curafn)items[index])[0];
                    }
                    catch (curafc)
                    {
                    }

                if (items[index] is curaht)
                    ((curaht)items[index]).ysfxyn(true);
                ++index;
            }
        }

        protected internal curakb(curako owner, curafl template, int partMode, int partKind) : base(new curagi(string.Empty), false)
        {
            context = owner;
            var entry = new curagh();
            entry.pcmasp = template.uciiwf;
            kind = partKind;
            mode = partMode;
            if (template.uciiwg != null)
                entry.yrajwi(template.uciiwg);
            if (!template.txubcj())
                entry.yrajwi(new curakj(context));
            if (template.uciiwe != null)
                entry.yrajwi(template.uciiwe);
            try
            {
                items = new object[1];
                // When there is no owner, the unresolved entry is stored as it is. In that case
                // ysfxyn is not called.
                if (context != null)
                {
                    items[0] = context.dcxpko().exxrjo(entry)[0];
                    ((curaht)items[0]).ysfxyn(true);
                }
                else
                {
                    items[0] = entry;
                }
            }
            catch (curafc)
            {
            }
        }

        /// <summary>
        /// Stores the parts without an owner, with kind and mode at 0, so resolving them depends on
        /// a later ysfxyp call.
        /// </summary>
        public curakb(curafn[] parts) : base(new curagi(string.Empty), false)
        {
            items = new object[parts.Length];
            var index = 0;
            while (true)
            {
                if (index >= parts.Length)
                    return;
                items[index] = parts[index];
                ++index;
            }
        }

        private object[] dfttaj()
        {
            return items;
        }

        /// <summary>
        /// Sets the size on this object and on each item of the three known types, using the field
        /// each type exposes. Items of other types are left untouched.
        /// </summary>
        public void dfttak(int size)
        {
            uciiwf = size;
            int index = 0;
            while (true)
            {
                if (index >= items.Length)
                    break;
                if (items[index] is curagh)
                    ((curagh)items[index]).pcmasp = size;
                else if (items[index] is curagr)
                    ((curagr)items[index]).adfbrz = size;
                else if (items[index] is curafq)
                    ((curafq)items[index]).syakta = size;
                ++index;
            }
        }

        public void dfttal(int partKind)
        {
            kind = partKind;
        }

        /// <summary>
        /// This method and ysfxyo have empty bodies, so calling them has no effect on this
        /// instance.
        /// </summary>
        public void ysfxyn(bool value)
        {
        }

        public void ysfxyo(bool value)
        {
        }

        /// <summary>
        /// A null owner only clears the context and leaves the items as they are.
        /// </summary>
        public void ysfxyp(curako owner)
        {
            context = owner;
            if (context != null)
            {
                var index = 0;
                while (true)
                {
                    if (index >= items.Length)
                        break;
                    try
                    {
                        // curafe items are replaced by their resolved form. Items that are already
                        // curaht are rebound recursively, so nested groups pick up the same owner.
                        if (items[index] is curafe)
                        {
                            items[index] = context.dcxpko().exxrjo((curafn)items[index])[0];
                            ((curaht)items[index]).ysfxyn(true);
                        }
                        else if (items[index] is curaht)
                        {
                            ((curaht)items[index]).ysfxyp(context);
                            ((curaht)items[index]).ysfxyn(true);
                        }
                    }
                    catch (curafc)
                    {
                    }

                    ++index;
                }
            }
        }

        public void dfttam(int partMode)
        {
            mode = partMode;
        }

        /// <summary>
        /// For example, mode 1 with kind 2 writes depync, alternateMarker2, depynb, the items and
        /// then depymz. Kind 3 writes the same sequence without a marker.
        /// </summary>
        public void ysfxyq(Stream output)
        {
            output.Write(curahw.depync, 0, curahw.depync.Length);

            if (mode == 1)
            {
                switch (kind)
                {
                    case 1:
                        output.Write(alternateMarker1, 0, alternateMarker1.Length);
                        break;
                    case 0:
                        output.Write(alternateMarker0, 0, alternateMarker0.Length);
                        break;
                    case 2:
                        output.Write(alternateMarker2, 0, alternateMarker2.Length);
                        break;
                    case 4:
                        output.Write(alternateMarker4, 0, alternateMarker4.Length);
                        break;
                }
            }
            else
            {
                switch (kind)
                {
                    case 1:
                        output.Write(standardMarker1, 0, standardMarker1.Length);
                        break;
                    case 0:
                        output.Write(standardMarker0, 0, standardMarker0.Length);
                        break;
                    case 2:
                        output.Write(standardMarker2, 0, standardMarker2.Length);
                        break;
                    case 4:
                        output.Write(standardMarker4, 0, standardMarker4.Length);
                        break;
                }
            }

            output.Write(curahw.depynb, 0, curahw.depynb.Length);
            var index = 0;
            while (true)
            {
                if (index >= items.Length)
                    break;
                // Null entries and unresolved parts fail this type test and are skipped without
                // any output.
                if (items[index] is curaht)
                    ((curaht)items[index]).ysfxyq(output);
                ++index;
            }

            // The closing sequence is written even when the item array holds nothing writable.
            output.Write(curahw.depymz, 0, curahw.depymz.Length);
        }
    }
}
