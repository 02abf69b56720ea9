/*
 * Serializes a tree of section nodes into PDF output, together with the index records that
 * describe each node's entries. The constructor that takes settings scales the settings' offsets
 * into the node's configured entry, chooses a label style, resolves each source into child nodes,
 * and links those children back to this node and that entry. Write emits the node body: for each
 * leaf child it writes the entry label and then the leaf, and nested sections write themselves
 * recursively. WriteIndex emits the node's index record, then continues into the first nested
 * section or the first leaf that reports it wrote one. An object number comes from the document's
 * object table, and a sequence number must be set before WriteIndex runs.
 */
namespace IronPdf.Extensions
{
    using System;
    using System.Collections;
    using System.IO;

    /// <summary>
    /// Every constructor calls InitializeEntries, so the entries list is never null after
    /// construction. Only the constructor that takes settings creates the children list; nodes
    /// built the other ways keep it null, and Write, WriteIndex and PropagateState skip their child
    /// loops in that case.
    /// </summary>
    internal class SectionNode : PdfNodeBase, BrilaLioContainer, BrilaLioNode, BrilaLioObject
    {
        /// <summary>
        /// Mode values that WriteIndex branches on; SetMode decides separately which values it
        /// accepts.
        /// </summary>
        public  const int     ModeExtended    =  2;
        public  const int     ModePlain       =  0;

        public  const int     ModeSingle      =  1;

        /// <summary>
        /// Byte sequences filled by the static constructor from StringTable entries, then written
        /// verbatim as delimiters by the write methods.
        /// </summary>
        private static readonly byte[]  NodeOpenToken;
        private static readonly byte[]  ExtendedModeToken;
        private static readonly byte[]  ReservedTokenA;
        private static readonly byte[]  ReservedTokenB;
        private static readonly byte[]  SingleModeToken;
        private static readonly byte[]  ReservedTokenC;
        private static readonly byte[]  ReservedTokenD;
        private static readonly byte[]  NodeBodyToken;
        public  static readonly byte[]  EntriesEndToken;
        public  static readonly byte[]  AuxiliaryToken;
        public  static readonly byte[]  ReferencePrefixToken;
        public  static readonly byte[]  LabelEndToken;
        public  static readonly byte[]  StyleToken;
        public  static readonly byte[]  EntryEndToken;


        private readonly ArrayList children;
        private ArrayList entries;
        private string label;
        private SectionNode parent;
        /// <summary>
        /// Stays -1 until SetSequenceNumber is called, and WriteIndex writes it as is, so an unset
        /// node emits -1.
        /// </summary>
        private int    sequenceNumber = -1;
        /// <summary>
        /// Stays -1 for a node built without a document until Attach or SetObjectNumber assigns it.
        /// WriteReference and WriteEntry emit this number.
        /// </summary>
        private int    objectNumber = -1;

        /// <summary>
        /// The default comes from Constants.GetInt(5), which is also one of the values SetMode
        /// accepts.
        /// </summary>
        private int mode = Constants.GetInt(5);

        /// <summary>
        /// Builds a detached node: the base receives no document and no object number is
        /// registered, so Attach must be called before the node is written.
        /// </summary>
        public SectionNode() :
            base(null)
        {
            InitializeEntries();
        }

        /// <summary>
        /// Registers with the document's object table only after InitializeEntries, so the table
        /// receives a node whose entries already exist.
        /// </summary>
        public SectionNode(PdfDocumentWriter document) :
            base(document)
        {
            InitializeEntries();
            objectNumber = Document.GetObjectTable().Register(this);
        }


