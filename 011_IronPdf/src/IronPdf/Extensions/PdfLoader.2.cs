/*
 * Parses PDF syntax from a reader into document objects: indirect objects found through the
 * document's cross-reference table, their arrays, dictionaries and streams, classic
 * cross-reference sections with trailers, cross-reference streams, object streams, and date
 * strings. Nested values are collected by ParseObject onto the shared _parser, and ReadArray and
 * ReadDictionary take back only the items added since they began. ReadObject seeks with
 * MoveToObject, checks the header and dispatches on the first token. For dictionaries it also
 * attaches any stream that follows, whose length GetStreamLength resolves. Most methods read
 * through the single _in reader, so its position is shared state; helpers that must look elsewhere
 * save and restore it.
 */
using System;
using System.Globalization;

namespace IronPdf.Extensions
{
    /// <summary>
    /// Parser for PDF files.
    /// </summary>
	///<exclude />
    internal sealed partial class PdfLoader
    {
        /// <summary>
        /// Supplies the cross-reference table (m_oXRefTable) used to locate and resolve objects,
        /// and is passed to each array, dictionary and object wrapper created here.
        /// </summary>
        readonly PdfDoc _document;
        /// <summary>
        /// Single reader whose Position and Symbol act as the parse cursor; seeking methods move
        /// it, so callers that need their place back save it first.
        /// </summary>
        private PdfReader _in;
        /// <summary>
        /// Filled by ParseObject and drained by ReadArray and ReadDictionary; nested reads share
        /// it, so each reader removes only the items it added.
        /// </summary>
        private CParser _parser;

        /// <summary>
        /// Creates a new PdfReader over the given stream instead of using document.Reader.
        /// </summary>
        public PdfLoader(PdfDoc document, System.IO.Stream stm)
        {
            _document = document;
            _in = new PdfReader(stm);
            _parser = new CParser();
        }

        /// <summary>
        /// Reuses document.Reader, so every seek made by this loader also moves that shared reader.
        /// </summary>
        public PdfLoader(PdfDoc document)
        {
            _document = document;
            _in = document.Reader;
            _parser = new CParser();
        }

        /// <summary>
        /// Moves the reader to the position of the given object, if it is known.
        /// </summary>
        public int MoveToObject(PdfObjectId objectId)
        {
            // A negative position marks an object whose offset is not known. The reader is then
            // left where it is and its current position is returned, which ReadObject treats as a
            // failed move.
            int position = _document.m_oXRefTable[objectId].Position;
            if (position < 0)
                return _in.Position;

            _in.Position = position;
            return position;
        }

        /// <summary>
        /// Exposes the reader's last scanned symbol as its integer value.
        /// </summary>
        public int CurrentSymbol
        {
            get { return (int)_in.Symbol; }
        }

        /// <summary>
        /// Reads the object and generation number found at the given position.
        /// </summary>
        public PdfObjectId ReadObjectId(int position)
        {
            // Seeks as a side effect: the reader is left just after the generation number, not
            // back at its earlier position.
            _in.Position = position;
            int objectNumber = ReadInteger();
            int generationNumber = ReadInteger();
            return new PdfObjectId(objectNumber, generationNumber);
        }

