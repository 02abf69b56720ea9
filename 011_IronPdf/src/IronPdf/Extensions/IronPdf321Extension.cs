using System;
using System.Collections.Generic;

namespace IronPdf.Extensions
{
    internal sealed class StructureElement : curbhi
    {
        public StructureElement()
        {
            rwctds.heehvf("K", "");
        }
        public StructureElement(curbhj source)
            : base(source)
        {
            rwctds.heehvf("K", "");
        }
        private bool IsEmpty(curbhi element)
        {
            if (element.rwctds.Count == 0)
                return true;
            if (element.rwctds.Count == 1 && element.rwctds.ContainsKey("P"))
                return true;
            return false;
        }
        private T GetAttributeObject<T>() where T : curbir, new()
        {
            T toReturn = null;
            var existing = rwctds["K"];
            if (!(existing is curbhb existingArray))
            {
                existingArray = new curbhb(gewjib);
                if (existing != null)
                    existingArray.mjrmjf.Add(existing);
                rwctds.heehvg("K", existingArray);
            }
            for (int i = 0; i < existingArray.mjrmjf.Count; i++)
            {
                var item = existingArray.mjrmjf[i];
                if (item is T found)
                    return found;
            }
            toReturn = new T();
            toReturn.Document = gewjib;
            existingArray.mjrmjf.Add(toReturn);

            return toReturn;
        }

        private static curbhi ResolveElement(curbhp item)
        {
            if (item is curbmx reference)
                return reference.piwwgh as curbhi;
            return item as curbhi;
        }

        private void RemoveEmptyEntries()
        {
            var existing = rwctds["Pg"];
            if (!(existing is curbhb prev))
            {
                curbhi single = ResolveElement(existing);
                if (single != null && IsEmpty(single))
                    rwctds.Remove("Pg");
                return;
            }
            for (int i = 0; i < prev.mjrmjf.Count; i++)
            {
                curbhi kid = ResolveElement(prev.mjrmjf[i]);
                if (kid == null)
                    continue;
                if (IsEmpty(kid))
                    prev.mjrmjf.RemoveAt(i--);
            }

            if (prev.mjrmjf.Count == 1)
            {
                curbhp only = prev.mjrmjf[0];
                rwctds["Pg"] = only;
            }
            else if (prev.mjrmjf.Count == 0)
                rwctds.Remove("Pg");
        }

        private void UnwrapSingleEntry()
        {
            if (!(rwctds["K"] is curbhb prev))
                return;
            if (prev.mjrmjf.Count == 1)
            {
                curbhp only = prev.mjrmjf[0];
                rwctds["K"] = only;
            }
        }

        internal static IEnumerable<curbhi> EnumerateKids(curbhi.ypmeim entries)
        {
            if (entries == null)
                yield break;
            var value = entries.heehur("K");
            if (value is curbhb array)
            {
                foreach (curbhp item in array)
                {
                    var kid = ResolveElement(item);
                    if (kid == null)
                        continue;
                    yield return kid;
                }
                yield break;
            }
            var single = ResolveElement(value);
            if (single != null)
                yield return single;
        }

        internal override void vdrthk()
        {
            UnwrapSingleEntry();
            RemoveEmptyEntries();

            foreach (curbhi kid in EnumerateKids(rwctds))
                kid.vdrthk();
        }

        /// <summary>
        /// Gets the attribute object of this structure element, adding one when none exists.
        /// </summary>
        public curbis Attributes
        {
            get
            {
                return GetAttributeObject<curbis>();
            }
        }


        /// <summary>
        /// Gets the table attribute object of this structure element, adding one when none exists.
        /// </summary>
        public TableAttributeObject TableAttributes
        {
            get
            {
                return GetAttributeObject<TableAttributeObject>();
            }
        }