        public SectionNode(PdfDocumentWriter document, SectionSettings settings)
            : base(document)
        {
            InitializeEntries();

            children = new ArrayList();
            objectNumber = Document.GetObjectTable().Register(this);

            // Only the entry at index Constants.GetInt(0) is set up from the settings; the other
            // entries keep the defaults from InitializeEntries.
            SectionEntry entry = (SectionEntry)entries[Constants.GetInt(0)];

            // Chooses offset and extent by which of StartOffset and Extent exceed the
            // Constants.GetMeasure(12) threshold. With both above it, the offset is StartOffset
            // scaled by factors 92 and 94, and the extent is their sum scaled by factor 92. With
            // only one above it, that value alone drives the result, and with neither both become
            // Constants.GetInt(0).
            if (settings.StartOffset > Constants.GetMeasure(12) && settings.Extent > Constants.GetMeasure(12))
            {
                entry.SetOffset((int) (settings.StartOffset * Constants.GetFactor(92) * Constants.GetFactor(94)));
                entry.SetExtent((int) ((settings.Extent + settings.StartOffset) * Constants.GetFactor(92)));
            }
            else if (settings.StartOffset > Constants.GetMeasure(12))
            {
                entry.SetOffset((int) (settings.StartOffset * Constants.GetFactor(92) * Constants.GetFactor(94)));
                entry.SetExtent((int) (settings.StartOffset * Constants.GetFactor(92)));
            }
            else if (settings.Extent > Constants.GetMeasure(12))
            {
                entry.SetOffset(Constants.GetInt(0));
                entry.SetExtent((int) (settings.Extent * Constants.GetFactor(92)));
            }
            else
            {
                entry.SetOffset(Constants.GetInt(0));
                entry.SetExtent(Constants.GetInt(0));
            }

            // Spacing and total extent are scaled by factor 92 whichever branch ran above.
            entry.SetSpacing((int) (settings.Spacing * Constants.GetFactor(92)));
            entry.SetTotalExtent((int) ((settings.StartOffset + settings.Extent) * Constants.GetFactor(92)));
            entry.Reset();
            entry.SetEnabled(Constants.GetInt(0) != 0);

            // ExtendedSectionSettings is tested before IsPlain and UsesFormat, so a subclass
            // instance always gets style 28 or 2 even if those flags are set.
            if (settings is ExtendedSectionSettings)
            {
                if (settings.IsAlternate)
                    entry.SetStyle(Constants.GetInt(28));
                else
                    entry.SetStyle(Constants.GetInt(2));
            }
            else if (settings.IsPlain)
                entry.SetStyle(Constants.GetInt(1));
            else if (settings.UsesFormat)
            {
                if (settings.IsAlternate)
                    entry.SetStyle(Constants.GetInt(6));
                else
                    entry.SetStyle(Constants.GetInt(5));
            }
            else
            {
                // The fallback style, Constants.GetInt(274), makes WriteEntry point at the entry's
                // start target and write its text. This branch stores the marker, its text and the
                // extent as that text.
                entry.Append(string.Concat(settings.Marker, settings.Marker != null ? settings.Marker.Text : null, settings.Extent));
                entry.SetStyle(Constants.GetInt(274));
            }


            // Each source is handled on its own. A SectionSourceException drops the failing
            // source, and the loop goes on with the next one.
            for (int i = Constants.GetInt(0); i < settings.Sources.Count; i += Constants.GetInt(1))
            {

                try
                {
                    ISectionSource source = (ISectionSource)settings.Sources[i];

                    // Sources of kind Constants.GetInt(16) are wrapped as NamedSectionSource, so
                    // the type check below also appends their name to the entry.
                    if (source.Kind == Constants.GetInt(16))
                    {
                        source = new NamedSectionSource((SectionSourceBase)source);
                    }

                    if (source is NamedSectionSource)
                    {
                        entry.Append(((INamedSource)source).Name);
                    }

                    // One source may resolve to several nodes. Anything appended to the entry
                    // before Resolve throws stays in it, because the catch below does not undo it.
                    BrilaLioNode[] nodes = document.GetSourceResolver().Resolve(source);

                    for (int j = Constants.GetInt(0); j < nodes.Length; j += Constants.GetInt(1))
                    {
                        BrilaLioNode node = nodes[j];

                        // Nested sections get this node as parent, and leaves are bound to the
                        // configured entry. Write later reads that entry back from each leaf.
                        if (node is SectionNode)
                            ((SectionNode) node).SetParent(this);

                        else if (node is PdfLeafNode)
                            ((PdfLeafNode) node).Bind(entry);


                        // A new decoration is set for every resolved node, so the one from the
                        // last node is what remains.
                        entry.SetDecoration(new Decoration(Document, new StrokeStyle(Constants.GetInt(5), Constants.GetMeasure(120), Constants.GetInt(0),
                                                             new RgbColor(Constants.GetInt(0), Constants.GetInt(0),
                                                                      Constants.GetInt(0)))));


                        // With a symbol and text that is non-empty and does not start with the
                        // StringTable string, the symbol is appended followed by the first
                        // character of the text. With only a symbol, only the symbol is appended,
                        // and with no symbol a stroke style is appended.
                        if (settings.Marker != null && settings.Marker.Symbol != null
                            && !settings.Marker.Text.StartsWith(StringTable.Get("", 58685)) && settings.Marker.Text.Length > Constants.GetInt(0))
                        {
                            entry.Append(settings.Marker.Symbol);
                            entry.Append(settings.Marker.Text.Substring(Constants.GetInt(0), Constants.GetInt(1)));
                        }
                        else if (settings.Marker != null && settings.Marker.Symbol != null)
                        {
                            entry.Append(settings.Marker.Symbol);
                        }
                        else
                        {
                            entry.Append(new StrokeStyle(Constants.GetInt(6), Constants.GetMeasure(120), Constants.GetInt(0),
                                                    new RgbColor(Constants.GetInt(0), Constants.GetInt(0), Constants.GetInt(0))));
                        }

                        // Nested sections and leaves are both kept in resolution order. Write
                        // relies on that order for page numbering and for the header that comes
                        // before the first child.
                        children.Add(node);
                    }
                }
                catch (SectionSourceException)
                {
                }
            }
        }