        public PdfObject ReadObject(PdfObject pdfObject, PdfObjectId objectId, bool includeReferences, bool fromObjectStream)
        {
            // The returned object is stamped with these numbers, not with those read from the
            // header, which are only consumed.
            int objectNumber = objectId.ObjectNumber;
            int generationNumber = objectId.GenerationNumber;

            if (!fromObjectStream)
            {
                // If MoveToObject returns the position the reader was already at, null is
                // returned. This covers a negative offset and also an offset equal to the current
                // position.
                int position = _in.Position;
                if (MoveToObject(objectId) == position)
                    return null;

                // Consumes the object number, the generation number and the obj keyword, so the
                // next token is the object's value.
                ReadInteger();
                ReadInteger();
                ReadSymbol(Symbol.Obj);
            }

            // Scalars return at once after their closing keyword. Only arrays and dictionaries
            // break out to the check below, which handles a following stream or the closing
            // keyword.
            Symbol symbol = ScanNextToken();
            switch (symbol)
            {
                case Symbol.BeginArray:
                {
                    // An object passed in by the caller is filled in place, so its type must match
                    // the token or the cast throws; a null creates a fresh array.
                    PdfArray array = pdfObject == null ? new PdfArray(_document) : (PdfArray)pdfObject;
                    pdfObject = ReadArray(array, includeReferences);
                    pdfObject.SetObjectId(objectNumber, generationNumber);
                    break;
                }

                case Symbol.BeginDictionary:
                {
                    PdfDictionary dictionary = pdfObject == null ? new PdfDictionary(_document) : (PdfDictionary)pdfObject;
                    pdfObject = ReadDictionary(dictionary, includeReferences);
                    pdfObject.SetObjectId(objectNumber, generationNumber);
                    break;
                }

                case Symbol.Null:
                    pdfObject = new PdfNullObject(_document);
                    pdfObject.SetObjectId(objectNumber, generationNumber);
                    if (!fromObjectStream)
                        ReadSymbol(Symbol.EndObj);
                    return pdfObject;

                // An object with nothing between its header and closing keyword becomes a null
                // object. The closing keyword is already consumed, so no ReadSymbol follows.
                case Symbol.EndObj:
                    // Empty object
                    pdfObject = new PdfNullObject(_document);
                    pdfObject.SetObjectId(objectNumber, generationNumber);
                    return pdfObject;

                case Symbol.Boolean:
                    // Compares the raw token to bool.TrueString ignoring case, so any other
                    // boolean token yields false.
                    pdfObject = new PdfBooleanObject(_document, string.Compare(_in.Token, bool.TrueString, StringComparison.OrdinalIgnoreCase) == 0);
                    pdfObject.SetObjectId(objectNumber, generationNumber);
                    if (!fromObjectStream)
                        ReadSymbol(Symbol.EndObj);
                    return pdfObject;

                case Symbol.Integer:
                    pdfObject = new PdfIntegerObject(_document, _in.TokenToInteger);
                    pdfObject.SetObjectId(objectNumber, generationNumber);
                    if (!fromObjectStream)
                        ReadSymbol(Symbol.EndObj);
                    return pdfObject;

                case Symbol.UInteger:
                    pdfObject = new PdfUIntegerObject(_document, _in.TokenToUInteger);
                    pdfObject.SetObjectId(objectNumber, generationNumber);
                    if (!fromObjectStream)
                        ReadSymbol(Symbol.EndObj);
                    return pdfObject;

                case Symbol.Real:
                    pdfObject = new PdfRealObject(_document, _in.TokenToReal);
                    pdfObject.SetObjectId(objectNumber, generationNumber);
                    if (!fromObjectStream)
                        ReadSymbol(Symbol.EndObj);
                    return pdfObject;

                // All four string token kinds become the same PdfStringObject built from the raw
                // token; the hex and Unicode flags that ParseObject sets are not carried here.
                case Symbol.String:
                case Symbol.HexString:
                case Symbol.UnicodeString:
                case Symbol.UnicodeHexString:
                    pdfObject = new PdfStringObject(_document, _in.Token);
                    pdfObject.SetObjectId(objectNumber, generationNumber);
                    if (!fromObjectStream)
                        ReadSymbol(Symbol.EndObj);
                    return pdfObject;

                case Symbol.Name:
                    pdfObject = new PdfNameObject(_document, _in.Token);
                    pdfObject.SetObjectId(objectNumber, generationNumber);
                    if (!fromObjectStream)
                        ReadSymbol(Symbol.EndObj);
                    return pdfObject;

                default:
                    // Unrecognized tokens are reported to ParserDiagnostics; if that call returns,
                    // control falls through to the check below with pdfObject unchanged.
                    ParserDiagnostics.HandleUnexpectedToken(_in.Token);
                    break;
            }

            // For arrays and dictionaries, the token after the closing bracket decides between a
            // following stream and the end of the object.
            symbol = ScanNextToken();
            if (symbol == Symbol.BeginStream)
            {
                PdfDictionary dict = (PdfDictionary)pdfObject;
                // A dictionary whose entry under one resource key equals a resource name yields
                // null, unless it is the document's own XRefStreamReference object.
                if (dict.Elements.ContainsKey(StringResources.Get("", 57574))
                    && dict.Elements.GetName(StringResources.Get("", 57574)) == StringResources.Get("", 59082)
                    && !ReferenceEquals(dict.Reference, _document.XRefStreamReference))
                    return null;

                // A declared length beyond the total PDF length makes the whole object null rather
                // than a truncated stream.
                int length = GetStreamLength(dict);
                if (length > _in.PdfLength)
                    return null;

                PdfDictionary.PdfStream stream = new PdfDictionary.PdfStream(_in.ReadStream(length), dict);
                dict.Stream = stream;
                // A non-positive length returns before looking for the end-of-stream keyword, so
                // the reader is left wherever _in.ReadStream stopped.
                if (stream.Length <= 0)
                    return pdfObject;

                ReadSymbol(Symbol.EndStream);
                symbol = ScanNextToken();
            }

            // Inside an object stream there is no closing keyword, so this check applies only to
            // top-level objects.
            if (!fromObjectStream && symbol != Symbol.EndObj)
                ParserDiagnostics.ThrowParserException(ParserMessages.UnexpectedToken(_in.Token));

            return pdfObject;
        }