        /// <summary>
        /// Keys of a structure element dictionary.
        /// </summary>
        internal class StructureElementKeys : curbgy
        {
            [curbgl(curbgk.hjahdk | curbgk.hjahdm)]
            public const string Attributes = "/A";
            /// <summary>
            /// (Optional) A text string specifying the replacement text for the structure element and its content items (see 14.9.3, "Replacement Text"). The string shall be interpreted in the encoding defined for text strings in the document content stream.
            /// </summary>
            [curbgl(curbgk.hjahcn | curbgk.hjahcq | curbgk.hjahcu | curbgk.hjahdm)]
            public const string ActualText = "/ActualText";
            /// <summary>
            /// A text string that is an alternate description of the structure element and its children in human-readable form, which is useful when extracting the document’s contents in support of accessibility to users with disabilities or for other purposes (see 14.9.3, "Replacement Text"). The string shall be interpreted in the encoding defined for text strings in the document content stream.
            /// </summary>
            [curbgl(curbgk.hjahcn | curbgk.hjahcq | curbgk.hjahcu | curbgk.hjahdm)]
            public const string Alt = "/Alt";
            [curbgl(curbgk.hjahdk | curbgk.hjahdm)]
            public const string AttributeClass = "/C";
            /// <summary>
            /// (Optional) An expansion of any abbreviations in the text of a structure element, for example, the expanded form of an acronym (see 14.9.3, "Replacement Text"). The string shall be interpreted in the encoding defined for text strings in the document content stream.
            /// </summary>
            [curbgl(curbgk.hjahcn | curbgk.hjahcq | curbgk.hjahcu | curbgk.hjahdm)]
            public const string Expansion = "/E";
            /// <summary>
            /// (Optional) An element identifier that is associated with the structure element. The value shall conform with Name rules in Annex C of the ISO/TS 32000-2, "PDF 2.0 Specification”.
            /// </summary>
            [curbgl(curbgk.hjahco | curbgk.hjahcq | curbgk.hjahcu | curbgk.hjahdm)]
            public const string ID = "/ID";
            [curbgl(curbgk.hjahdk | curbgk.hjahdm)]
            public const string Kids = "/K";
            /// <summary>
            /// (Optional; PDF 1.4) A language identifier specifying the natural language for all text in the structure element except where overridden by language specifications for nested structure elements or marked content (see 14.9.2.3, "Natural Language Specification"). If this entry is absent, the language (if any) specified in the document catalog shall be used.
            /// </summary>
            [curbgl(curbgk.hjahcn | curbgk.hjahcq | curbgk.hjahcu | curbgk.hjahdm)]
            public const string Lang = "/Lang";
            [curbgl(curbgk.hjahcn | curbgk.hjahcu | curbgk.hjahdn)]
            public const string Parent = "/P";
            /// <summary>
            /// (Required if the structure element has siblings and any of its content items[page content, a marked-content sequence, or a whole or partial object] can appear in a different page from its siblings; shall be an indirect reference; PDF 1.3) A page object representing the page on which some or all of the content items designated by the K entry are rendered.
            /// </summary>
            [curbgl(curbgk.hjahcn | curbgk.hjahcu | curbgk.hjahdm)]
            public const string Page = "/Pg";
            /// <summary>
            /// (Required) The structure element type (also referred to as the structure type). The value shall conform with Name rules in Annex C of the ISO/TS 32000-2, "PDF 2.0 Specification”.
            /// </summary>
            [curbgl(curbgk.hjahcn | curbgk.hjahdn)]
            public const string StructureType = "/S";
            /// <summary>
            /// (Optional) A text string that is a short description of the structure element, for example, the title of a table, equation, or figure (see 14.9.3, "Replacement Text"). The string shall be interpreted in the encoding defined for text strings in the document content stream.
            /// </summary>
            [curbgl(curbgk.hjahcn | curbgk.hjahcq | curbgk.hjahcu | curbgk.hjahdm)]
            public const string Title = "/T";
            /// <summary>
            /// (Optional) The type of PDF object that this dictionary describes. If present, the value shall be StructElem for a structure tree element.
            /// </summary>
            [curbgl(curbgk.hjahcn | curbgk.hjahdm, fqoxhm = "StructElem")]
            public const string Type = "/Type";
        }
    }

    internal sealed class StructureTreeRoot : curbhi
    {
        public StructureTreeRoot()
        {
            rwctds.heehvf("Type", "StructTreeRoot");
        }

        public StructureTreeRoot(curbhj source)
            : base(source)
        {
            rwctds.heehvf("Type", "StructTreeRoot");
        }

        internal override void vdrthk()
        {
            foreach (var kid in StructureElement.EnumerateKids(rwctds))
                kid.vdrthk();
        }

