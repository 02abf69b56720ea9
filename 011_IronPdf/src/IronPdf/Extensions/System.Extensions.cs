/*
 * Serializes two kinds of document objects to a Stream as byte runs bracketed by the shared
 * markers kblijk.jxqbiu and kblijk.jxqbir. kbliln keeps an ordered list of kblilk entries with no
 * repeats and hands out their 1-based positions. On output it writes its sections and entries,
 * then a table with one record per entry in the same order. kblilp wraps child objects, converts
 * them through its owning kblimc's ynx().ooanif, and pushes an int value down into them. It writes
 * a header chosen by its mode and kind before its writable children, and swallows kbligq failures
 * during conversion.
 */
using System.Linq;
using System.Collections;
using System.IO;
using System;

namespace IronPdf.Extensions
{
    /// <summary>
    /// An entry's position in entries is the number yno returns and the order in which both output
    /// passes list it.
    /// </summary>
    internal class kbliln : kblijk, kbliji, kblijh, kblihk
    {
        public kbliln(kblimc document)
            : base(document)
        {
            // Both lists start empty; entries grows only through yno, so it never holds two
            // entries that are equal by Equals.
            entries = new System.Collections.ArrayList();
            sections = new System.Collections.ArrayList();
        }

 /// <summary>
 /// IndexOf returns -1 for an absent entry, and the comparison decides whether RemoveAt runs;
 /// removing shifts later entries down by one, so numbers yno returned earlier for them no longer
 /// match their positions.
 /// </summary>
 public void xnckny(kblilk entry)
 {
int index = entries.IndexOf(entry);

if (index >= kbljmm.ohbdnm(0))
{
 entries.RemoveAt(index);
}
 }

 /// <summary>
 /// Returns the entry's 1-based position, appending it first if absent: with entries [A, B], yno(B)
 /// returns index 1 plus 1 = 2, and yno(C) appends C and returns Count 3.
 /// </summary>
 public int yno(kblilk entry)
 {
if (entries.Contains(entry))
return entries.IndexOf(entry) + 1;
else
{
 entries.Add(entry);
}

return entries.Count;
 }

 /// <summary>
 /// Writes nothing; the byte output of this type comes from xnckny(Stream).
 /// </summary>
 public override void ywdgql(Stream output)
 {
 }

 /// <summary>
 /// Emits two bracketed blocks in order: first the section header, every section and every entry,
 /// then a table with one record per entry in the same list order, built from each entry's ymy()
 /// and ynb() values.
 /// </summary>
 public virtual void xnckny(Stream output)
 {
output.Write(kblijk.jxqbiu, kbljmm.ohbdnm(0), kblijk.jxqbiu.Length);
output.Write(sectionHeaderBytes, kbljmm.ohbdnm(0), sectionHeaderBytes.Length);
jxqbiv.vwfbvf(output);

for (int b = kbljmm.ohbdnm(0); b < sections.Count; b += kbljmm.ohbdnm(1))
{
 ((kblilo)sections[b]).xnckny(output);
 jxqbiv.vwfbvf(output);
}

int c;
for (c = kbljmm.ohbdnm(0); c < entries.Count; c += kbljmm.ohbdnm(1))
{
 kblilk k = (kblilk)entries[c];

 // ync receives jxqbiv.yny() immediately before the entry writes itself, so the value reflects the
 // state at this point in the output, not after the entry.
 k.ync(jxqbiv.yny());

 k.xnckny(output);

 jxqbiv.vwfbvf(output);
}

// Closes the first block opened by jxqbiu and sectionHeaderBytes.
output.Write(kblijk.jxqbir, kbljmm.ohbdnm(0), kblijk.jxqbir.Length);
jxqbiv.vwfbvf(output);

output.Write(kblijk.jxqbiu, kbljmm.ohbdnm(0), kblijk.jxqbiu.Length);
output.Write(tableHeaderBytes, kbljmm.ohbdnm(0), tableHeaderBytes.Length);
jxqbiv.vwfbvf(output);

// This pass runs only after every entry has been written and given its ync value, so whatever
// those steps set on an entry is in place when ymy() and ynb() are read here.
for (int d = kbljmm.ohbdnm(0); d < entries.Count; d += kbljmm.ohbdnm(1))
{
 output.Write(kblijk.jxqbiu, kbljmm.ohbdnm(0), kblijk.jxqbiu.Length);

 output.Write(entryHeaderBytes, kbljmm.ohbdnm(0), entryHeaderBytes.Length);

 output.Write(kblilk.jxqbph, kbljmm.ohbdnm(0), kblilk.jxqbph.Length);

 // cvudhc turns each number into the bytes written; the middle number is the fixed
 // kbljmm.ohbdnm(0), the same in every record.
 byte[] f = cvudhc(((kblilk)entries[d]).ymy());
 output.Write(f, kbljmm.ohbdnm(0), f.Length);

 output.Write(entryValueBytes, kbljmm.ohbdnm(0), entryValueBytes.Length);

 byte[] j = cvudhc(kbljmm.ohbdnm(0));
 output.Write(j, kbljmm.ohbdnm(0), j.Length);

 output.Write(kblilk.jxqbpj, kbljmm.ohbdnm(0), kblilk.jxqbpj.Length);

 byte[] h = cvudhc(((kblilk)entries[d]).ynb());
 output.Write(h, kbljmm.ohbdnm(0), h.Length);

 output.Write(kblijk.jxqbir, kbljmm.ohbdnm(0), kblijk.jxqbir.Length);
 jxqbiv.vwfbvf(output);
}
// Closes the table block opened with tableHeaderBytes.
output.Write(kblijk.jxqbir, kbljmm.ohbdnm(0), kblijk.jxqbir.Length);
jxqbiv.vwfbvf(output);
 }