        /// <summary>
        /// Builds entries for each index from Constants.GetInt(0) through Constants.GetInt(7)
        /// inclusive, with the same defaults except for the index. It uses the current Document, so
        /// a node built with no document keeps entries created with that value even after Attach.
        /// </summary>
        protected void InitializeEntries()
        {
            entries = new ArrayList();
            for (int i = Constants.GetInt(0); i <= Constants.GetInt(7); i += Constants.GetInt(1))
            {
                var entry = new SectionEntry(Document);
                entry.SetOffset(Constants.GetInt(0));
                entry.SetExtent(Constants.GetInt(0));
                entry.SetEnabled(Constants.GetInt(1) != 0);
                entry.SetStyle(Constants.GetInt(1));
                entry.Reset();
                entry.SetIndex(i);
                entries.Add(entry);
            }
        }

        /// <summary>
        /// Writes the reference prefix followed by this node's object number. Write uses it after
        /// the header and after each nested section.
        /// </summary>
        protected void WriteReference(Stream stream)
        {
            stream.Write(ReferencePrefixToken, Constants.GetInt(0), ReferencePrefixToken.Length);
            byte[] number = ToBytes(objectNumber);
            stream.Write(number, Constants.GetInt(0), number.Length);
        }

        /// <summary>
        /// Writes one entry's label record, pointing at its start target when the style is
        /// Constants.GetInt(274) and at its target otherwise. The label is either the entry text,
        /// or the page number in the form chosen by the style.
        /// </summary>
        protected void WriteEntry(Stream stream, int pageNumber, SectionEntry entry)
        {
            stream.Write(OpenToken, Constants.GetInt(0), OpenToken.Length);
            stream.Write(CommonTokens.Terminator, Constants.GetInt(0), CommonTokens.Terminator.Length);
            stream.Write(StyleToken, Constants.GetInt(0), StyleToken.Length);

            // The compact marker is added only when IsCompact is set.
            if (IsCompact)
                stream.Write(CommonTokens.CompactMarker, Constants.GetInt(0), CommonTokens.CompactMarker.Length);

            stream.Write(EntryTokens.Prefix, Constants.GetInt(0), EntryTokens.Prefix.Length);

            byte[] number;
            if (entry.GetStyle() == Constants.GetInt(274))
                number = ToBytes(entry.GetStartTarget().GetObjectNumber());
            else
                number = ToBytes(entry.GetTarget().GetObjectNumber());
            stream.Write(number, Constants.GetInt(0), number.Length);

            entry.WriteContent(stream);

            stream.Write(SeparatorToken, Constants.GetInt(0), SeparatorToken.Length);

            if (entry.GetStyle() == Constants.GetInt(274))
            {
                Document.WriteString(stream, entry.GetText(), Constants.GetInt(1) != 0, Constants.GetInt(0) != 0);
            }
            else
            {
                // The style is offset by Constants.GetInt(1) before the switch. Cases 0 to 4 give
                // a decimal number, upper- or lower-case numerals from NumeralFormatter, or upper-
                // or lower-case letters from LetterFormatter. Any other style writes no number but
                // still writes LabelEndToken.
                switch (entry.GetStyle() - Constants.GetInt(1))
                {
                    case 0:
                        number = ToBytes(pageNumber);
                        stream.Write(number, Constants.GetInt(0), number.Length);
                        break;
                    case 1:
                        number = ByteText.FromString(NumeralFormatter.FormatUpper(pageNumber));
                        stream.Write(number, Constants.GetInt(0), number.Length);
                        break;
                    case 2:
                        number = ByteText.FromString(NumeralFormatter.FormatLower(pageNumber));
                        stream.Write(number, Constants.GetInt(0), number.Length);
                        break;
                    case 3:
                        number = ByteText.FromString(LetterFormatter.FormatUpper(pageNumber));
                        stream.Write(number, Constants.GetInt(0), number.Length);
                        break;
                    case 4:
                        number = ByteText.FromString(LetterFormatter.FormatLower(pageNumber));
                        stream.Write(number, Constants.GetInt(0), number.Length);
                        break;
                }

                stream.Write(LabelEndToken, Constants.GetInt(0), LabelEndToken.Length);
            }

            stream.Write(EntryEndToken, Constants.GetInt(0), EntryEndToken.Length);
            stream.Write(CloseToken, Constants.GetInt(0), CloseToken.Length);
        }

