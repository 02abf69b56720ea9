/*
 * Builds and simplifies a tree of dictionary nodes and wraps a cipher object for two-step byte
 * processing. A pass of yfxwkl starts at StructTreeRoot, which calls yfxwkl on each kid that
 * EnumerateKids finds. Each StructElement first collapses and prunes its own entries and then
 * recurses into its kids, so cleanup runs top-down through the tree. StructElement also hands out
 * attribute objects, keeping them in one array entry and creating one of the requested type on
 * first request. CipherProcessor is set up once in its constructor and then takes ProcessBytes
 * calls followed by DoFinal.
 */
using System;
using System.Collections.Generic;
namespace IronPdf.Extensions {
    internal sealed class StructElement : dttlzu {
        public StructElement() => ybvlks.sahfmk(dttmlo.bbcvlm("", 57465), dttmlo.bbcvlm("", 63724));
        public StructElement(dttlzv vcm) : base(vcm) => ybvlks.sahfmk(dttmlo.bbcvlm("", 59320), dttmlo.bbcvlm("", 61692));
        /// <summary>
        /// Pruning runs before the recursion, so a kid is judged empty on its entries as they stand
        /// before its own yfxwkl has pruned them.
        /// </summary>
        internal override void yfxwkl() {
            UnwrapSingleEntry();
            PruneKids();
            foreach (dttlzu kid in EnumerateKids(ybvlks)) {
                kid.yfxwkl();
            }
        }
        /// <summary>
        /// Yields the nodes held by one entry, whether that entry is an array or a single value.
        /// Items that resolve to no node are skipped, so an absent entry or a null dictionary
        /// yields nothing.
        /// </summary>
        internal static IEnumerable<dttlzu> EnumerateKids(dttlzu.svgpny dictionary) {
            if (dictionary == null)
                yield break;
            dttmaj kids = dictionary.afux(dttmlo.bbcvlm("", 57961));
            dttlzl array = kids as dttlzl;
            if (array != null) {
                foreach (dttmab item in array) {
                    dttlzu node = AsNode(item);
                    if (node != null)
                        yield return node;
                }
            } else {
                // A missing entry arrives here as null, and AsNode turns it into null, so nothing
                // is yielded.
                dttlzu node = AsNode((dttmab)kids);
                if (node != null)
                    yield return node;
            }
        }
        /// <summary>
        /// Follows a dttmet reference to its oxkumx target. Any other item is used directly if it
        /// is a dttlzu, and null is returned for everything else.
        /// </summary>
        private static dttlzu AsNode(dttmab item) {
            dttmet reference = item as dttmet;
            if (reference != null)
                return reference.oxkumx as dttlzu;
            return item as dttlzu;
        }
        /// <summary>
        /// Replaces a one-item array with that item, leaving arrays of zero or several items and
        /// any non-array value unchanged.
        /// </summary>
        private void UnwrapSingleEntry() {
            dttlzl array = ybvlks[dttmlo.bbcvlm("", 58530)] as dttlzl;
            if (array == null)
                return;
            if (array.kwrnxs.Count != 1)
                return;
            ybvlks[dttmlo.bbcvlm("", 58530)] = array.kwrnxs[0];
        }
        /// <summary>
        /// Removes kids that IsEmpty accepts and then normalizes the entry. Example: the array
        /// [empty, X, empty] becomes [X] and is replaced by X alone. If every kid was empty, the
        /// whole entry is removed. Items that are not nodes are never removed.
        /// </summary>
        private void PruneKids() {
            dttmab kids = ybvlks[dttmlo.bbcvlm("", 60527)];
            dttlzl array = kids as dttlzl;
            if (array != null) {
                for (int index = 0; index < array.kwrnxs.Count; index += 1) {
                    dttlzu node = AsNode(array.kwrnxs[index]);
                    if (node != null && IsEmpty(node)) {
                        array.kwrnxs.RemoveAt(index);
                        // Stepping the index back after RemoveAt makes the next pass read the item
                        // that shifted into this slot, so adjacent empty kids are all caught.
                        index -= 1;
                    }
                }
                if (array.kwrnxs.Count == 1) {
                    ybvlks[dttmlo.bbcvlm("", 60527)] = array.kwrnxs[0];
                    return;
                }
                if (array.kwrnxs.Count != 0)
                    return;
                ybvlks.Remove(dttmlo.bbcvlm("", 60527));
                return;
            }
            dttlzu single = AsNode(kids);
            if (single == null)
                return;
            if (IsEmpty(single))
                ybvlks.Remove(dttmlo.bbcvlm("", 60527));
        }
        /// <summary>
        /// A node counts as empty when its dictionary has no entries, or when it has exactly one
        /// entry and that entry is the key tested below.
        /// </summary>
        private bool IsEmpty(dttlzu node) {
            if (node.ybvlks.Count == 0)
                return true;
            if (node.ybvlks.Count != 1)
                return false;
            return node.ybvlks.ContainsKey(dttmlo.bbcvlm("", 62681));
        }
        /// <summary>
        /// Reading either property can change the dictionary, because FindOrCreateAttribute stores
        /// an array entry and may append a new attribute.
        /// </summary>
        public dttmba Attributes => FindOrCreateAttribute<dttmba>();
        public TableAttributes TableAttributes => FindOrCreateAttribute<TableAttributes>();
        private T FindOrCreateAttribute<T>() where T : dttmaz, new() {
            dttmab existing = ybvlks[dttmlo.bbcvlm("", 61944)];
            dttlzl array = existing as dttlzl;
            // A single existing value is moved into a new array so that the loop below handles one
            // shape. When nothing exists, an empty array is stored.
            if (array == null) {
                array = new dttlzl(gykodx);
                if (existing != null)
                    array.kwrnxs.Add(existing);
                ybvlks.sahfmj(dttmlo.bbcvlm("", 61944), array);
            }
            for (int index = 0; index < array.kwrnxs.Count; index += 1) {
                dttmab item = array.kwrnxs[index];
                // The first match wins, and because this is an "is" test, an instance of a
                // subclass of T also matches. Example: [TableAttributes] asked for dttmba gains a
                // new dttmba and becomes two items.
                if (item is T) {
                    return item as T;
                }
            }
            T attribute = new T();
            attribute.Document = gykodx;
            array.kwrnxs.Add(attribute);
            return attribute;
        }
        /// <summary>
        /// Each constant is a dictionary entry name with a leading slash, and the attribute on Type
        /// also carries the text StructElem.
        /// </summary>
        internal class Keys : dttlzi {
            [dttlzf(4097, rhrfim = "StructElem")]
            public const string Type = "/Type";
            [dttlzf(8193)]
            public const string S = "/S";
            [dttlzf(8201)]
            public const string P = "/P";
            [dttlzf(4110)]
            public const string ID = "/ID";
            [dttlzf(4105)]
            public const string Pg = "/Pg";
            [dttlzf(6144)]
            public const string K = "/K";
            [dttlzf(6144)]
            public const string A = "/A";
            [dttlzf(6144)]
            public const string C = "/C";
            [dttlzf(4109)]
            public const string T = "/T";
            [dttlzf(4109)]
            public const string Lang = "/Lang";
            [dttlzf(4109)]
            public const string Alt = "/Alt";
            [dttlzf(4109)]
            public const string E = "/E";
            [dttlzf(4109)]
            public const string ActualText = "/ActualText";
        }
    }
    internal sealed class StructTreeRoot : dttlzu {
        public StructTreeRoot() => ybvlks.sahfmk(dttmlo.bbcvlm("", 60520), dttmlo.bbcvlm("", 57628));
        public StructTreeRoot(dttlzv vcr) : base(vcr) => ybvlks.sahfmk(dttmlo.bbcvlm("", 62269), dttmlo.bbcvlm("", 59130));
        /// <summary>
        /// The root does no pruning of its own and only starts the recursive pass on each of its
        /// kids.
        /// </summary>
        internal override void yfxwkl() {
            foreach (dttlzu kid in StructElement.EnumerateKids(ybvlks)) {
                kid.yfxwkl();
            }
        }
        internal class Keys : dttlzi {
            [dttlzf(8193, rhrfim = "StructTreeRoot")]
            public const string Type = "/Type";
            [dttlzf(4864)]
            public const string K = "/K";
            [dttlzf(4096)]
            public const string IDTree = "/IDTree";
            [dttlzf(4107)]
            public const string ParentTree = "/ParentTree";
            [dttlzf(4100)]
            public const string ParentTreeNextKey = "/ParentTreeNextKey";
            [dttlzf(4105)]
            public const string RoleMap = "/RoleMap";
            [dttlzf(4105)]
            public const string ClassMap = "/ClassMap";
        }
    }
    internal sealed class MarkInfo : dttlzu {
        public MarkInfo() {
        }
        public MarkInfo(dttlzv vcs) : base(vcs) {
        }
        internal class Keys : dttlzi {
            [dttlzf(4099)]
            public const string Marked = "/Marked";
            [dttlzf(4099)]
            public const string UserProperties = "/UserProperties";
            [dttlzf(4099)]
            public const string Suspects = "/Suspects";
        }
    }
    internal class TableAttributes : dttmaz {
        internal TableAttributes(dttlzv vct) : base(vct) => Initialize();
        public TableAttributes() => Initialize();
        private void Initialize() => ybvlks.sahfmk(dttmlo.bbcvlm("", 58482), dttmlo.bbcvlm("", 60030));
        public class Keys : dttmaz.xcdjuz {
            [dttlzf(4100)]
            public const string RowSpan = "/RowSpan";
            [dttlzf(4100)]
            public const string ColSpan = "/ColSpan";
        }
    }
    /// <summary>
    /// The cipher object is built and initialized once with the key, IV and direction, so every
    /// call after that continues the same stream.
    /// </summary>
    internal class CipherProcessor {
        private dttimi cipher;
        public CipherProcessor(bool forEncryption, byte[] key, byte[] iv) {
            cipher = new dttimi(new dttind(new dttiqd()));
            dttilk parameters = new dttilk(new dttilc(key), iv);
            cipher.xyfqel(forEncryption, parameters);
        }
        public virtual byte[] ProcessBytes(byte[] input, int offset, int length) {
            // The output buffer is sized by xyfqen for the given input length, and xyfqeq writes
            // into it from index 0.
            int size = cipher.xyfqen(length);
            byte[] output = size > 0 ? new byte[size] : new byte[0];
            cipher.xyfqeq(input, offset, length, output, 0);
            return output;
        }
        public virtual byte[] DoFinal() {
            byte[] buffer = new byte[cipher.xyfqeo(0)];
            int length = cipher.xyfqer(buffer, 0);
            // DoFinal sizes its buffer with xyfqeo(0) and keeps only the count of bytes that
            // xyfqer reports writing. For example, a 16-byte buffer with 0 bytes written returns
            // an empty array.
            if (length == buffer.Length)
                return buffer;
            byte[] destination = new byte[length];
            Array.Copy(buffer, 0, destination, 0, length);
            return destination;
        }
    }
}