        /// <summary>
        /// Used for the cross-reference stream right after its dictionary. Unlike ReadObject, it
        /// always expects the end-of-stream keyword, even for an empty stream, and then advances
        /// one more token.
        /// </summary>
        private void ReadStream(PdfDictionary dict)
        {
            int length = GetStreamLength(dict);
            PdfDictionary.PdfStream stream = new PdfDictionary.PdfStream(_in.ReadStream(length), dict);
            dict.Stream = stream;
            ReadSymbol(Symbol.EndStream);
            ScanNextToken();
        }

        /// <summary>
        /// Gets the length of a stream, resolving an indirect length if needed.
        /// </summary>
        private int GetStreamLength(PdfDictionary dict)
        {
            // An entry under this resource key is not supported and throws before the length is
            // examined.
            if (dict.Elements[StringResources.Get("", 61397)] != null)
                throw new NotImplementedException(StringResources.Get("", 62743));

            PdfItem value = dict.Elements[StringResources.Get("", 59511)];
            // A direct integer length is used as it is.
            if (value is PdfInteger)
                return Convert.ToInt32(value);

            PdfReference reference = value as PdfReference;
            if (reference == null)
                throw new InvalidOperationException(StringResources.Get("", 60062));

            // The referenced length object lies elsewhere in the file. Saving and restoring
            // position and symbol lets the caller resume at the start of the stream data.
            ParserState state = SaveState();
            PdfIntegerObject lengthObject = ReadObject(null, reference.ObjectID, false, false) as PdfIntegerObject;
            RestoreState(state);

            // A referenced object that is missing or not an integer gives length 0. The resolved
            // value replaces the reference in the dictionary, so later calls take the direct path.
            // Example: a length held in object 7 with value 512 is stored back as a direct 512.
            int length = lengthObject != null ? lengthObject.Value : 0;
            dict.Elements[StringResources.Get("", 59511)] = new PdfInteger(length);
            return length;
        }

        public PdfArray ReadArray(PdfArray array, bool resolveReferences)
        {
            if (array == null)
                array = new PdfArray(_document);

            // Items pushed by ParseObject are counted by how far _parser.SP moves, so items still
            // pending from enclosing reads are left alone.
            int sp = _parser.SP;
            ParseObject(Symbol.EndArray);
            int count = _parser.SP - sp;
            PdfItem[] items = _parser.GetItems(sp, count);
            // The items are taken off _parser before any ReadReference call, which may parse
            // further values itself.
            _parser.Reduce(count);

            for (int idx = 0; idx < count; idx++)
            {
                PdfItem value = items[idx];
                // Only top-level references are resolved here; nested arrays and dictionaries were
                // read by ParseObject with resolution off.
                if (resolveReferences && value is PdfReference)
                    value = ReadReference((PdfReference)value, true);
                array.Elements.Add(value);
            }

            return array;
        }

        internal PdfDictionary ReadDictionary(PdfDictionary dict, bool resolveReferences)
        {
            if (dict == null)
                dict = new PdfDictionary(_document);

            int sp = _parser.SP;
            ParseObject(Symbol.EndDictionary);
            int count = _parser.SP - sp;
            PdfItem[] items = _parser.GetItems(sp, count);
            _parser.Reduce(count);

            // Items alternate key then value, so the loop steps by two. Example: six items give
            // three entries from indices 0/1, 2/3 and 4/5.
            for (int idx = 0; idx < count; idx += 2)
            {
                PdfItem value = items[idx];
                // A key that is not a PdfName is a parse error.
                if (!(value is PdfName))
                    ParserDiagnostics.ThrowParserException(StringResources.Get("", 62689));

                // The key string comes from the name's ToString and becomes the element key.
                string key = value.ToString();
                value = items[idx + 1];
                if (resolveReferences && value is PdfReference)
                    value = ReadReference((PdfReference)value, true);
                dict.Elements[key] = value;
            }

            return dict;
        }