        /// <summary>
        /// Walks the whole subtree depth-first, preparing each leaf. Children of other types are
        /// skipped.
        /// </summary>
        protected internal void PrepareChildren()
        {
            for (int i = Constants.GetInt(0); i < children.Count; i += Constants.GetInt(1))
            {
                SectionNode node = children[i] as SectionNode;
                if (node != null)
                {
                    ((SectionNode)children[i]).PrepareChildren();
                }
                else
                {
                    PdfLeafNode leaf = children[i] as PdfLeafNode;
                    if (leaf != null)
                    {
                        ((PdfLeafNode)children[i]).Prepare();
                    }
                }
            }
        }


        public int GetSequenceNumber()
        {
            return sequenceNumber;
        }

        public SectionEntry GetEntry(int index)
        {
            // An index outside the list throws from ArrayList instead of returning null.
            return entries != null ? (SectionEntry)entries[index] : null;
        }


        public int GetObjectNumber()
        {
            return objectNumber;
        }

        public int GetMode()
        {
            return mode;
        }

        public string GetLabel()
        {
            return label;
        }

        public SectionNode GetParent()
        {
            return parent;
        }

        /// <summary>
        /// Replaces the document and registers this node in the new document's object table to get
        /// its object number.
        /// </summary>
        public void Attach(PdfDocumentWriter document)
        {
            Document = document;
            objectNumber = Document.GetObjectTable().Register(this);
        }