 /// <summary>
 /// Runs once, before the type is first used, to fill the four readonly header arrays that
 /// xnckny(Stream) writes; every instance shares them.
 /// </summary>
 static kbliln()
 {
entryHeaderBytes = kbligr.yix(kbljmn.uemyro("", 58752));

entryValueBytes = kbligr.yix(kbljmn.uemyro("", 59165));

tableHeaderBytes = kbligr.yix(kbljmn.uemyro("", 60522));

sectionHeaderBytes = kbligr.yix(kbljmn.uemyro("", 60728));
 }
 private static readonly byte[] entryHeaderBytes;

 private static readonly byte[] entryValueBytes;

 private static readonly byte[] tableHeaderBytes;

 private static readonly byte[] sectionHeaderBytes;

 private readonly System.Collections.ArrayList entries;

 private readonly System.Collections.ArrayList sections;
    }

    /// <summary>
    /// Writes only a fixed content block between the open and close markers; kbliln calls its
    /// xnckny(Stream) for each element of its sections list.
    /// </summary>
    internal class kblilo : kblijk, kbliji, kblijh, kblihk
    {
        public kblilo(kblimc document)
            : base(document)
        {
        }

        /// <summary>
        /// Writes nothing; output goes through xnckny(Stream).
        /// </summary>
        public override void ywdgql(Stream output)
        {
        }

        public void xnckny(Stream output)
        {
            output.Write(kblijk.jxqbiu, kbljmm.ohbdnm(0), kblijk.jxqbiu.Length);
            output.Write(contentBytes, kbljmm.ohbdnm(0), contentBytes.Length);
            output.Write(kblijk.jxqbir, kbljmm.ohbdnm(0), kblijk.jxqbir.Length);
        }

        private static readonly byte[] contentBytes = kbligr.yix(kbljmn.uemyro("", 59180));
    }

    internal class kblilp : kbligz, kblijh, kblihk
    {
        public const int ffhkll = 1;

        public const int ffhklm = 0;

        public const int ffhkln = 2;

        public const int ffhklo = 4;

        public const int ffhklp = 2;

        public const int ffhklq = 1;

        /// <summary>
        /// ywdgql writes one of the four secondary arrays when mode differs from kbljmm.ohbdnm(1),
        /// and one of the four primary arrays otherwise.
        /// </summary>
        private static readonly byte[] secondaryFirstBytes;

        private static readonly byte[] secondarySecondBytes;

        private static readonly byte[] secondaryThirdBytes;

        private static readonly byte[] secondaryFourthBytes;

        private static readonly byte[] primaryFirstBytes;

        private static readonly byte[] primarySecondBytes;

        private static readonly byte[] primaryThirdBytes;

        private static readonly byte[] primaryFourthBytes;

        /// <summary>
        /// A child may be any object; every method checks a child's type before acting on it, so
        /// entries of other types, including null, are passed over.
        /// </summary>
        private readonly object[] children;

        private kblimc ownerDocument;

        private int kind;

        private int mode;

