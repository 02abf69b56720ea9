/*
 * Builds a list of esypwn records from the items of a looked-up esypuz source and stores it on
 * nxhiwl under the "Screen" key. xsrarp resolves the source, AddEntries walks source.xkmoch, and
 * WriteEntry copies each item's skwxce data into nested esypwn objects: tags, selector, organize
 * values, appearances, extend appearances and buttons. Each appearance, extension and button write
 * is bracketed by BeginAll and EndAll over that item's sovhyi list. Flags on the esypvg settings
 * decide whether names, boxes and parameters are written, and WriteParameters filters parameters
 * by owner name and an optional allow list.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using IronPdf;

namespace IronPdf.Extensions
{
    internal sealed class esypuo : esypuj
    {
        /// <summary>
        /// Kept from the constructor; WriteEntry reads the flags dnlhtt and dnlhtu, and
        /// WriteParameters reads the allow list dnlhtw.
        /// </summary>
        private esypvg settings;

        /// <summary>
        /// Assigned only in xsrarp, just before AddEntries runs; AddEntries reads it without a null
        /// check.
        /// </summary>
        private esypuz source;

        public esypuo(esypwn root, esypvg options)
            : base(root)
        {
            settings = options;
        }

        /// <summary>
        /// When the lookup returns null, the method returns before anything is written, so no
        /// "Screen" key is added, not even an empty list, and source keeps its earlier value.
        /// </summary>
        public override void xsrarp()
        {
            List<esypwn> entries = new List<esypwn>();
            esypuz found = (esypuz)esyptv.rjsewu.wanohq(typeof(esypuz));
            if (found == null)
            {
                return;
            }
            // Must be set before AddEntries, which enumerates source.xkmoch through this field.
            source = found;
            AddEntries(entries);
            nxhiwl.kieort("Screen", entries);
        }

        private void AddEntries(List<esypwn> entries)
        {
            using (IEnumerator<esypve> enumerator = source.xkmoch.GetEnumerator())
            {
                while (enumerator.MoveNext())
                {
                    esypve current = enumerator.Current;
                    esypwn entry = new esypwn();
                    // Failures are handled per item. A throwing item goes to pmxral and is left
                    // out, because entry is only added after WriteEntry returns, so its partial
                    // writes are dropped. The remaining items are still processed.
                    try
                    {
                        WriteEntry(entry, current);
                        entries.Add(entry);
                    }
                    catch (Exception ex)
                    {
                        pmxral(ex);
                    }
                }
            }
        }

        private void WriteEntry(esypwn target, esypve entry)
        {
            // A null skwxce returns at once, but AddEntries still adds the target, so the item
            // appears as an empty record.
            if (entry.skwxce == null)
            {
                return;
            }
            esypsv data = entry.skwxce;
            target.kieors("BBox", data.qyrcuj);
            target.kieorv("Type", data.qyrcuh);
            target.kieorv("SourceStatic", data.qyrcug);
            target.kieors(esyqgv.jnswvf(esyylf.vnctqi(85151), esyylg.vnctql(1509)), (object)data.qyrcui);
            // The "Tags" key is written only for a non-null list with at least one string;
            // otherwise it is absent.
            if (data.qyrcun != null && data.qyrcun.Count > 0)
            {
                esypwm tags = new esypwm();
                foreach (string item in data.qyrcun)
                {
                    tags.Add(item);
                }
                target.kieort("Tags", tags);
            }
            esyptr selector = data.qyrcul;
            if (selector != null)
            {
                esypwn selectorData = new esypwn();
                selectorData.kieors("Horizontal", selector.wckdjn);
                selectorData.kieors("Vertical", selector.wckdjp);
                selectorData.kieors("Name", selector.Name);
                selectorData.kieors("SelectedLocation", selector.wckdjm);
                target.kieort("ComponentSelector", selectorData);
            }
            esypuc organize = data.qyrcum;
            if (organize != null)
            {
                esypwn organizeData = new esypwn();
                organizeData.kieors("Name", organize.Name);
                organizeData.kieors("Primary", organize.fglwds);
                organizeData.kieors("Secondary", organize.fglwdr);
                target.kieort("Organize", organizeData);
            }
            ICollection<esypvr> collection = data.qyrcur;
            if (collection.Count > 0)
            {
                List<esypwn> list2 = new List<esypwn>();
                foreach (esypvr item in collection)
                {
                    esypwn appearance = new esypwn();
                    // EndAll runs in the finally block, so every nuvkpr call made here is matched
                    // by a nuvkps call even when a write throws. The exception then reaches the
                    // catch in AddEntries.
                    BeginAll(item.sovhyi);
                    try
                    {
                        appearance.kieors("SourceStatic", item.sovhyj);
                        // With dnlhtt false, an appearance record holds only SourceStatic.
                        if (settings.dnlhtt)
                        {
                            appearance.kieort("Name", item.Name);
                            appearance.kieors("BBox", (object)item.sovhyk);
                            WriteParameters(appearance, item.Name, entry.skwxci);
                        }
                    }
                    finally
                    {
                        EndAll(item.sovhyi);
                    }
                    list2.Add(appearance);
                }
                if (list2.Count > 0)
                {
                    target.kieort("ComponentAppearances", list2);
                }
            }
            ICollection<esypsm> qyrcup = data.qyrcup;
            if (qyrcup != null && qyrcup.Count > 0)
            {
                List<esypwn> list3 = new List<esypwn>();
                foreach (esypsm item2 in qyrcup)
                {
                    esypwn extension = new esypwn();
                    BeginAll(item2.sovhyi);
                    try
                    {
                        extension.kieors("SourceStatic", item2.sovhyj);
                        extension.kieort("Name", item2.Name);
                        extension.kieors("BBox", (object)item2.sovhyk);
                        // Extensions always get Name and BBox; dnlhtt controls only their
                        // parameters.
                        if (settings.dnlhtt)
                        {
                            WriteParameters(extension, item2.Name, entry.skwxcg);
                        }
                    }
                    finally
                    {
                        EndAll(item2.sovhyi);
                    }
                    list3.Add(extension);
                }
                if (list3.Count > 0)
                {
                    target.kieort("ExtendAppearance", list3);
                }
            }
            ICollection<esypsn> qyrcuq = data.qyrcuq;
            // A null or empty button list returns early. Only the "Buttons" key is skipped, since
            // nothing else follows.
            if (qyrcuq == null)
            {
                return;
            }
            if (qyrcuq.Count <= 0)
            {
                return;
            }
            List<esypwk> list4 = new List<esypwk>();
            foreach (esypsn item3 in qyrcuq)
            {
                esypwn button = new esypwn();
                BeginAll(item3.sovhyi);
                try
                {
                    button.kieors("SourceStatic", item3.sovhyj);
                    button.kieort("Name", item3.Name);
                    button.kieort("Rotation", esypxj.jaedvz(item3.cafbrl, esyylg.vnctql(72)));
                    // Button parameters depend on dnlhtu, not the dnlhtt flag used for appearances
                    // and extensions.
                    if (settings.dnlhtu)
                    {
                        WriteParameters(button, item3.Name, entry.skwxch);
                    }
                }
                finally
                {
                    EndAll(item3.sovhyi);
                }
                // The list is typed as esypwk, so each button record is cast when added.
                list4.Add((esypwk)button);
            }
            if (list4.Count > 0)
            {
                target.kieort("Buttons", list4);
            }
        }

        /// <summary>
        /// Writes the entries of parameters whose key belongs to name, optionally narrowed by the
        /// settings allow list, as a "Parameters" list on target. An empty dictionary returns at
        /// once and writes nothing.
        /// </summary>
        private void WriteParameters(esypwn target, string name, IDictionary<esypvd, esypvc> parameters)
        {
            if (parameters.Count == 0)
            {
                return;
            }
            // The allow list is copied from settings.dnlhtw. When it is null or empty, no second
            // filter is applied and every parameter owned by name is kept.
            List<string> list = new List<string>();
            if (settings.dnlhtw != null)
            {
                list.AddRange(settings.dnlhtw);
            }
            List<esypwn> list2 = new List<esypwn>();
            foreach (KeyValuePair<esypvd, esypvc> item in parameters)
            {
                esypvd key = item.Key;
                // Example: with name "A" and allow list ["x"], a key with lswmsp "A" and lswmsq
                // "y" is skipped by the second check. A key with lswmsp "B" is skipped here.
                if (key.lswmsp != name)
                {
                    continue;
                }
                if (list.Count > 0 && !list.Contains(key.lswmsq))
                {
                    continue;
                }
                esypvc value = item.Value;
                esypwn parameter = new esypwn();
                WriteParameter(parameter, value);
                list2.Add(parameter);
            }
            // The "Parameters" key is added only when at least one entry passed both filters.
            if (list2.Count > 0)
            {
                target.kieort("Parameters", list2);
            }
        }

        private void WriteParameter(esypwn target, esypvc parameter)
        {
            target.kieort("Border", parameter.hanhng);
            target.kieort("Width", (object)parameter.hanhnh);
            target.kieort("Style", (object)parameter.hanhni);
            target.kieors("Color", (object)parameter.hanhnk);
            target.kieors(esyqgv.jnswvf(esyylf.vnctqi(82644), esyylg.vnctql(1524)), (object)parameter.hanhnj);
        }

        /// <summary>
        /// Calls nuvkpr on every item that is an esypvp and ignores all other items. WriteEntry
        /// pairs each call with EndAll over the same sequence.
        /// </summary>
        private void BeginAll(IEnumerable<esyptf> items)
        {
            using (IEnumerator<esyptf> enumerator = items.GetEnumerator())
            {
                while (enumerator.MoveNext())
                {
                    esyptf current = enumerator.Current;
                    esypvp esypvp = current as esypvp;
                    if (esypvp != null)
                    {
                        esypvp.nuvkpr();
                    }
                }
            }
        }

        /// <summary>
        /// Mirrors BeginAll by calling nuvkps on the same esypvp items. WriteEntry calls it from
        /// finally blocks.
        /// </summary>
        private void EndAll(IEnumerable<esyptf> items)
        {
            using (IEnumerator<esyptf> enumerator = items.GetEnumerator())
            {
                while (enumerator.MoveNext())
                {
                    esyptf current = enumerator.Current;
                    esypvp esypvp = current as esypvp;
                    if (esypvp != null)
                    {
                        esypvp.nuvkps();
                    }
                }
            }
        }
    }
}