        public void SetSequenceNumber(int value)
        {
            sequenceNumber = value;
        }

        /// <summary>
        /// Passes the value to the base first and then to each child. A null children list means
        /// only the base is updated.
        /// </summary>
        public override void PropagateState(bool value)
        {
            base.PropagateState(value);
            for (int i = Constants.GetInt(0); children != null && i < children.Count; i += Constants.GetInt(1))
            {
                ((BrilaLioNode)children[i]).PropagateState(value);
            }
        }

        public override void PropagateFlag(bool value)
        {
            base.PropagateFlag(value);
            for (int i = Constants.GetInt(0); children != null && i < children.Count; i += Constants.GetInt(1))
            {
                BrilaLioNode child = (BrilaLioNode)children[i];
                child.PropagateFlag(value);
            }

            // Unlike PropagateState, the flag also goes to every entry.
            for (int i = Constants.GetInt(0); i < entries.Count; i += Constants.GetInt(1))
            {
                ((SectionEntry)entries[i]).PropagateFlag(value);
            }
        }

        public void SetObjectNumber(int value)
        {
            objectNumber = value;
        }


        public void SetMode(int value)
        {
            // Only 0, Constants.GetInt(1) and Constants.GetInt(5) are accepted; any other value
            // throws ArgumentException and leaves the mode as it was.
            if (value == 0 || value == Constants.GetInt(1) || value == Constants.GetInt(5))
            {
                mode = value;
                return;
            }
            throw new ArgumentException(StringTable.Get("", 61602));
        }

        public void SetLabel(string value)
        {
            label = value;
        }


        public void SetParent(SectionNode value)
        {
            parent = value;
        }


        /// <summary>
        /// The open and close tokens wrap the body only when IsCompact is not set.
        /// </summary>
        public override void Write(Stream stream)
        {
            if (!IsCompact)
                stream.Write(OpenToken, Constants.GetInt(0), OpenToken.Length);

            // Counts leaf children only, so nested sections do not move the page number that
            // WriteEntry formats.
            int pageNumber = Constants.GetInt(0);

            if (children != null)
            {
                for (int i = Constants.GetInt(0); i < children.Count; i += Constants.GetInt(1))
                {
                    PdfNodeBase child = (PdfNodeBase)children[i];

                    if (child is PdfLeafNode)
                    {
                        pageNumber += Constants.GetInt(1);
                        PdfLeafNode leaf = (PdfLeafNode)child;
                        SectionEntry entry = leaf.GetEntry();

                        // One leaf whose entry has a prepared count of zero makes the entire
                        // subtree get prepared before anything more is written.
                        if (entry.GetPreparedCount() == 0)
                        {
                            PrepareChildren();
                        }
                        // Header and reference are written only when the child at index 0 is a
                        // leaf; a nested section in that position gets neither.
                        if (i == 0)
                        {
                            entry.WriteHeader(stream);
                            WriteReference(stream);
                        }

                        WriteEntry(stream, pageNumber, entry);

                        leaf.Write(stream);

                        // The separator is left out only after the last child in compact mode, and
                        // only when the entry's style is not above Constants.GetInt(0).
                        if (i < children.Count - Constants.GetInt(1) ||
                            !IsCompact || entry.GetStyle() > Constants.GetInt(0))
                        {
                            stream.Write(LeafTokens.Separator, Constants.GetInt(0), LeafTokens.Separator.Length);
                        }

                        Document.WriteLineBreak(stream);

                    } else if (child is SectionNode)
                    {
                        ((SectionNode) child).Write(stream);
                        // After a nested section writes itself, this node's reference follows it.
                        WriteReference(stream);
                        Document.WriteLineBreak(stream);
                    }
                }
            }

            if (!IsCompact)
            {
                stream.Write(CloseToken, Constants.GetInt(0), CloseToken.Length);
                stream.Write(CommonTokens.Terminator, Constants.GetInt(0), CommonTokens.Terminator.Length);
            }
        }