        /// <summary>
        /// Builds one kblihv whose thhrgj copies source.raueui, then adds through xqaxmd, in order
        /// and each only when present, source.raueuj, a new kblilx when source.dmomjt() is true,
        /// and source.raueui.
        /// </summary>
        protected internal kblilp(kblimc document, kbligz source)
            : base(new kblihw(string.Empty), kbljmm.ohbdnm(0) != 0)
        {
            kblihv b;
            (ownerDocument) = (document);
            (b) = (new kblihv());
            (b).thhrgj = (source).raueui;
            if ((source).raueuj != null)
            {
                (b).xqaxmd((object)((source).raueuj));
            }

            if ((source).dmomjt())
            {
                (b).xqaxmd((object)(new kblilx(ownerDocument)));
            }

            if ((source).raueui != null)
            {
                (b).xqaxmd((object)((source).raueui));
            }

            // children gets its single slot before ooanif runs, so if a kbligq is thrown it is
            // dropped and the slot stays null, or holds the converted item without its yceynl
            // call.
            try
            {
                (children) = (new object[kbljmm.ohbdnm(1)]);
                (children)[kbljmm.ohbdnm(0)] = document.ynx().ooanif(b)[kbljmm.ohbdnm(0)];
                ((kblijh)(children)[kbljmm.ohbdnm(0)]).yceynl(kbljmm.ohbdnm(1) != 0);
            }
            catch (kbligq)
            {
            }
        }

        /// <summary>
        /// children is the same array that source.GetChildren() returns, not a copy, so the
        /// replacements below also change source's children; mode is not set here and keeps its
        /// default of zero.
        /// </summary>
        protected internal kblilp(kblimc document, kblilp source, int kind) : base(new kblihw(string.Empty), kbljmm.ohbdnm(0) != 0)
        {
            int c = 0;

            (ownerDocument) = (document);
            (this.kind) = (kind);
            (children) = ((source).GetChildren());

            while (c < children.Length)
            {
                // A kblihb child is replaced by the first result of ooanif on the owner; if that
                // throws kbligq, the original child stays and still gets the kblijh check below.
                if (children[c] is kblihb)
                {
                    try
                    {
                        (children)[c] = ((ownerDocument).ynx().ooanif((kblihb)children[c]))[kbljmm.ohbdnm(0)];
                    }
                    catch (kbligq)
                    {
                    }
                }

                if (children[c] is kblijh)
                {
                    ((kblijh)((children)[c])).yceynl(kbljmm.ohbdnm(1) != 0);
                }

                c += kbljmm.ohbdnm(1);
            }
        }

        /// <summary>
        /// Builds the kblihv exactly as the two-argument constructor does, and also stores mode and
        /// kind.
        /// </summary>
        protected internal kblilp(kblimc document, kbligz source, int mode, int kind)
            : base(new kblihw(string.Empty), kbljmm.ohbdnm(0) != 0)
        {
            kblihv d;
            ((ownerDocument)) = (document);
            (d) = (new kblihv());
            (d).thhrgj = (source).raueui;
            if (((source).raueuj) != null)
            {
                (d).xqaxmd((object)((source).raueuj));
            }

            if ((source).dmomjt())
            {
                (d).xqaxmd((object)(new kblilx(ownerDocument)));
            }

            if ((source).raueui != null)
            {
                (d).xqaxmd((object)((source).raueui));
            }

            this.mode = mode;
            this.kind = kind;
            try
            {
                children = new object[kbljmm.ohbdnm(1)];
                // Without an owner there is no ynx() to convert through, so the unconverted kblihv
                // itself becomes the only child.
                if (ownerDocument != null)
                {
                    children[kbljmm.ohbdnm(0)] = ownerDocument.ynx().ooanif(d)[kbljmm.ohbdnm(0)];
                    ((kblijh)(children[kbljmm.ohbdnm(0)])).yceynl(kbljmm.ohbdnm(1) != 0);
                }
                else
                {
                    (children)[kbljmm.ohbdnm(0)] = d;
                }
            }
            catch (kbligq)
            {
            }
        }

        /// <summary>
        /// Copies item references into a new array, so later changes to the items array do not
        /// reach children; a null items array throws NullReferenceException at items.Length, and
        /// mode and kind stay zero.
        /// </summary>
        public kblilp(kblihb[] items)
            : base(new kblihw(string.Empty), kbljmm.ohbdnm(0) != 0)
        {
            (children) = (new object[(items).Length]);
            for (int a = kbljmm.ohbdnm(0); a < items.Length; a += kbljmm.ohbdnm(1))
            {
                (children)[a] = (items)[a];
            }
        }

        private object[] GetChildren()
        {
            return children;
        }