        /// <summary>
        /// Parses items onto the parser stack until the stop symbol is found.
        /// </summary>
        private void ParseObject(Symbol stop)
        {
            Symbol symbol;
            // Returns when the stop symbol is found, with everything before it shifted; reaching
            // end of file first falls through to the error below.
            while ((symbol = ScanNextToken()) != Symbol.Eof)
            {
                if (symbol == stop)
                    return;

                switch (symbol)
                {
                    // Comments add nothing to _parser.
                    case Symbol.Comment:
                        break;

                    case Symbol.Null:
                        _parser.Shift(PdfNull.Value);
                        break;

                    case Symbol.Boolean:
                        _parser.Shift(new PdfBoolean(_in.TokenToBoolean));
                        break;

                    case Symbol.Integer:
                        _parser.Shift(new PdfInteger(_in.TokenToInteger));
                        break;

                    case Symbol.UInteger:
                        _parser.Shift(new PdfUInteger(_in.TokenToUInteger));
                        break;

                    case Symbol.Real:
                        _parser.Shift(new PdfReal(_in.TokenToReal));
                        break;

                    case Symbol.String:
                        // Each string kind keeps its encoding in PdfStringFlags; Unicode hex
                        // strings set both flags.
                        _parser.Shift(new PdfString(_in.Token, PdfStringFlags.RawEncoding));
                        break;

                    case Symbol.HexString:
                        _parser.Shift(new PdfString(_in.Token, PdfStringFlags.HexLiteral));
                        break;

                    case Symbol.UnicodeString:
                        _parser.Shift(new PdfString(_in.Token, PdfStringFlags.Unicode));
                        break;

                    case Symbol.UnicodeHexString:
                        _parser.Shift(new PdfString(_in.Token, PdfStringFlags.Unicode | PdfStringFlags.HexLiteral));
                        break;

                    case Symbol.Name:
                        _parser.Shift(new PdfName(_in.Token));
                        break;

                    case Symbol.R:
                    {
                        // The two integers pushed just before this token are taken as object and
                        // generation numbers. Example: items 12 and 0 form id 12 0, and those two
                        // items are replaced by a single value.
                        int objectNumber = _parser.GetInteger(-2);
                        int generationNumber = _parser.GetInteger(-1);
                        PdfObjectId objectId = new PdfObjectId(objectNumber, generationNumber);
                        // A known id reduces to the reference stored in the table. While the table
                        // is under construction, an unknown id gets a placeholder reference at
                        // position 0; once it is built, an unknown id becomes PdfNull instead.
                        PdfReference reference = _document.m_oXRefTable[objectId];
                        if (reference == null)
                        {
                            if (_document.m_oXRefTable.IsUnderConstruction)
                            {
                                reference = new PdfReference(objectId, 0);
                                _parser.Reduce(reference, 2);
                            }
                            else
                            {
                                _parser.Reduce(PdfNull.Value, 2);
                            }
                        }
                        else
                        {
                            _parser.Reduce(reference, 2);
                        }
                        break;
                    }

                    case Symbol.BeginArray:
                    {
                        // Nested containers are built recursively without resolving references,
                        // then pushed as a single item.
                        PdfArray array = new PdfArray(_document);
                        ReadArray(array, false);
                        _parser.Shift(array);
                        break;
                    }

                    case Symbol.BeginDictionary:
                    {
                        PdfDictionary dict = new PdfDictionary(_document);
                        ReadDictionary(dict, false);
                        _parser.Shift(dict);
                        break;
                    }

                    default:
                        // After reporting, tokens are skipped up to the stop symbol and the method
                        // returns. The container then keeps only the items shifted before the bad
                        // token.
                        ParserDiagnostics.HandleUnexpectedToken(_in.Token);
                        SkipToSymbol(stop);
                        return;
                }
            }

            // Reached only when end of file comes before the stop symbol.
            ParserDiagnostics.ThrowParserException(StringResources.Get("", 61670));
        }

        private Symbol ScanNextToken()
        {
            return _in.ScanNextToken();
        }

        /// <summary>
        /// Returns the token text with the symbol for callers that need it for diagnostics.
        /// </summary>
        private Symbol ScanNextToken(out string token)
        {
            Symbol symbol = _in.ScanNextToken();
            token = _in.Token;
            return symbol;
        }