        internal class StructureTreeRootKeys : curbgy
        {
            [curbgl(curbgk.hjahcn | curbgk.hjahcu | curbgk.hjahdm)]
            public const string ClassMap = "/ClassMap";
            /// <summary>
            /// PDF 1.3, an optional name tree mapping element identifiers (see “ID” in Table 337) to their associated structure elements.
            /// </summary>
            [curbgl(curbgk.hjahdm)]
            public const string IDTree = "/IDTree";
            /// <summary>
            /// (Optional) An array of indirect references to the top-level structure elements. The default is an empty array.
            /// </summary>
            [curbgl(curbgk.hjahdd | curbgk.hjahde | curbgk.hjahdm)]
            public const string Kids = "/K";
            /// <summary>
            /// PDF 1.3, a name tree that maps integers to arrays of indirect references to structure elements.
            /// Conforming readers can use this tree to locate the structure element that corresponds to a given content item, such as annotations, form fields, and marked-content sequences.
            /// The name tree's keys are unsigned integers corresponding to the values of the associated structure element’s StructParent entry.
            /// The values are either a single reference, which shall be to a structure element of type StructElem (see Table 336, a single annotation, form field, or JavaScript action, or an array of indirect references, each element of which refers either to a structure element or to null (see H.4, "Example 2").
            /// </summary>
            [curbgl(curbgk.hjahcn | curbgk.hjahco | curbgk.hjahcu | curbgk.hjahdm)]
            public const string ParentTree = "/ParentTree";
            /// <summary>
            /// (Required if ParentTree is present; PDF 1.5) The integer key of the next child structure element to be added to the parent tree (see above).
            /// </summary>
            [curbgl(curbgk.hjahcq | curbgk.hjahdm)]
            public const string ParentTreeNextKey = "/ParentTreeNextKey";
            /// <summary>
            /// An optional dictionary mapping the names of structure element types (see 14.8.4.3.2, "Standard Structure Types") used in the document to their approximate equivalents in the set of standard structure types.
            /// </summary>
            [curbgl(curbgk.hjahcn | curbgk.hjahcu | curbgk.hjahdm)]
            public const string RoleMap = "/RoleMap";
            /// <summary>
            /// (Required) The type of PDF object that this dictionary describes. The value shall be StructTreeRoot for a structure tree root.
            /// </summary>
            [curbgl(curbgk.hjahcn | curbgk.hjahdn, fqoxhm = "StructTreeRoot")]
            public const string Type = "/Type";
        }
    }

    internal sealed class TableAttributeObject : curbir
    {
        internal TableAttributeObject(curbhj source) : base(source)
        {
            SetOwner();
        }
        public TableAttributeObject()
            : base()
        {
            SetOwner();
        }
        private void SetOwner()
        {
            rwctds.heehvf("O", "Table");
        }

        public class TableKeys : curbir.tgnmin
        {
            /// <summary>
            /// PDF 1.4, the number of columns spanned by the current cell (shall be a positive integer).The default value(1) is suitable for cells that span only one column.
            /// </summary>
            [curbgl(curbgk.hjahcq | curbgk.hjahdm)]
            public const string ColSpan = "/ColSpan";
            /// <summary>
            /// PDF 1.4, the number of rows spanned by the current cell (shall be a positive integer). The default value (1) is suitable for cells that span only one row.
            /// </summary>
            [curbgl(curbgk.hjahcq | curbgk.hjahdm)]
            public const string RowSpan = "/RowSpan";
        }
    }

    internal sealed class BufferedCipher
    {
        private cuqymm cipher;

        /// <summary>
        /// Build Key Decrypting Cipher
        /// </summary>
        /// <param name="forEncryption"></param>
        /// <param name="privateKeys"></param>
        /// <param name="encryptedKeys"></param>
        public BufferedCipher(bool forEncryption, byte[] privateKeys, byte[] encryptedKeys)
        {
            cipher = new cuqymm(new cuqynh(new cuqyqh()));
            cuqylo parameters = new cuqylo(new cuqylg(privateKeys), encryptedKeys);
            cipher.wrqdxm(forEncryption, parameters);
        }

        /// <summary>
        /// Get buffer
        /// </summary>
        public byte[] DoFinal()
        {
            byte[] buffer = new byte[cipher.wrqdxo(0)];
            int written = cipher.wrqdxr(buffer, 0);
            if (written != buffer.Length)
            {
                byte[] trimmed;
                trimmed = new byte[written];
                Array.Copy(buffer, 0, trimmed, 0, written);
                return trimmed;
            }
            return buffer;
        }

        /// <param name="input"></param>
        /// <param name="offset"></param>
        /// <param name="length"></param>
        public byte[] ProcessBytes(byte[] input, int offset, int length)
        {
            int size = cipher.wrqdxn(length);
            byte[] output;
            output = new byte[size > 0 ? size : 0];
            cipher.wrqdxq(input, offset, length, output, 0);
            return output;

        }

    }
}