        /// <summary>
        /// Stores value in the inherited raueui and copies it into each child of a known type;
        /// because of the else-if order, a child matching several types gets only the first
        /// matching field set.
        /// </summary>
        public void yceynl(int value)
        {
            raueui = value;
            for (int a = kbljmm.ohbdnm(0); a < children.Length; a += kbljmm.ohbdnm(1))
            {
                if (children[a] is kblihv)
                {
                    ((kblihv)((children)[a])).thhrgj = (value);
                }
                else if (children[a] is kbliif)
                {
                    ((kbliif)((children)[a])).khfjjw = (value);
                }
                else if (children[a] is kblihe)
                {
                    ((kblihe)((children)[a])).sitteg = (value);
                }
            }
        }

        public void yceynm(int value)
        {
            (kind) = (value);
        }

        public void yceynl(bool value)
        {
        }

        public void yceynm(bool value)
        {
        }

        /// <summary>
        /// A null document is stored, but the method then returns with no child touched.
        /// </summary>
        public void yceynn(kblimc document)
        {
            ownerDocument = document;
            if (ownerDocument == null)
            {
                return;
            }

            for (int d = kbljmm.ohbdnm(0); d < children.Length; d += kbljmm.ohbdnm(1))
            {
                try
                {
                    // kbligs is tested before kblijh, so a child of both types is converted and
                    // replaced, not reattached; each child has its own try, so a kbligq from one
                    // does not stop the rest.
                    if (children[d] is kbligs)
                    {
                        children[d] = ownerDocument.ynx().ooanif((kblihb)children[d])[kbljmm.ohbdnm(0)];
                        ((kblijh)children[d]).yceynl(kbljmm.ohbdnm(1) != 0);
                    }
                    else if (children[d] is kblijh)
                    {
                        ((kblijh)children[d]).yceynn(ownerDocument);
                        ((kblijh)children[d]).yceynl(kbljmm.ohbdnm(1) != 0);
                    }
                }
                catch (kbligq)
                {
                }
            }
        }

        public void yceynn(int value)
        {
            (mode) = (value);
        }

        /// <summary>
        /// For example, mode equal to kbljmm.ohbdnm(1) with kind 0 writes primarySecondBytes, any
        /// other mode with kind 0 writes secondarySecondBytes, and a kind matching none of the four
        /// tests writes no header, though the markers and children are still written.
        /// </summary>
        public virtual void ywdgql(Stream output)
        {
            output.Write(kblijk.jxqbiu, kbljmm.ohbdnm(0), kblijk.jxqbiu.Length);
            if ((mode) == kbljmm.ohbdnm(1))
            {
                if ((kind) == kbljmm.ohbdnm(1))
                {
                    output.Write(primaryFirstBytes, kbljmm.ohbdnm(0), primaryFirstBytes.Length);
                }
                else if (kind == 0)
                {
                    output.Write(primarySecondBytes, kbljmm.ohbdnm(0), primarySecondBytes.Length);
                }
                else if ((kind) == kbljmm.ohbdnm(5))
                {
                    output.Write(primaryThirdBytes, kbljmm.ohbdnm(0), primaryThirdBytes.Length);
                }
                else if ((kind) == kbljmm.ohbdnm(2))
                {
                    output.Write(primaryFourthBytes, kbljmm.ohbdnm(0), primaryFourthBytes.Length);
                }
            }
            else
            {
                if ((kind) == kbljmm.ohbdnm(1))
                {
                    output.Write(secondaryFirstBytes, kbljmm.ohbdnm(0), secondaryFirstBytes.Length);
                }
                else if (kind == 0)
                {
                    output.Write(secondarySecondBytes, kbljmm.ohbdnm(0), secondarySecondBytes.Length);
                }
                else if ((kind) == kbljmm.ohbdnm(5))
                {
                    output.Write(secondaryThirdBytes, kbljmm.ohbdnm(0), secondaryThirdBytes.Length);
                }
                else if ((kind) == kbljmm.ohbdnm(2))
                {
                    output.Write(secondaryFourthBytes, kbljmm.ohbdnm(0), secondaryFourthBytes.Length);
                }
            }

            output.Write(kblijk.jxqbit, kbljmm.ohbdnm(0), kblijk.jxqbit.Length);
            // Children are written in array order, each through its own ywdgql; entries that are
            // not kblijh add nothing.
            for (int a = kbljmm.ohbdnm(0); a < children.Length; a += kbljmm.ohbdnm(1))
            {
                if (children[a] is kblijh)
                {
                    ((kblijh)((children)[a])).ywdgql(output);
                }
            }

            output.Write(kblijk.jxqbir, kbljmm.ohbdnm(0), kblijk.jxqbir.Length);
        }
    }
}