        /// <summary>
        /// Skips tokens until the given symbol or the end of the file is reached.
        /// </summary>
        private Symbol SkipToSymbol(Symbol stop)
        {
            // A dictionary end is found by matching raw characters from a resource string rather
            // than tokens, so content that does not tokenize can still be skipped.
            if (stop == Symbol.EndDictionary)
                return ScanUntil(StringResources.Get("", 63136), stop);

            Symbol symbol;
            // Any other stop symbol is sought token by token; end of file also ends the loop.
            do
            {
                symbol = ScanNextToken();
            } while (symbol != stop && symbol != Symbol.Eof);

            return symbol;
        }

        /// <summary>
        /// Scans characters until the given text has been read.
        /// </summary>
        private Symbol ScanUntil(string text, Symbol result)
        {
            int length = text.Length;
            int matched = 0;
            char ch;
            // matched counts how many leading characters of text have been seen in a row, and a
            // mismatch resets it to zero. Example: for a two-character text, the first matching
            // character sets matched to 1 and the next one completes the match.
            while ((ch = _in.ScanNextChar(true)) != Chars.EOF)
            {
                if (ch != text[matched])
                {
                    matched = 0;
                    continue;
                }

                if (matched + 1 == length)
                {
                    // One more character is consumed after the match before returning.
                    _in.ScanNextChar(true);
                    return result;
                }

                matched++;
            }

            return Symbol.Eof;
        }

        /// <summary>
        /// Reads the header at the reader's position; passing null consumes the header without
        /// recording it.
        /// </summary>
        private void ReadObjectHeader(PdfObject pdfObject)
        {
            int objectNumber = ReadInteger();
            int generationNumber = ReadInteger();
            ReadSymbol(Symbol.Obj);
            if (pdfObject != null)
                pdfObject.SetObjectId(objectNumber, generationNumber);
        }

        private Symbol ReadToken(string token)
        {
            Symbol symbol = ScanNextToken();
            // A mismatch is only reported; the scanned symbol is returned either way.
            if (token != _in.Token)
                ParserDiagnostics.HandleUnexpectedToken(_in.Token);
            return symbol;
        }

        private string ReadName()
        {
            string name;
            Symbol symbol = ScanNextToken(out name);
            if (symbol != Symbol.Name)
                ParserDiagnostics.HandleUnexpectedToken(name);
            return name;
        }

        /// <summary>
        /// An integer token returns its value. For Symbol.R, the position is saved, an object
        /// header, an integer and the closing keyword are read, and the position is restored before
        /// that integer is returned. Any other token is reported and yields 0.
        /// </summary>
        private int ReadInteger(bool canBeReference)
        {
            Symbol symbol = ScanNextToken();
            if (symbol == Symbol.Integer)
                return _in.TokenToInteger;

            if (symbol == Symbol.R)
            {
                int position = _in.Position;
                ReadObjectHeader(null);
                int value = ReadInteger();
                ReadSymbol(Symbol.EndObj);
                _in.Position = position;
                return value;
            }

            ParserDiagnostics.HandleUnexpectedToken(_in.Token);
            return 0;
        }

        private int ReadInteger()
        {
            return ReadInteger(false);
        }

        public static PdfObject ReadObject(PdfDoc document, PdfObjectId objectId)
        {
            // A null document is rejected before the loader is created; the new loader shares
            // document.Reader.
            if (document == null)
                throw new ArgumentNullException(StringResources.Get("", 60335));

            return new PdfLoader(document).ReadObject(null, objectId, false, false);
        }

        internal void ReadObjectStream(PdfObjectId objectStreamId)
        {
            PdfReference reference;
            // The object stream's own reference must already be in the table's ObjectTable.
            if (!_document.m_oXRefTable.ObjectTable.TryGetValue(objectStreamId, out reference))
                throw new NotImplementedException(StringResources.Get("", 58205));

            // The stream is read once and cached in reference.Value, so later calls reuse it.
            if (reference.Value == null)
            {
                PdfObjectStream newStream = new PdfObjectStream((PdfDictionary)ReadObject(null, reference.ObjectID, false, false));
                reference.Value = newStream;
            }

            // If the reference holds a plain dictionary instead, it is wrapped anew on each call
            // without caching.
            PdfObjectStream objectStream = reference.Value as PdfObjectStream;
            if (objectStream == null)
                objectStream = new PdfObjectStream((PdfDictionary)reference.Value);

            if (objectStream == null)
                throw new Exception(StringResources.Get("", 58402));

            // The cross-reference table is passed so the stream's contained objects can be
            // registered in it.
            objectStream.ReadReferences(_document.m_oXRefTable);
        }

