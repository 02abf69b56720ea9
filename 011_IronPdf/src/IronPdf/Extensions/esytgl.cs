/*
 * Builds objects that write themselves to a stream and hold entries or fields for a document.
 * EntryListObject keeps an ordered list of esytkj entries with no duplicates and writes it in two
 * passes. The first pass writes the children and then each entry's body, and each entry gets a
 * value from ovfogs.iqoqry() just before it is written. The second pass writes a section listing
 * each entry's agrpkb and agrpkd values between fixed byte sequences. CompositeFieldObject holds
 * field objects in an items array and converts them through document.iqoqrx().cxvwup when a
 * document is set. When no document is set it waits for wlwrct to do the conversion.
 */
#pragma warning disable
using System;
using System.Collections;
namespace IronPdf.Extensions
{
    /// <summary>
    /// Holds entries in insertion order, and the positions that AddEntry returns are counted from
    /// one.
    /// </summary>
    internal sealed class EntryListObject
        : esytij, esytih, esytig, esytgj
    {
        public EntryListObject(esytlb document)
            : base(document) { entries = new ArrayList(); children = new ArrayList(); }
        public void RemoveEntry(esytkj entry)
        {
            // IndexOf finds only the first match and gives -1 for an absent entry; because
            // AddEntry refuses duplicates, at most one copy exists anyway.
            int index = entries.IndexOf(entry);
            if (index >= esyylg.vnctql(0))
            {
                entries.RemoveAt(index);
            }
        }
        /// <summary>
        /// Returns the entry's position counted from one. On an empty list, adding A returns 1 and
        /// B returns 2, and adding A again returns 1 without changing the list.
        /// </summary>
        public int AddEntry(esytkj entry)
        {
            if (!entries.Contains(entry))
            {
                entries.Add(entry);
                // Add appends at the end, so Count equals the new entry's index plus one.
                return entries.Count;
            }
            return entries.IndexOf(entry) + 1;
        }
        public override void ykajhq(System.IO.Stream stream)
        {
        }
        public void ykajhr(System.IO.Stream stream)
        {
            stream.Write(esytij.ovfogr, esyylg.vnctql(0), esytij.ovfogr.Length);
            stream.Write(OpenKeyword, esyylg.vnctql(0), OpenKeyword.Length);
            ovfogs.iqoqsa(stream);
            for (int childIndex = esyylg.vnctql(0); childIndex < children.Count; childIndex += esyylg.vnctql(2))
            {
                ((EntryChildObject)children[childIndex]).ykajhr(stream);
                ovfogs.iqoqsa(stream);
            }
            for (int entryIndex = esyylg.vnctql(0); entryIndex < entries.Count; entryIndex += esyylg.vnctql(2))
            {
                var entry = (esytkj)entries[entryIndex];
                // agrpki must run before ykajhr so the entry carries the value from ovfogs as it
                // stands just before the entry's bytes go into the stream.
                entry.agrpki(ovfogs.iqoqry());
                entry.ykajhr(stream);
                ovfogs.iqoqsa(stream);
            }
            // Closes the first block; the two iqoqsa calls that follow come before the section
            // keyword.
            stream.Write(esytij.ovfogo, esyylg.vnctql(0), esytij.ovfogo.Length);
            ovfogs.iqoqsa(stream);
            ovfogs.iqoqsa(stream);
            stream.Write(SectionKeyword, esyylg.vnctql(0), SectionKeyword.Length);
            stream.Write(esytij.ovfogr, esyylg.vnctql(0), esytij.ovfogr.Length);
            // Runs only after the first loop, so every entry has already had agrpki applied and
            // been written before agrpkb and agrpkd are read here.
            for (int index = esyylg.vnctql(0); index < entries.Count; index += esyylg.vnctql(2))
            {
                var entry = (esytkj)entries[index];
                stream.Write(esytij.ovfogr, esyylg.vnctql(0), esytij.ovfogr.Length);
                stream.Write(EntryPrefix, esyylg.vnctql(0), EntryPrefix.Length);
                stream.Write(esytkj.ovfone, esyylg.vnctql(0), esytkj.ovfone.Length);
                // jyiclm turns each int into the bytes written to the stream; the middle value is
                // always built from esyylg.vnctql(0), not from the entry.
                byte[] firstValue = jyiclm(entry.agrpkb());
                stream.Write(firstValue, esyylg.vnctql(0), firstValue.Length);
                stream.Write(EntrySeparator, esyylg.vnctql(0), EntrySeparator.Length);
                byte[] zeroValue = jyiclm(esyylg.vnctql(0));
                stream.Write(zeroValue, esyylg.vnctql(0), zeroValue.Length);
                stream.Write(esytkj.ovfong, esyylg.vnctql(0), esytkj.ovfong.Length);
                byte[] lastValue = jyiclm(entry.agrpkd());
                stream.Write(lastValue, esyylg.vnctql(0), lastValue.Length);
                stream.Write(esytij.ovfogo, esyylg.vnctql(0), esytij.ovfogo.Length);
                ovfogs.iqoqsa(stream);
            }
            stream.Write(esytij.ovfogo, esyylg.vnctql(0), esytij.ovfogo.Length);
            ovfogs.iqoqsa(stream);
        }
        private static readonly byte[] EntryPrefix =
            esytfq.qfjegd(esyylf.vnctqi(500312));
        private static readonly byte[] EntrySeparator =
            esytfq.qfjegd(esyylf.vnctqi(500347));
        private static readonly byte[] SectionKeyword =
            esytfq.qfjegd(esyylf.vnctqi(500302));
        private static readonly byte[] OpenKeyword =
            esytfq.qfjegd(esyylf.vnctqi(500246));
        /// <summary>
        /// Filled only by AddEntry, so each element is an esytkj; the casts in ykajhr rely on this.
        /// </summary>
        private readonly ArrayList entries;
        private readonly ArrayList children;
    };
}
namespace IronPdf.Extensions
{
    /// <summary>
    /// Overrides ykajhq with an empty body; the ykajhr that EntryListObject calls on each child
    /// comes from the base types.
    /// </summary>
    internal sealed class EntryChildObject
        : esytij, esytih, esytig, esytgj
    {
        public EntryChildObject(esytlb document)
            : base(document) { } public override void ykajhq(System.IO.Stream stream)
        { }
        private static readonly byte[] Keyword =
            esytfq.qfjegd(esyylf.vnctqi(500251));
    };
}
namespace IronPdf.Extensions
{
    internal sealed class CompositeFieldObject : esytfy, esytig, esytgj
    {
        /// <summary>
        /// FlagA, FlagB and FlagC are the single bits 1, 2 and 4, so any mix of them ORs to a
        /// distinct value from 0 to 7.
        /// </summary>
        public const int FlagA = 1;
        public const int None = 0;
        public const int FlagB = 2;
        public const int FlagC = 4;
        public const int LevelTwo = 2;
        public const int LevelOne = 1;
        private static readonly byte[] Keyword1 =
            esytfq.qfjegd(esyylf.vnctqi(500234));
        private static readonly byte[] Keyword2 =
            esytfq.qfjegd(esyylf.vnctqi(500701));
        private static readonly byte[] Keyword3 =
            esytfq.qfjegd(esyylf.vnctqi(500692));
        private static readonly byte[] Keyword4 =
            esytfq.qfjegd(esyylf.vnctqi(500678));
        private static readonly byte[] Keyword5 =
            esytfq.qfjegd(esyylf.vnctqi(500274));
        private static readonly byte[] Keyword6 =
            esytfq.qfjegd(esyylf.vnctqi(500282));
        private static readonly byte[] Keyword7 =
            esytfq.qfjegd(esyylf.vnctqi(500259));
        private static readonly byte[] Keyword8 =
            esytfq.qfjegd(esyylf.vnctqi(500687));
        /// <summary>
        /// Items may hold raw field objects or the results of the document's cxvwup, depending on
        /// which constructor ran and whether wlwrct has been called.
        /// </summary>
        private readonly object[] items; private esytlb document;
        private int primaryValue; private int secondaryValue;
        /// <summary>
        /// Builds one esytgu from source and stores in slot zero the version converted by the
        /// document.
        /// </summary>
        protected internal CompositeFieldObject(esytlb document, esytfy source)
            : base(new esytgv(string.Empty), esyylg.vnctql(0) != 0)
        {
            this.document = document;
            var field = new esytgu();
            field.dpqvnp = source.ewnhag;
            // The xpuifg calls always run in this order: ewnhah first, then a new esytkw if
            // glkfjw() holds, then ewnhaf, each skipped when absent.
            if (source.ewnhah != null)
            {
                field.xpuifg(source.ewnhah);
            }
            if (source.glkfjw())
            {
                field.xpuifg(new esytkw(this.document));
            }
            if (source.ewnhaf != null)
            {
                field.xpuifg(source.ewnhaf);
            }
            // An esytfp thrown by cxvwup is swallowed, so if it is thrown after the array is made,
            // slot zero stays null.
            try
            {
                items = new object[esyylg.vnctql(2)];
                items[esyylg.vnctql(0)] = document.iqoqrx().cxvwup(field)[esyylg.vnctql(0)];
                ((esytig)items[esyylg.vnctql(0)]).xxnfmc(esyylg.vnctql(2) != 0);
            }
            catch (esytfp) { }
        }
        /// <summary>
        /// Copies source's items and re-converts each esytga item against the new document, keeping
        /// the old item if conversion throws esytfp.
        /// </summary>
        protected internal CompositeFieldObject
            (esytlb document, CompositeFieldObject source, int primary)
            : base(new esytgv(string.Empty), esyylg.vnctql(0) != 0)
        {
            this.document = document;
            // The array is copied from source, so replacing items below leaves source unchanged.
            items = (object[])source.GetItems().Clone();
            primaryValue = primary;
            for (int index = esyylg.vnctql(0); index < items.Length; index += esyylg.vnctql(2))
            {
                if (items[index] is esytga)
                {
                    try
                    {
                        items[index] = this.document.iqoqrx().cxvwup((esytga)items[index])[esyylg.vnctql(0)];
                    }
                    catch (esytfp) { }
                }
                // This test runs after any replacement, so it checks the converted object rather
                // than the copied one.
                if (items[index] is esytig)
                {
                    ((esytig)items[index]).xxnfmc(esyylg.vnctql(2) != 0);
                }
            }
        }
        /// <summary>
        /// Same build as the first constructor, but it also records secondary and primary and copes
        /// with a null document.
        /// </summary>
        protected internal CompositeFieldObject(esytlb document, esytfy source, int secondary, int primary)
            : base(new esytgv(string.Empty), esyylg.vnctql(0) != 0)
        {
            this.document = document;
            var field = new esytgu();
            field.dpqvnp = source.ewnhag;
            primaryValue = primary;
            secondaryValue = secondary;
            if (source.ewnhah != null)
            {
                field.xpuifg(source.ewnhah);
            }
            if (source.glkfjw())
            {
                field.xpuifg(new esytkw(this.document));
            }
            if (source.ewnhaf != null)
            {
                field.xpuifg(source.ewnhaf);
            }
            try
            {
                items = new object[esyylg.vnctql(2)];
                if (this.document != null)
                {
                    items[esyylg.vnctql(0)] = this.document.iqoqrx().cxvwup(field)[esyylg.vnctql(0)];
                    ((esytig)items[esyylg.vnctql(0)]).xxnfmc(esyylg.vnctql(2) != 0);
                }
                else
                {
                    // With no document the unconverted field is kept as it is; wlwrct goes over
                    // every slot again once a document is supplied.
                    items[esyylg.vnctql(0)] = field;
                }
            }
            catch (esytfp) { }
        }
        /// <summary>
        /// Copies the sources as they are, with no conversion; document stays null and both values
        /// stay 0 until set.
        /// </summary>
        public CompositeFieldObject(esytga[] sources)
            : base(new esytgv(string.Empty), esyylg.vnctql(0) != 0)
        {
            items = new object[sources.Length];
            for (int index = esyylg.vnctql(0); index < sources.Length; index += esyylg.vnctql(2))
            {
                items[index] = sources[index];
            }
        }
        private object[] GetItems()
        {
            return items;
        }
        /// <summary>
        /// Sets ewnhag, then writes the same number into each item whose type is recognised. The
        /// first matching type test wins, and items of other types are left unchanged.
        /// </summary>
        public void ApplyNumber(int number)
        {
            ewnhag = number;
            for (int index = esyylg.vnctql(0); index < items.Length; index += esyylg.vnctql(2))
            {
                if (items[index] is esytgu)
                {
                    ((esytgu)items[index]).dpqvnp = number;
                }
                else if (items[index] is esythe)
                {
                    ((esythe)items[index]).uxjcnl = number;
                }
                else if (items[index] is esytgd)
                {
                    ((esytgd)items[index]).xydvez = number;
                }
            }
        }
        public void SetPrimaryValue(int value)
        {
            primaryValue = value;
        }
        public void xxnfmc(bool flag)
        {
        }
        public void xxnfmd(bool flag)
        {
        }
        /// <summary>
        /// Attaches a document and brings items up to date with it. A null document is stored but
        /// leaves items untouched.
        /// </summary>
        public void wlwrct(esytlb document)
        {
            this.document = document;
            if (this.document == null)
            {
                return;
            }
            for (int index = esyylg.vnctql(0); index < items.Length; index += esyylg.vnctql(2))
            {
                // Each slot has its own try, so an esytfp on one item does not stop the rest being
                // processed.
                try
                {
                    // esytfr items are replaced by their converted form; other esytig items are
                    // told about the document in place and keep their identity.
                    if (items[index] is esytfr)
                    {
                        items[index] = this.document.iqoqrx().cxvwup((esytga)items[index])[esyylg.vnctql(0)];
                        ((esytig)items[index]).xxnfmc(esyylg.vnctql(2) != 0);
                    }
                    else if (items[index] is esytig)
                    {
                        ((esytig)items[index]).wlwrct(this.document);
                        ((esytig)items[index]).xxnfmc(esyylg.vnctql(2) != 0);
                    }
                }
                catch (esytfp) { }
            }
        }
        public void SetSecondaryValue(int value)
        {
            secondaryValue = value;
        }
    };
}
