/*
 * Models nodes of a PDF logical structure tree as dictionary wrappers derived from wxfaad:
 * structure elements, the tree root and table attribute objects. It also holds a small wrapper
 * around a block cipher. The root and the elements share one recursive pass, xljsqh. The root
 * hands it to each child. Each element first tidies its own dictionary, then passes it on to its
 * children. Children are found through GetChildElements, which follows indirect references through
 * ResolveElement, so each step down the tree works on the referenced dictionary. Attribute objects
 * are looked up, or created on demand, inside an array entry by GetAttributes. PaddedCipher feeds
 * input through Update and returns the trailing output from DoFinal.
 */
using System;
using System.Collections.Generic;

namespace IronPdf.Extensions
{
    internal sealed class StructureElement : IronPdf.Extensions.wxfaad
    {
        /// <summary>
        /// Decides whether a child dictionary carries nothing worth keeping. That means no entries
        /// at all, or exactly one entry whose key is the one obtained from wxfbbi.ohecxb. A
        /// dictionary with that key plus any other entry is kept.
        /// </summary>
        private bool IsEmpty(IronPdf.Extensions.wxfaad element)
        {
            if (element.uvdlns.Count == 0) {
                return true;
            }
            if (element.uvdlns.Count == 1 && element.uvdlns.ContainsKey(wxfbbi.ohecxb("", 63622))) {
                return true;
            }
            return false;
        }
        /// <summary>
        /// Key names of the structure element dictionary. Each is tagged through wxezzg with wxezzf
        /// flags, and Type also gives "StructElem" as its buuvdm value.
        /// </summary>
        internal class Keys : IronPdf.Extensions.wxezzt
        {
            [IronPdf.Extensions.wxezzg(IronPdf.Extensions.wxezzf.hyrenz | IronPdf.Extensions.wxezzf.hyreob)]
            public const string A = "/A";
            [IronPdf.Extensions.wxezzg(IronPdf.Extensions.wxezzf.hyrenc | IronPdf.Extensions.wxezzf.hyrenf | IronPdf.Extensions.wxezzf.hyrenj | IronPdf.Extensions.wxezzf.hyreob)]
            public const string ActualText = "/ActualText";
            [IronPdf.Extensions.wxezzg(IronPdf.Extensions.wxezzf.hyrenc | IronPdf.Extensions.wxezzf.hyrenf | IronPdf.Extensions.wxezzf.hyrenj | IronPdf.Extensions.wxezzf.hyreob)]
            public const string Alt = "/Alt";
            [IronPdf.Extensions.wxezzg(IronPdf.Extensions.wxezzf.hyrenz | IronPdf.Extensions.wxezzf.hyreob)]
            public const string C = "/C";
            [IronPdf.Extensions.wxezzg(IronPdf.Extensions.wxezzf.hyrenc | IronPdf.Extensions.wxezzf.hyrenf | IronPdf.Extensions.wxezzf.hyrenj | IronPdf.Extensions.wxezzf.hyreob)]
            public const string E = "/E";
            [IronPdf.Extensions.wxezzg(IronPdf.Extensions.wxezzf.hyrend | IronPdf.Extensions.wxezzf.hyrenf | IronPdf.Extensions.wxezzf.hyrenj | IronPdf.Extensions.wxezzf.hyreob)]
            public const string ID = "/ID";
            [IronPdf.Extensions.wxezzg(IronPdf.Extensions.wxezzf.hyrenz | IronPdf.Extensions.wxezzf.hyreob)]
            public const string K = "/K";
            [IronPdf.Extensions.wxezzg(IronPdf.Extensions.wxezzf.hyrenc | IronPdf.Extensions.wxezzf.hyrenf | IronPdf.Extensions.wxezzf.hyrenj | IronPdf.Extensions.wxezzf.hyreob)]
            public const string Lang = "/Lang";
            [IronPdf.Extensions.wxezzg(IronPdf.Extensions.wxezzf.hyrenc | IronPdf.Extensions.wxezzf.hyrenj | IronPdf.Extensions.wxezzf.hyreoc)]
            public const string P = "/P";
            [IronPdf.Extensions.wxezzg(IronPdf.Extensions.wxezzf.hyrenc | IronPdf.Extensions.wxezzf.hyrenj | IronPdf.Extensions.wxezzf.hyreob)]
            public const string Pg = "/Pg";
            [IronPdf.Extensions.wxezzg(IronPdf.Extensions.wxezzf.hyrenc | IronPdf.Extensions.wxezzf.hyreoc)]
            public const string S = "/S";
            [IronPdf.Extensions.wxezzg(IronPdf.Extensions.wxezzf.hyrenc | IronPdf.Extensions.wxezzf.hyrenf | IronPdf.Extensions.wxezzf.hyrenj | IronPdf.Extensions.wxezzf.hyreob)]
            public const string T = "/T";
            [IronPdf.Extensions.wxezzg(IronPdf.Extensions.wxezzf.hyrenc | IronPdf.Extensions.wxezzf.hyreob, buuvdm = "StructElem")]
            public const string Type = "/Type";
        }
        /// <summary>
        /// Both constructors pass the same pair of ohecxb lookups to syonlg on the element's
        /// dictionary, whether the element is new or wraps an existing dictionary.
        /// </summary>
        public StructureElement()
        {
            uvdlns.syonlg(wxfbbi.ohecxb("", 61283), wxfbbi.ohecxb("", 62164));
        }
        public StructureElement(IronPdf.Extensions.wxfaae dictionary) : base(dictionary)
        {
            uvdlns.syonlg(wxfbbi.ohecxb("", 60280), wxfbbi.ohecxb("", 58723));
        }
        /// <summary>
        /// Finds the first entry of type T in an attribute array, creating pieces as needed. If the
        /// entry is not an array, including when it is null, a new array is built around any
        /// existing single value and stored back with syonlh. The array is searched for the first
        /// item of type T. If none is found, a new T tied to the same document (mkqkro) is appended
        /// and returned. Repeated calls therefore return the same object rather than adding
        /// duplicates.
        /// </summary>
        private T GetAttributes<T>() where T : IronPdf.Extensions.wxfabm, new()
        {
            T attributes = default;
            IronPdf.Extensions.wxfaak value = uvdlns[wxfbbi.ohecxb("", 62332)];
            IronPdf.Extensions.wxezzw array = value as IronPdf.Extensions.wxezzw;
            if (array == null) {
                array = new IronPdf.Extensions.wxezzw(mkqkro);
                if (value != null) {
                    array.ykaiqi.Add(value);
                }
                uvdlns.syonlh(wxfbbi.ohecxb("", 62332), array);
            }
            foreach (IronPdf.Extensions.wxfaak item in array.ykaiqi) {
                if (item is T) {
                    return item as T;
                }
            }
            array.ykaiqi.Add(attributes = new T { Document = mkqkro });
            return attributes;
        }
        /// <summary>
        /// Returns the dictionary behind an item: a wxfafs reference is followed through lhjahi,
        /// and anything else is cast directly. It yields null when the item, or the referenced
        /// object, is not a wxfaad.
        /// </summary>
        private static IronPdf.Extensions.wxfaad ResolveElement(IronPdf.Extensions.wxfaak item)
        {
            IronPdf.Extensions.wxfafs reference = item as IronPdf.Extensions.wxfafs;
            if (reference != null) {
                return reference.lhjahi as IronPdf.Extensions.wxfaad;
            }
            return item as IronPdf.Extensions.wxfaad;
        }
        /// <summary>
        /// Removes empty child dictionaries from the kids entry and then shrinks what is left.
        /// Items that do not resolve to a dictionary are kept untouched.
        /// </summary>
        private void CleanUpKids()
        {
            IronPdf.Extensions.wxfaak single = default;
            IronPdf.Extensions.wxfaak value = uvdlns[wxfbbi.ohecxb("", 59628)];
            IronPdf.Extensions.wxezzw array = value as IronPdf.Extensions.wxezzw;
            if (array != null) {
                for (int i = 0; i < array.ykaiqi.Count; i++) {
                    IronPdf.Extensions.wxfaad element = ResolveElement(array.ykaiqi[i]);
                    if (element != null) {
                        if (IsEmpty(element)) {
                            // Decrementing i after RemoveAt makes the loop recheck the item that
                            // slid into the freed slot. For example [empty, X, empty] becomes [X],
                            // with no entry skipped.
                            array.ykaiqi.RemoveAt(i--);
                        }
                    }
                }
                // A one-item array is replaced by its single item, and an emptied array removes
                // the entry altogether. Trace: [X] leads to the entry holding X; [] leads to the
                // entry being gone.
                if (array.ykaiqi.Count == 1) {
                    single = array.ykaiqi[0];
                    uvdlns[wxfbbi.ohecxb("", 59628)] = single;
                } else if (array.ykaiqi.Count == 0) {
                    uvdlns.Remove(wxfbbi.ohecxb("", 59628));
                }
                return;
            }
            // When the entry is a single value rather than an array, it is dropped only if it
            // resolves to an empty dictionary.
            IronPdf.Extensions.wxfaad kid = ResolveElement(value);
            if (kid != null && IsEmpty(kid)) {
                uvdlns.Remove(wxfbbi.ohecxb("", 59628));
            }
        }
        /// <summary>
        /// Replaces a one-item array under this key with its only item. Arrays of any other length,
        /// and non-array values, are left as they are.
        /// </summary>
        private void CollapseSingleEntryArray()
        {
            IronPdf.Extensions.wxezzw array = uvdlns[wxfbbi.ohecxb("", 57774)] as IronPdf.Extensions.wxezzw;
            if (array != null && array.ykaiqi.Count == 1) {
                uvdlns[wxfbbi.ohecxb("", 57774)] = array.ykaiqi[0];
            }
        }
        /// <summary>
        /// A lazy iterator, so the lookup with syonks runs only when the result is enumerated. A
        /// null dictionary yields nothing. An array yields each item that resolves to a dictionary,
        /// skipping the rest, and any other value yields at most its one resolved dictionary.
        /// </summary>
        internal static IEnumerable<IronPdf.Extensions.wxfaad> GetChildElements(IronPdf.Extensions.wxfaad.nrowom elements)
        {
            if (elements == null) {
                yield break;
            }
            IronPdf.Extensions.wxfaav value = elements.syonks(wxfbbi.ohecxb("", 61546));
            IronPdf.Extensions.wxezzw array = value as IronPdf.Extensions.wxezzw;
            if (array != null) {
                foreach (IronPdf.Extensions.wxfaak item in array) {
                    IronPdf.Extensions.wxfaad element = ResolveElement(item);
                    if (element != null) {
                        yield return element;
                    }
                }
                yield break;
            }
            IronPdf.Extensions.wxfaad single = ResolveElement(value);
            if (single != null) {
                yield return single;
            }
        }
        /// <summary>
        /// Cleanup runs before recursion, so the children visited are those left after CleanUpKids.
        /// Each child's emptiness is judged as it stands before its own pass runs.
        /// </summary>
        internal override void xljsqh()
        {
            CollapseSingleEntryArray();
            CleanUpKids();
            foreach (IronPdf.Extensions.wxfaad child in GetChildElements(uvdlns)) {
                child.xljsqh();
            }
        }
        /// <summary>
        /// Both accessors go through GetAttributes, so reading either property can add entries to
        /// the dictionary.
        /// </summary>
        public IronPdf.Extensions.wxfabn LayoutAttributes
        {
            get {
                return this.GetAttributes<IronPdf.Extensions.wxfabn>();
            }
        }
        public IronPdf.Extensions.TableAttributes TableAttributes
        {
            get {
                return this.GetAttributes<IronPdf.Extensions.TableAttributes>();
            }
        }
    }
    /// <summary>
    /// Top node of the structure tree. It shares the element dictionary base and only forwards the
    /// recursive pass to its children.
    /// </summary>
    internal sealed class StructureTreeRoot : IronPdf.Extensions.wxfaad
    {
        internal class Keys : IronPdf.Extensions.wxezzt
        {
            [IronPdf.Extensions.wxezzg(IronPdf.Extensions.wxezzf.hyrenc | IronPdf.Extensions.wxezzf.hyrenj | IronPdf.Extensions.wxezzf.hyreob)]
            public const string ClassMap = "/ClassMap";
            /// <summary>
            /// IDTree carries only the hyreob flag, unlike the other keys of this class.
            /// </summary>
            [IronPdf.Extensions.wxezzg(IronPdf.Extensions.wxezzf.hyreob)]
            public const string IDTree = "/IDTree";
            [IronPdf.Extensions.wxezzg(IronPdf.Extensions.wxezzf.hyrens | IronPdf.Extensions.wxezzf.hyrent | IronPdf.Extensions.wxezzf.hyreob)]
            public const string K = "/K";
            [IronPdf.Extensions.wxezzg(IronPdf.Extensions.wxezzf.hyrenc | IronPdf.Extensions.wxezzf.hyrend | IronPdf.Extensions.wxezzf.hyrenj | IronPdf.Extensions.wxezzf.hyreob)]
            public const string ParentTree = "/ParentTree";
            [IronPdf.Extensions.wxezzg(IronPdf.Extensions.wxezzf.hyrenf | IronPdf.Extensions.wxezzf.hyreob)]
            public const string ParentTreeNextKey = "/ParentTreeNextKey";
            [IronPdf.Extensions.wxezzg(IronPdf.Extensions.wxezzf.hyrenc | IronPdf.Extensions.wxezzf.hyrenj | IronPdf.Extensions.wxezzf.hyreob)]
            public const string RoleMap = "/RoleMap";
            [IronPdf.Extensions.wxezzg(IronPdf.Extensions.wxezzf.hyrenc | IronPdf.Extensions.wxezzf.hyreoc, buuvdm = "StructTreeRoot")]
            public const string Type = "/Type";
        }
        public StructureTreeRoot()
        {
            uvdlns.syonlg(wxfbbi.ohecxb("", 57520), wxfbbi.ohecxb("", 63405));
        }
        public StructureTreeRoot(IronPdf.Extensions.wxfaae dictionary) : base(dictionary)
        {
            uvdlns.syonlg(wxfbbi.ohecxb("", 59057), wxfbbi.ohecxb("", 59071));
        }
        /// <summary>
        /// The root does no trimming of its own. It runs the child pass on every dictionary that
        /// GetChildElements resolves from its entries.
        /// </summary>
        internal override void xljsqh()
        {
            foreach (IronPdf.Extensions.wxfaad child in StructureElement.GetChildElements(uvdlns)) {
                child.xljsqh();
            }
        }
    }
    /// <summary>
    /// Attribute dictionary for table cells with ColSpan and RowSpan keys, which extends the keys
    /// of wxfabm.kajjts.
    /// </summary>
    internal sealed class TableAttributes : IronPdf.Extensions.wxfabm
    {
        public class Keys : IronPdf.Extensions.wxfabm.kajjts
        {
            [IronPdf.Extensions.wxezzg(IronPdf.Extensions.wxezzf.hyrenf | IronPdf.Extensions.wxezzf.hyreob)]
            public const string ColSpan = "/ColSpan";
            [IronPdf.Extensions.wxezzg(IronPdf.Extensions.wxezzf.hyrenf | IronPdf.Extensions.wxezzf.hyreob)]
            public const string RowSpan = "/RowSpan";
        }
        /// <summary>
        /// Shared by both constructors, so a wrapped dictionary and a new one receive the same
        /// syonlg call.
        /// </summary>
        private void Initialize()
        {
            uvdlns.syonlg(wxfbbi.ohecxb("", 59341), wxfbbi.ohecxb("", 58227));
        }
        internal TableAttributes(IronPdf.Extensions.wxfaae dictionary) : base(dictionary)
        {
            Initialize();
        }
        public TableAttributes()
        {
            Initialize();
        }
    }
    internal sealed class PaddedCipher
    {
        /// <summary>
        /// Builds a wxexfh around a wxexgc around a wxexjc. It then initialises it once with the
        /// direction and a wxexej made from the key (wrapped in wxexeb) and the iv.
        /// </summary>
        public PaddedCipher(bool forEncryption, byte[] key, byte[] iv)
        {
            IronPdf.Extensions.wxexej parameters = default;
            cipher = new IronPdf.Extensions.wxexfh(new wxexgc(new wxexjc()));
            parameters = new wxexej(new wxexeb(key), iv);
            cipher.ygcnqy(forEncryption, parameters);
        }
        /// <summary>
        /// Asks ygcnrb(0) for the largest possible final output and lets ygcnri write into it. The
        /// buffer is trimmed when fewer bytes were written. For example, a 16-byte estimate with 11
        /// bytes written returns an 11-byte array.
        /// </summary>
        public byte[] DoFinal()
        {
            byte[] buffer = new byte[cipher.ygcnrb(0)];
            int written = cipher.ygcnri(buffer, 0);
            if (written != buffer.Length) {
                byte[] result = new byte[written];
                System.Array.Copy(buffer, 0, result, 0, written);
                return result;
            }
            return buffer;
        }
        /// <summary>
        /// Sizes the output with ygcnra(length), falling back to an empty array when that size is
        /// not positive. It then processes the given slice of input into the output from index 0.
        /// </summary>
        public byte[] Update(byte[] input, int offset, int length)
        {
            int outputSize = cipher.ygcnra(length);
            byte[] output = ((outputSize > 0) ? new byte[outputSize] : new byte[0]);
            cipher.ygcnrf(input, offset, length, output, 0);
            return output;
        }
        /// <summary>
        /// Created in the constructor and used by every later call, so one instance serves a single
        /// pass in a single direction.
        /// </summary>
        private IronPdf.Extensions.wxexfh cipher;
    }
}