        internal PdfReference ReadCompressedObject(PdfObjectId objectStreamId, int index)
        {
            PdfReference reference;
            if (!_document.m_oXRefTable.ObjectTable.TryGetValue(objectStreamId, out reference))
                throw new NotImplementedException(StringResources.Get("", 59434));

            if (reference.Value == null)
            {
                PdfObjectStream newStream = new PdfObjectStream((PdfDictionary)ReadObject(null, reference.ObjectID, false, false));
                reference.Value = newStream;
            }

            PdfObjectStream objectStream = reference.Value as PdfObjectStream;
            if (objectStream == null)
                objectStream = new PdfObjectStream((PdfDictionary)reference.Value);

            if (objectStream == null)
                throw new Exception(StringResources.Get("", 61117));

            // index selects one object within the stream; reading it is delegated to
            // PdfObjectStream.
            return objectStream.ReadCompressedObject(index);
        }

        internal PdfReference ReadIndirectObject(int objectNumber, int offset)
        {
            // Only the object number is known here. fromObjectStream is true because objects
            // inside an object stream have no header or closing keyword.
            PdfObjectId objectId = new PdfObjectId(objectNumber);
            _in.Position = offset;
            return ReadObject(null, objectId, false, true).Reference;
        }

        /// <summary>
        /// Reads the pairs of object number and offset at the start of an object stream.
        /// </summary>
        internal int[][] ReadObjectStreamHeader(int count, int firstOffset)
        {
            // The count comes from the file, and bounding it by the PDF length limits the array
            // allocation. An empty array is returned if the diagnostics call does not throw.
            if (count < 0 || count > _in.PdfLength)
            {
                ParserDiagnostics.ThrowParserException("Invalid object count in object stream header.");
                return new int[0][];
            }

            int[][] header = new int[count][];
            for (int idx = 0; idx < count; idx++)
            {
                int objectNumber = ReadInteger();
                // Header offsets are relative to the first object, so firstOffset is added.
                // Example: firstOffset 100 with pairs (12, 0) and (13, 45) gives [12, 100] and
                // [13, 145].
                int offset = ReadInteger() + firstOffset;
                header[idx] = new int[] { objectNumber, offset };
            }
            return header;
        }

        private PdfTrailer ReadXRefTable(PdfXRefTable xrefTable)
        {
            // A classic table starts with its keyword. A leading integer means a cross-reference
            // stream object instead, and anything else gives null.
            Symbol symbol = ScanNextToken();
            if (symbol == Symbol.XRef)
            {
                while (true)
                {
                    symbol = ScanNextToken();
                    if (symbol == Symbol.Integer)
                    {
                        // Each subsection gives a first id and an entry count. Example: 10 3
                        // covers ids 10, 11 and 12, each followed by a position, a generation and
                        // a keyword.
                        int start = _in.TokenToInteger;
                        int length = ReadInteger();
                        for (int id = start; id < start + length; id++)
                        {
                            int position = ReadInteger();
                            int generation = ReadInteger();
                            ReadSymbol(Symbol.Keyword);
                            string token = _in.Token;

                            // Id 0 is skipped, and so are entries whose keyword differs from the
                            // resource token. Every entry is still consumed, so the reader stays
                            // aligned.
                            if (id == 0)
                                continue;
                            if (token != StringResources.Get("", 59367))
                                continue;

                            PdfObjectId objectId = new PdfObjectId(id, generation);
                            // Existing ids are kept, so the first table read wins for a given id
                            // and generation.
                            if (!xrefTable.Contains(objectId))
                                xrefTable.Add(new PdfReference(objectId, position));
                        }
                    }
                    else if (symbol == Symbol.Trailer)
                    {
                        // The trailer dictionary ends the section; its references are left
                        // unresolved.
                        ReadSymbol(Symbol.BeginDictionary);
                        PdfTrailer trailer = new PdfTrailer(_document);
                        ReadDictionary(trailer, false);
                        return trailer;
                    }
                    else
                    {
                        // An unexpected token is reported and the loop goes on with the next
                        // token.
                        ParserDiagnostics.HandleUnexpectedToken(_in.Token);
                    }
                }
            }

            if (symbol == Symbol.Integer)
                return ReadXRefStream(xrefTable);

            return null;
        }

