/*
 * Lays out one list entry as a group: an optional label element plus the elements converted from
 * the entry's items, all moved by the entry's offsets. Construction fills ovfohr and ovfohq,
 * optionally inserts a text element built from label text, and then calls ShiftBy once. Nested
 * entries are shifted recursively with their parent's indent added. ykajhq writes a shared prefix,
 * then the label, then the children.
 */
using System;
using System.Collections;
using System.IO;
using System.Text;

namespace IronPdf.Extensions
{
    internal class esytis : esytij
    {
        /// <summary>
        /// Content elements in insertion order; a built label-text element, when present, comes
        /// first.
        /// </summary>
        protected ArrayList ovfohq;

        /// <summary>
        /// The label element. It stays null when the entry has no rvaegt, and ShiftBy and ykajhq
        /// then skip it.
        /// </summary>
        protected esytiq ovfohr;

        public esytis(esytlb document, esytha listItem)
            : base(document)
        {
            ovfohq = new ArrayList();
            // An esytfp anywhere below stops construction, leaves ovfohq holding whatever was
            // added so far, and skips the shift.
            try
            {
                if (listItem.rvaegt != null)
                {
                    // Only the first converted element of rvaegt is kept as the label, and it must
                    // be an esytiq or the cast throws.
                    ovfohr = (esytiq)document.iqoqrx().cxvwup(listItem.rvaegt)[esyylg.vnctql(0)];
                }
                // rvaegt is enumerated here, so this branch runs only when rvaegt is set.
                if (ovfogs.iqoqrt() && listItem.rvaegt != null)
                {
                    StringBuilder stringBuilder = new StringBuilder();
                    IEnumerator enumerator = listItem.rvaegt.GetEnumerator();
                    try
                    {
                        while (enumerator.MoveNext())
                        {
                            esytga item = (esytga)enumerator.Current;
                            // Only items whose yulweq code matches contribute text; they are
                            // assumed to be esytfn.
                            if (item.yulweq == esyylg.vnctql(16))
                            {
                                stringBuilder.Append(((esytfn)item).mvrhdj);
                            }
                        }
                    }
                    finally
                    {
                        IDisposable disposable = enumerator as IDisposable;
                        if (disposable != null)
                        {
                            disposable.Dispose();
                        }
                    }
                    // Text made only of whitespace adds no element.
                    if (stringBuilder.ToString().Trim().Length > esyylg.vnctql(0))
                    {
                        esytky esytky = new esytky(stringBuilder.ToString());
                        esytky.wlwrct(ovfogs);
                        ovfohq.Add(esytky);
                    }
                }
                IEnumerator enumerator2 = listItem.GetEnumerator();
                try
                {
                    while (enumerator2.MoveNext())
                    {
                        esytga item = (esytga)enumerator2.Current;
                        esytig[] elements = document.iqoqrx().cxvwup(item);
                        for (int i = esyylg.vnctql(0); i < elements.Length; i += esyylg.vnctql(2))
                        {
                            // Null conversion results are dropped so that later casts and writes
                            // never see them.
                            if (elements[i] != null)
                            {
                                ovfohq.Add(elements[i]);
                            }
                        }
                    }
                }
                finally
                {
                    IDisposable disposable2 = enumerator2 as IDisposable;
                    if (disposable2 != null)
                    {
                        disposable2.Dispose();
                    }
                }
                ShiftBy(listItem.rvaego, listItem.rvaegp, listItem.rvaegn);
            }
            catch (esytfp)
            {
            }
        }

        /// <summary>
        /// Moves the label by the entry's own offsets and moves the content by the horizontal
        /// offset plus the indent. For example, with horizontal 10, vertical 4 and indent 5, the
        /// label shifts 10 and 4 scaled units, and each esytiq child shifts 15 and 4. Elements that
        /// are neither esytis nor esytiq are left where they are.
        /// </summary>
        private void ShiftBy(float horizontal, float vertical, float indent)
        {
            if (ovfohr != null)
            {
                // Each new coordinate is the old one plus the scaled offset, truncated by the int
                // cast.
                int value = (int)(ovfohr.jbmoaq() + horizontal * esyylg.vnctqo(93));
                ovfohr.jbmoas(value);
                int value2 = (int)(ovfohr.jbmoar() + vertical * esyylg.vnctqo(93));
                ovfohr.jbmoat(value2);
            }
            int num = esyylg.vnctql(0);
            while (true)
            {
                if (num >= ovfohq.Count)
                {
                    return;
                }
                esytig element = (esytig)ovfohq[num];
                // A nested entry receives the accumulated horizontal offset and a fixed indent, so
                // the indentation builds up with each level.
                if (element is esytis)
                {
                    ((esytis)element).ShiftBy(horizontal + indent, vertical, esyylg.vnctqn(1));
                }
                else if (element is esytiq)
                {
                    ((esytiq)element).jbmoas((int)(((esytiq)element).jbmoaq() + (horizontal + indent) * esyylg.vnctqo(93)));
                    ((esytiq)element).jbmoat((int)(((esytiq)element).jbmoar() + vertical * esyylg.vnctqo(93)));
                }
                num += esyylg.vnctql(2);
            }
        }

        public override void xxnfmc(bool value)
        {
            base.xxnfmc(value);
            for (int i = esyylg.vnctql(0); i < ovfohq.Count; i += esyylg.vnctql(2))
            {
                ((esytig)ovfohq[i]).xxnfmc(value);
            }
        }

        public override void xxnfmd(bool value)
        {
            base.xxnfmd(value);
            for (int i = esyylg.vnctql(0); i < ovfohq.Count; i += esyylg.vnctql(2))
            {
                ((esytig)ovfohq[i]).xxnfmd(value);
            }
        }

        public override void ykajhq(Stream output)
        {
            // The esytiq prefix is written even when there is no label.
            output.Write(esytiq.ovfohj, esyylg.vnctql(0), esytiq.ovfohj.Length);
            if (ovfohr != null)
            {
                ovfohr.ykajhq(output);
            }
            foreach (object element in ovfohq)
            {
                ((esytig)element).ykajhq(output);
            }
        }
    }
}