        /// <summary>
        /// Writes this node's index record with the document's root object number, then the
        /// entries, then the sequence number. Afterwards it continues into at most one child.
        /// </summary>
        public void WriteIndex(Stream stream)
        {
            stream.Write(OpenToken, Constants.GetInt(0), OpenToken.Length);
            stream.Write(NodeOpenToken, Constants.GetInt(0), NodeOpenToken.Length);

            byte[] number = ToBytes(Document.GetRootObjectNumber());
            stream.Write(number, Constants.GetInt(0), number.Length);

            stream.Write(NodeBodyToken, Constants.GetInt(0), NodeBodyToken.Length);

            // Count stays -1 for a mode the switch does not cover, so no entries are written.
            // Single mode writes its token and a count instead, and limits output to
            // Constants.GetInt(1) entries.
            int count = -1;

            switch (mode)
            {
                case 0:
                    count = entries.Count;
                    break;
                case 1:
                    stream.Write(SingleModeToken, Constants.GetInt(0), SingleModeToken.Length);
                    count = Constants.GetInt(1);
                    number = ToBytes(Constants.GetInt(1));
                    stream.Write(number, Constants.GetInt(0), number.Length);
                    break;
                case 2:
                    stream.Write(ExtendedModeToken, Constants.GetInt(0), ExtendedModeToken.Length);
                    count = entries.Count;
                    break;
            }

            Document.WriteLineBreak(stream);

            for (int i = Constants.GetInt(0); i < count; i += Constants.GetInt(1))
            {
                ((SectionEntry)entries[i]).WriteIndex(stream);
                Document.WriteLineBreak(stream);
            }

            stream.Write(EntriesEndToken, Constants.GetInt(0), EntriesEndToken.Length);

            number = ToBytes(sequenceNumber);
            stream.Write(number, Constants.GetInt(0), number.Length);

            stream.Write(CloseToken, Constants.GetInt(0), CloseToken.Length);

            Document.WriteLineBreak(stream);

            if (children == null)
                return;

            // Stops at the first nested section after writing its index, or at the first leaf
            // whose WriteIndexEntry returns true. Leaves that return false are passed over and the
            // search goes on.
            for (int i = Constants.GetInt(0); i < children.Count; i += Constants.GetInt(1))
            {
                PdfNodeBase child = (PdfNodeBase)children[i];

                if (child is SectionNode)
                {
                    ((SectionNode)child).WriteIndex(stream);
                    return;
                }

                if (child is PdfLeafNode)
                {
                    if (((PdfLeafNode)child).WriteIndexEntry(stream))
                        return;
                }
            }
        }

        /// <summary>
        /// Loads every token once, before the first use of the class.
        /// </summary>
        static SectionNode()
        {
            NodeOpenToken        = ByteText.FromString(StringTable.Get("", 57988));
            ExtendedModeToken    = ByteText.FromString(StringTable.Get("", 61780));
            ReservedTokenA       = ByteText.FromString(StringTable.Get("", 60058));
            ReservedTokenB       = ByteText.FromString(StringTable.Get("", 59845));
            SingleModeToken      = ByteText.FromString(StringTable.Get("", 62983));
            ReservedTokenC       = ByteText.FromString(StringTable.Get("", 57518));
            ReservedTokenD       = ByteText.FromString(StringTable.Get("", 61291));
            NodeBodyToken        = ByteText.FromString(StringTable.Get("", 61572));
            EntriesEndToken      = ByteText.FromString(StringTable.Get("", 59821));
            AuxiliaryToken       = ByteText.FromString(StringTable.Get("", 62252));
            ReferencePrefixToken = ByteText.FromString(StringTable.Get("", 59589));
            LabelEndToken        = ByteText.FromString(StringTable.Get("", 59848));
            StyleToken           = ByteText.FromString(StringTable.Get("", 58944));
            EntryEndToken        = ByteText.FromString(StringTable.Get("", 60752));
        }
    }
}