        /// <summary>
        /// Checks that the header at position matches the given id and generation; finally restores
        /// the caller's position on every path.
        /// </summary>
        private bool CheckXRefTableEntry(int position, int id, int generation, out int objectNumber, out int generationNumber)
        {
            int oldPosition = _in.Position;
            objectNumber = -1;
            generationNumber = -1;
            try
            {
                _in.Position = position;
                objectNumber = ReadInteger();
                generationNumber = ReadInteger();
                // A missing obj keyword is a parse error naming the id, generation and position.
                if (_in.ScanNextToken() != Symbol.Obj)
                {
                    ParserDiagnostics.ThrowParserException(string.Concat(
                        StringResources.Get("", 62965), id.ToString(),
                        StringResources.Get("", 63648), generation.ToString(),
                        StringResources.Get("", 61279), position.ToString()));
                }

                // A readable header for a different object returns false rather than throwing.
                if (id != objectNumber || generation != generationNumber)
                    return false;
            }
            catch (PdfReaderException)
            {
                // Parser exceptions pass through unchanged; any other exception is wrapped with
                // the entry details.
                throw;
            }
            catch (Exception ex)
            {
                ParserDiagnostics.ThrowParserException(string.Concat(
                    StringResources.Get("", 62965), id.ToString(),
                    StringResources.Get("", 63648), generation.ToString(),
                    StringResources.Get("", 61279), position.ToString()), ex);
            }
            finally
            {
                _in.Position = oldPosition;
            }

            return true;
        }

        private PdfTrailer ReadXRefStream(PdfXRefTable xrefTable)
        {
            // The caller already scanned the object number, so it is taken from the current token.
            int objectNumber = _in.TokenToInteger;
            int generationNumber = ReadInteger();
            ReadSymbol(Symbol.Obj);
            ReadSymbol(Symbol.BeginDictionary);
            PdfObjectId objectId = new PdfObjectId(objectNumber, generationNumber);

            PdfCrossReferenceStream xrefStream = new PdfCrossReferenceStream(_document);
            ReadDictionary(xrefStream, false);
            ReadSymbol(Symbol.BeginStream);
            // The stream body is read right after the dictionary, so its length must be resolvable
            // at this point.
            ReadStream(xrefStream);

            // The stream object is registered in the table under its own id before its entries are
            // decoded.
            PdfReference reference = new PdfReference(xrefStream);
            reference.ObjectID = objectId;
            reference.Value = xrefStream;
            xrefTable.Add(reference);

            byte[] bytes = xrefStream.Stream.Value;
            // Size bounds the default single subsection; an optional index array replaces it with
            // explicit pairs.
            int size = xrefStream.Elements.GetInteger(StringResources.Get("", 61813));
            PdfArray index = xrefStream.Elements.GetObject(StringResources.Get("", 59054)) as PdfArray;
            PdfArray widths = (PdfArray)xrefStream.Elements.GetObject(StringResources.Get("", 59453));

            int subsectionCount;
            int[][] subsections;
            if (index == null)
            {
                subsectionCount = 1;
                subsections = new int[subsectionCount][];
                subsections[0] = new int[] { 0, size };
            }
            else
            {
                // The index array holds pairs of first id and count; an odd trailing element is
                // dropped by the integer division.
                subsectionCount = index.Elements.Count / 2;
                subsections = new int[subsectionCount][];
                for (int idx = 0; idx < subsectionCount; idx++)
                {
                    subsections[idx] = new int[] { index.Elements.GetInteger(2 * idx), index.Elements.GetInteger(2 * idx + 1) };
                }
            }

            int[] w = new int[] { widths.Elements.GetInteger(0), widths.Elements.GetInteger(1), widths.Elements.GetInteger(2) };
            // The widths are summed as long. All must be non-negative with a positive total, and
            // the stream bytes must be present, or no entries are read. Example: widths 1, 2, 1
            // over a 40-byte stream give totalWidth 4 and entryCount 10.
            long totalWidth = (long)w[0] + w[1] + w[2];
            int entryCount = (w[0] >= 0 && w[1] >= 0 && w[2] >= 0 && totalWidth > 0 && bytes != null)
                ? (int)(bytes.Length / totalWidth)
                : 0;
            int entrySize = entryCount > 0 ? XRefHelper.Sum(w) : 0;

            // entry indexes rows across all subsections, and the inner loop stops once entryCount
            // rows are used, so a short stream ends reading early. The first number of each
            // subsection is not used; ids come from each object's header.
            int entry = -1;
            for (int sub = 0; sub < subsectionCount; sub++)
            {
                int count = subsections[sub][1];
                for (int idx = 0; idx < count && entry + 1 < entryCount; idx++)
                {
                    entry++;
                    PdfCrossReferenceStream.CrossReferencesEntry item = new PdfCrossReferenceStream.CrossReferencesEntry();
                    // Fields lie back to back within a row: the type at entry*entrySize, Field2
                    // w[0] bytes later and Field3 w[0]+w[1] bytes later.
                    item.Type = XRefHelper.ReadUInt(bytes, entry * entrySize, w[0]);
                    item.Field2 = XRefHelper.ReadUInt(bytes, entry * entrySize + w[0], w[1]);
                    item.Field3 = XRefHelper.ReadUInt(bytes, entry * entrySize + w[0] + w[1], w[2]);
                    xrefStream.Entries.Add(item);

                    // Only type 1 rows register references, found by seeking to Field2 as a file
                    // offset, which moves the reader. Rows of other types are kept only in
                    // Entries.
                    if (item.Type == 1)
                    {
                        int position = (int)item.Field2;
                        PdfObjectId entryId = ReadObjectId(position);
                        if (!xrefTable.Contains(entryId))
                            xrefTable.Add(new PdfReference(entryId, position));
                    }
                }
            }

            return xrefStream;
        }

        /// <summary>
        /// Parses a PDF date string, returning the default value if it cannot be parsed.
        /// </summary>
        internal static DateTime ParseDateTime(string date, DateTime defaultValue)
        {
            DateTime dateTime = defaultValue;
            try
            {
                // Strings with the resource prefix are parsed by fixed character positions; others
                // fall back to DateTime.Parse with the invariant culture.
                if (date.StartsWith(StringResources.Get("", 62389)))
                {
                    int length = date.Length;
                    int year = 0, month = 0, day = 0, hour = 0, minute = 0, second = 0;
                    int offsetHour = 0, offsetMinute = 0;
                    char offsetSign = 'Z';

                    // Positions used: year 2-5, month 6-7, day 8-9, hour 10-11, minute 12-13,
                    // second 14-15, offset sign 16, offset hours 17-18 and offset minutes 20-21.
                    // Shorter strings leave the later parts at 0.
                    if (length >= 10)
                    {
                        year = int.Parse(date.Substring(2, 4));
                        month = int.Parse(date.Substring(6, 2));
                        day = int.Parse(date.Substring(8, 2));
                        if (length >= 16)
                        {
                            hour = int.Parse(date.Substring(10, 2));
                            minute = int.Parse(date.Substring(12, 2));
                            second = int.Parse(date.Substring(14, 2));
                            // The assignment inside the condition stores the sign only when the
                            // string reaches 23 characters; otherwise it stays 'Z' and no offset
                            // is applied.
                            if (length >= 23 && (offsetSign = date[16]) != 'Z')
                            {
                                offsetHour = int.Parse(date.Substring(17, 2));
                                offsetMinute = int.Parse(date.Substring(20, 2));
                            }
                        }
                    }

                    // Month is clamped to 1..12, so 0 becomes 1 and 13 becomes 12. The other
                    // fields are not clamped, and an out-of-range value throws into the catch.
                    month = Math.Min(Math.Max(month, 1), 12);
                    dateTime = new DateTime(year, month, day, hour, minute, second);
                    // Local time is turned into UTC by reversing the offset. Example: 14:00 with a
                    // + sign and offset 05:30 becomes 08:30; with a - sign it becomes 19:30.
                    if (offsetSign != 'Z')
                    {
                        TimeSpan offset = new TimeSpan(offsetHour, offsetMinute, 0);
                        if (offsetSign == '-')
                            dateTime = dateTime.Add(offset);
                        else
                            dateTime = dateTime.Subtract(offset);
                    }

                    dateTime = DateTime.SpecifyKind(dateTime, DateTimeKind.Utc);
                }
                else
                {
                    dateTime = DateTime.Parse(date, CultureInfo.InvariantCulture);
                }
            }
            catch (Exception)
            {
            }

            // Any parse failure leaves defaultValue, since exceptions are swallowed above.
            return dateTime;
        }

        private ParserState SaveState()
        {
            // Position and symbol are saved together so a nested read can be undone without
            // leaving a stale current symbol.
            return new ParserState { Position = _in.Position, Symbol = _in.Symbol };
        }

        private void RestoreState(ParserState state)
        {
            _in.Position = state.Position;
            _in.Symbol = state.Symbol;
        }

        /// <summary>
        /// Snapshot of the reader's cursor, used by SaveState and RestoreState.
        /// </summary>
        private class ParserState
        {
            public int Position;
            public Symbol Symbol;
        }
    }
}
