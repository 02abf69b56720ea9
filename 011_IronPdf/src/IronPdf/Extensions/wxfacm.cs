/*
 * Reads PDF objects by moving a shared lexer to byte positions and turning its tokens into
 * document objects. egrnyn finds the cross-reference data near the end of the file. It then reads
 * each classic table or cross-reference stream along the chain of earlier sections into the
 * document's reference table, and keeps the first trailer it finds. egrnyr later uses those
 * references to seek to an object, read its header and body, and attach any stream bytes.
 * ParseObject pushes tokens onto a stack that egrnyk and egrnyp slice into dictionaries and
 * arrays, recursing for nested containers. Most reads move the lexer position, so code that must
 * resume saves and restores it, as egrnyg does.
 */
using System;
using System.Globalization;
using System.IO;
using System.Linq;

namespace IronPdf.Extensions
{
    /// <summary>
    /// A simple random access PDF file reader.
    /// </summary>
    internal sealed partial class wxfacm
    {
        /// <summary>
        /// Document whose reference table resolves indirect references and which owns every object
        /// created here.
        /// </summary>
        private readonly wxfaae _document;
        /// <summary>
        /// The single token source; many methods set its position (jgtcnz) directly, so the order
        /// of reads matters.
        /// </summary>
        private readonly wxfacl _lexer;
        /// <summary>
        /// Scratch stack shared by nested ParseObject calls; each container records the stack depth
        /// on entry and takes only what was pushed after it.
        /// </summary>
        private readonly wxfact _stack;

        public wxfacm(wxfaae document)
        {
            _document = document;
            // Shares the document's lexer, so seeking here also moves the position seen by any
            // other user of that lexer.
            _lexer = document.mwybjn;
            _stack = new wxfact();
        }

        /// <param name="stream">Stream to read data from.</param>
        public wxfacm(wxfaae document, Stream stream)
        {
            _document = document;
            // Gets a private lexer over the given stream instead of the document's one.
            _lexer = new wxfacl(stream);
            _stack = new wxfact();
        }

        /// <summary>
        /// Pushes one stack item per value until the stop token, so a container's contents end up
        /// next to each other on _stack. Nested arrays and dictionaries are parsed recursively and
        /// pushed as one item, and comments push nothing.
        /// </summary>
        private void ParseObject(wxfack stop)
        {
            wxfack symbol;
            while ((symbol = ScanNextToken()) != wxfack.Eof)
            {
                if (symbol == stop)
                    return;

                switch (symbol)
                {
                    case wxfack.Comment:
                        break;

                    case wxfack.Null:
                        _stack.namlju(wxfaaq.mwybka);
                        break;

                    case wxfack.Integer:
                        _stack.namlju(new wxfaai(_lexer.jgtcod));
                        break;

                    case wxfack.UInteger:
                        _stack.namlju(new wxfabi(_lexer.jgtcog));
                        break;

                    case wxfack.Real:
                        _stack.namlju(new wxfabb(_lexer.jgtcof));
                        break;

                    case wxfack.Boolean:
                        _stack.namlju(new wxezzx(_lexer.jgtcoc));
                        break;

                    case wxfack.String:
                        _stack.namlju(new wxfabg(_lexer.jgtcob, (wxfabf)wxfbbf.ohecwr(0)));
                        break;

                    case wxfack.HexString:
                        _stack.namlju(new wxfabg(_lexer.jgtcob, (wxfabf)wxfbbf.ohecwr(41)));
                        break;

                    case wxfack.UnicodeString:
                        _stack.namlju(new wxfabg(_lexer.jgtcob, (wxfabf)wxfbbf.ohecwr(5)));
                        break;

                    case wxfack.UnicodeHexString:
                        _stack.namlju(new wxfabg(_lexer.jgtcob, (wxfabf)wxfbbf.ohecwr(13)));
                        break;

                    case wxfack.Name:
                        _stack.namlju(new wxfaan(_lexer.jgtcob));
                        break;

                    case wxfack.R:
                    {
                        // An R token follows the object number and generation, which are the two
                        // entries below it on the stack; namljt receives the resolved item
                        // together with the count 2 of those entries.
                        wxfaaw objectId = new wxfaaw(_stack.namljq(-2), _stack.namljq(-1));
                        // A known reference is used as is; when jjbvlk is set, an unknown id still
                        // gets a new reference with position 0; otherwise the value becomes the
                        // null object.
                        wxfafs reference = _document.mwybjm[objectId];
                        if (reference != null)
                        {
                            _stack.namljt(reference, 2);
                        }
                        else if (_document.mwybjm.jjbvlk)
                        {
                            _stack.namljt(new wxfafs(objectId, 0), 2);
                        }
                        else
                        {
                            _stack.namljt(wxfaaq.mwybka, 2);
                        }
                        break;
                    }

                    case wxfack.BeginArray:
                    {
                        wxezzw array = new wxezzw(_document);
                        egrnyp(array, false);
                        _stack.namlju(array);
                        break;
                    }

                    case wxfack.BeginDictionary:
                    {
                        wxfaad dictionary = new wxfaad(_document);
                        egrnyk(dictionary, false);
                        _stack.namlju(dictionary);
                        break;
                    }

                    case wxfack.BeginStream:
                        throw new NotImplementedException();

                    // Any other token abandons the rest of this container: tokens up to the stop
                    // token are skipped, and whatever was pushed so far is kept.
                    default:
                        SkipTo(stop);
                        return;
                }
            }

            // Reached only when the lexer hits Eof before the stop token.
            wxfane.jppcme(wxfbbi.ohecxb("", 62056), false);
        }

        private int ReadInteger()
        {
            return ReadInteger(false);
        }

        /// <summary>
        /// Returns the value of an integer token; any other token except R yields 0 instead of
        /// failing, so a malformed header reads as object 0, generation 0.
        /// </summary>
        private int ReadInteger(bool canBeIndirect)
        {
            wxfack symbol = _lexer.lbjdtu();
            if (symbol == wxfack.Integer)
                return _lexer.jgtcod;

            if (symbol != wxfack.R)
                return 0;

            // After R, an object header, one integer and the EndObj token are read from the text
            // that follows, and the lexer is then rewound to just after R.
            int position = _lexer.jgtcnz;
            ReadObjectID(null);
            int value = ReadInteger();
            egrnxw(wxfack.EndObj);
            _lexer.jgtcnz = position;
            return value;
        }

        /// <summary>
        /// Returns the token text even when the token is not a Name; in that case jppcmd is called
        /// with that text first.
        /// </summary>
        private string ReadName()
        {
            string name;
            wxfack symbol = ScanNextToken(out name);
            if (symbol != wxfack.Name)
                wxfane.jppcmd(name);
            return name;
        }

        /// <summary>
        /// Reads the number and generation, then passes Obj to egrnxw; with a null target the id is
        /// read only to move past the header.
        /// </summary>
        private void ReadObjectID(wxfaav pdfObject)
        {
            int objectNumber = ReadInteger();
            int generation = ReadInteger();
            egrnxw(wxfack.Obj);
            if (pdfObject != null)
                pdfObject.vvtfon(objectNumber, generation);
        }

        private wxfaak ReadReference(wxfafs reference, bool includeReferences)
        {
            throw new NotImplementedException(wxfbbi.ohecxb("", 60826));
        }

        /// <summary>
        /// Compares the text of the next token with the given text; on a mismatch jppcmd gets the
        /// actual text, and the scanned symbol is returned either way.
        /// </summary>
        private wxfack ReadToken(string token)
        {
            wxfack symbol = _lexer.lbjdtu();
            if (token != _lexer.jgtcob)
                wxfane.jppcmd(_lexer.jgtcob);
            return symbol;
        }

        /// <summary>
        /// Precondition: the lexer has just scanned the integer object number of a cross-reference
        /// stream, and that number is taken from jgtcod.
        /// </summary>
        private wxfagb ReadXRefStream(wxfaes xrefTable)
        {
            int number = _lexer.jgtcod;
            int generation = ReadInteger();
            egrnxw(wxfack.Obj);
            egrnxw(wxfack.BeginDictionary);
            wxfaaw objectId = new wxfaaw(number, generation);
            wxfaer xrefStream = new wxfaer(_document);
            egrnyk(xrefStream, false);
            egrnxw(wxfack.BeginStream);
            egrnxv(xrefStream);

            // The stream object itself is registered in the table before its entries, using the id
            // read from its header.
            wxfafs reference = new wxfafs((wxfaav)xrefStream);
            reference.lhjahf = objectId;
            reference.lhjahi = xrefStream;
            xrefTable.rwigpa(reference);

            byte[] bytes = xrefStream.uvdlnt.ubexue;
            int size = xrefStream.uvdlns.syonkn(wxfbbi.ohecxb("", 60398));
            wxezzw index = xrefStream.uvdlns.syonla(wxfbbi.ohecxb("", 61547)) as wxezzw;
            wxezzw widths = (wxezzw)xrefStream.uvdlns.syonla(wxfbbi.ohecxb("", 57616));

            // Index holds start/count pairs; without it there is a single subsection starting at 0
            // with Size entries.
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
                // Integer division drops a trailing unpaired value; for example, Index [0 5 10 3]
                // gives two subsections.
                subsectionCount = index.ykaiqi.Count / 2;
                subsections = new int[subsectionCount][];
                for (int idx = 0; idx < subsectionCount; idx++)
                {
                    subsections[idx] = new int[] { index.ykaiqi.rttljd(2 * idx), index.ykaiqi.rttljd(2 * idx + 1) };
                }
            }

            // Each entry packs three fields with these widths, and pofdml reads each field.
            int[] fieldWidths = { widths.ykaiqi.rttljd(0), widths.ykaiqi.rttljd(1), widths.ykaiqi.rttljd(2) };
            int entrySize = wxfacn.pofdmm(fieldWidths);
            long widthSum = (long)fieldWidths[0] + fieldWidths[1] + fieldWidths[2];
            // entryCount is zero unless bytes exist, entrySize is positive, no width is negative
            // and the widths fit inside one entry. For example, 40 bytes with entrySize 4 give 10
            // entries, and reading stops there even if Index promises more.
            int entryCount = bytes != null && entrySize > 0 && fieldWidths.All(w => w >= 0) && widthSum <= entrySize
                ? bytes.Length / entrySize
                : 0;

            // entryIndex runs across all subsections, and the subsection start is not used; each
            // object is identified instead by reading the header at its stored position.
            int entryIndex = -1;
            for (int subsection = 0; subsection < subsectionCount; subsection++)
            {
                int count = subsections[subsection][1];
                for (int i = 0; i < count && entryIndex + 1 < entryCount; i++)
                {
                    entryIndex++;
                    wxfaer.lghrvz entry = default(wxfaer.lghrvz);
                    // With widths (1,2,1) and entrySize 4, entry 3 reads its fields at offsets 12,
                    // 13 and 15.
                    entry.hvjlqh = wxfacn.pofdml(bytes, entryIndex * entrySize, fieldWidths[0]);
                    entry.hvjlqi = wxfacn.pofdml(bytes, entryIndex * entrySize + fieldWidths[0], fieldWidths[1]);
                    entry.hvjlqj = wxfacn.pofdml(bytes, entryIndex * entrySize + fieldWidths[0] + fieldWidths[1], fieldWidths[2]);
                    xrefStream.mwybmh.Add(entry);

                    // Only entries whose first field is 1 are added to the table; their second
                    // field is a byte position, and egrnys moves the lexer there to read the
                    // object's own number and generation. Ids already present are kept, so the
                    // section read first wins.
                    if (entry.hvjlqh == 1)
                    {
                        int position = (int)entry.hvjlqi;
                        objectId = egrnys(position);
                        if (!xrefTable.rwigpd(objectId))
                            xrefTable.rwigpa(new wxfafs(objectId, position));
                    }
                }
            }

            return xrefStream;
        }

        /// <summary>
        /// Reads one section at the current position: either a classic table followed by its
        /// trailer dictionary, or, when the first token is an integer, a cross-reference stream
        /// whose dictionary serves as the trailer. Returns null for any other first token.
        /// </summary>
        private wxfagb ReadXRefTableAndTrailer(wxfaes xrefTable)
        {
            wxfack symbol = ScanNextToken();
            if (symbol == wxfack.XRef)
            {
                while (true)
                {
                    symbol = ScanNextToken();
                    if (symbol == wxfack.Integer)
                    {
                        // Each subsection header gives the first object number and the entry
                        // count; for example, start 5 and length 3 read the entries for objects 5,
                        // 6 and 7.
                        int start = _lexer.jgtcod;
                        int length = ReadInteger();
                        for (int id = start; id < start + length; id++)
                        {
                            int position = ReadInteger();
                            int generation = ReadInteger();
                            egrnxw(wxfack.Keyword);
                            string token = _lexer.jgtcob;
                            // Object 0 is skipped, as is any entry whose keyword differs from the
                            // one compared here; ids already in the table are kept.
                            if (id == 0 || token != wxfbbi.ohecxb("", 62117))
                                continue;

                            wxfaaw objectId = new wxfaaw(id, generation);
                            if (!xrefTable.rwigpd(objectId))
                                xrefTable.rwigpa(new wxfafs(objectId, position));
                        }
                    }
                    else if (symbol == wxfack.Trailer)
                    {
                        egrnxw(wxfack.BeginDictionary);
                        wxfagb trailer = new wxfagb(_document);
                        egrnyk(trailer, false);
                        return trailer;
                    }
                    else
                    {
                        // Any other token goes to jppcmd, and the loop keeps scanning.
                        wxfane.jppcmd(_lexer.jgtcob);
                    }
                }
            }

            if (symbol == wxfack.Integer)
                return ReadXRefStream(xrefTable);

            return null;
        }

        private void RestoreState(ParserState state)
        {
            _lexer.jgtcnz = state.Position;
            _lexer.jgtcoa = state.Symbol;
        }

        /// <summary>
        /// Captures the lexer position and current symbol so that a side read, as in egrnyg, can
        /// resume exactly where it left off.
        /// </summary>
        private ParserState SaveState()
        {
            return new ParserState
            {
                Position = _lexer.jgtcnz,
                Symbol = _lexer.jgtcoa
            };
        }

        private wxfack ScanNextToken()
        {
            return _lexer.lbjdtu();
        }

        private wxfack ScanNextToken(out string token)
        {
            wxfack next = _lexer.lbjdtu();
            token = _lexer.jgtcob;
            return next;
        }

        /// <summary>
        /// Returns the symbol reached, or Eof if the input ends first. EndDictionary is found by
        /// matching raw characters through SkipToText rather than by tokens.
        /// </summary>
        private wxfack SkipTo(wxfack symbol)
        {
            if (symbol == wxfack.EndDictionary)
                return SkipToText(wxfbbi.ohecxb("", 60436), symbol);

            wxfack current;
            do
            {
                current = ScanNextToken();
            }
            while (current != symbol && current != wxfack.Eof);

            return current;
        }

        /// <summary>
        /// Matches text one character at a time; a mismatch restarts the match at the next
        /// character, and a full match consumes one more character before returning symbol.
        /// Reaching the sentinel character returns Eof.
        /// </summary>
        private wxfack SkipToText(string text, wxfack symbol)
        {
            int length = text.Length;
            int matched = 0;
            char ch;
            while ((ch = _lexer.lbjdtl(true)) != wxfbbf.ohecwr(226))
            {
                if (ch != text[matched])
                {
                    matched = 0;
                    continue;
                }

                if (matched + 1 == length)
                {
                    _lexer.lbjdtl(true);
                    return symbol;
                }

                matched++;
            }

            return wxfack.Eof;
        }

        /// <summary>
        /// Returns the stream length from the dictionary. A direct integer is used as is. A
        /// reference is resolved with the lexer state saved and restored around the read, so stream
        /// reading continues from the same spot. A non-integer target gives 0, and the resolved
        /// value is written back as a direct integer so later calls skip the lookup. Anything else
        /// throws InvalidOperationException.
        /// </summary>
        internal int egrnyg(wxfaad dictionary)
        {
            if (dictionary.uvdlns[wxfbbi.ohecxb("", 59971)] != null)
                throw new NotImplementedException(wxfbbi.ohecxb("", 59900));

            wxfaak lengthItem = dictionary.uvdlns[wxfbbi.ohecxb("", 58683)];
            if (lengthItem is wxfaai)
                return Convert.ToInt32(lengthItem);

            wxfafs reference = lengthItem as wxfafs;
            if (reference == null)
                throw new InvalidOperationException(wxfbbi.ohecxb("", 61531));

            ParserState state = SaveState();
            wxfaaj lengthObject = egrnyr(null, reference.lhjahf, false, false) as wxfaaj;
            RestoreState(state);

            int length = lengthObject != null ? lengthObject.hbsayr : 0;
            dictionary.uvdlns[wxfbbi.ohecxb("", 58683)] = new wxfaai(length);
            return length;
        }

        /// <summary>
        /// Returns defaultValue whenever parsing fails, including for a null date or a field that
        /// does not parse, because every exception is caught.
        /// </summary>
        internal static DateTime egrnyh(string date, DateTime defaultValue)
        {
            DateTime result = defaultValue;
            try
            {
                if (date.StartsWith(wxfbbi.ohecxb("", 59973)))
                {
                    int length = date.Length;
                    int year = 0, month = 0, day = 0, hour = 0, minute = 0, second = 0, offsetHours = 0, offsetMinutes = 0;
                    char offsetSign = 'Z';
                    // Fields sit at fixed positions: year at 2-5, month 6-7, day 8-9, time 10-15,
                    // offset sign 16, offset hours 17-18 and offset minutes 20-21; shorter strings
                    // leave the later fields at 0.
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
                            if (length >= 23)
                            {
                                if ((offsetSign = date[16]) != 'Z')
                                {
                                    offsetHours = int.Parse(date.Substring(17, 2));
                                    offsetMinutes = int.Parse(date.Substring(20, 2));
                                }
                            }
                        }
                    }

                    // Month is clamped to 1..12, but a year or day of 0 still makes the
                    // constructor throw, so strings shorter than 10 characters fall back to
                    // defaultValue.
                    month = Math.Min(Math.Max(month, 1), 12);
                    result = new DateTime(year, month, day, hour, minute, second);
                    // Subtracting a '+' offset and adding a '-' offset converts the time to UTC;
                    // for example, 10:00 with +02 30 becomes 07:30.
                    if (offsetSign != 'Z')
                    {
                        TimeSpan offset = new TimeSpan(offsetHours, offsetMinutes, 0);
                        if (offsetSign == '-')
                            result = result.Add(offset);
                        else
                            result = result.Subtract(offset);
                    }

                    result = DateTime.SpecifyKind(result, DateTimeKind.Utc);
                }
                else
                {
                    // Strings without the prefix are parsed with the invariant culture; if that
                    // fails, defaultValue is kept.
                    DateTime parsed;
                    if (DateTime.TryParse(date, CultureInfo.InvariantCulture, DateTimeStyles.None, out parsed))
                        result = parsed;
                }
            }
            catch (Exception)
            {
                // it is OK if date is not parsed
            }

            return result;
        }

        /// <summary>
        /// Returns the object at index inside the object stream identified by objectId. The
        /// containing stream is parsed on first use and cached in lhjahi; any other value found
        /// there is wrapped again on each call.
        /// </summary>
        internal wxfafs egrnyi(wxfaaw objectId, int index)
        {
            wxfafs reference;
            if (!_document.mwybjm.gtsbap.TryGetValue(objectId, out reference))
                throw new NotImplementedException(wxfbbi.ohecxb("", 62278));

            if (reference.lhjahi == null)
                reference.lhjahi = new wxfafq((wxfaad)egrnyr(null, reference.lhjahf, false, false));

            wxfafq objectStream = reference.lhjahi as wxfafq;
            if (objectStream == null)
                objectStream = new wxfafq((wxfaad)reference.lhjahi);

            return objectStream.lbenlv(index);
        }

        /// <summary>
        /// Parses an object at position without reading a number-generation-Obj header, and returns
        /// the reference of the parsed object.
        /// </summary>
        internal wxfafs egrnyj(int objectNumber, int position)
        {
            wxfaaw objectId = new wxfaaw(objectNumber);
            _lexer.jgtcnz = position;
            return egrnyr(null, objectId, false, true).mkqkrn;
        }

        /// <returns>New or extended dictionary.</returns>
        internal wxfaad egrnyk(wxfaad dictionary, bool includeReferences)
        {
            // Create new dictionary if none is provided
            if (dictionary == null) dictionary = new wxfaad(_document);

            // Everything pushed above savepoint belongs to this dictionary; it is copied out and
            // popped, so outer containers see the stack as it was before.
            int savepoint = _stack.xgcnyz;
            ParseObject(wxfack.EndDictionary);
            int count = _stack.xgcnyz - savepoint;
            wxfaak[] itemsFromStack = _stack.namljv(savepoint, count);
            _stack.namljs(count);

            // Items are taken as name/value pairs. A pair whose first item is not a name is
            // dropped, and so is a trailing name with no value. A repeated name keeps its last
            // value.
            for (int i = 0; i < count; i += 2)
            {
                wxfaak name = itemsFromStack.ElementAtOrDefault(i);
                wxfaak value = itemsFromStack.ElementAtOrDefault(i + 1);
                if (!(name is wxfaan) || value == null)
                    continue;

                string nameAsString = name.ToString();
                if (includeReferences && value is wxfafs)
                    value = ReadReference((wxfafs)value, true);

                dictionary.uvdlns[nameAsString] = value;
            }

            return dictionary;
        }

        /// <summary>
        /// Loads the object stream for objectId the same way egrnyi does, then hands the document's
        /// reference table to lbenlw instead of returning a single object.
        /// </summary>
        internal void egrnyl(wxfaaw objectId)
        {
            wxfafs reference;
            if (!_document.mwybjm.gtsbap.TryGetValue(objectId, out reference))
                throw new NotImplementedException(wxfbbi.ohecxb("", 59517));

            if (reference.lhjahi == null)
                reference.lhjahi = new wxfafq((wxfaad)egrnyr(null, reference.lhjahf, false, false));

            wxfafq objectStream = reference.lhjahi as wxfafq;
            if (objectStream == null)
                objectStream = new wxfafq((wxfaad)reference.lhjahi);

            objectStream.lbenlw(_document.mwybjm);
        }

        /// <summary>
        /// Reads count pairs of integers and adds start to the second value of each pair; with
        /// start 100, the input 12 5 yields [12, 105].
        /// </summary>
        internal int[][] egrnym(int count, int start)
        {
            int[][] md = new int[count][];
            for (int i = 0; i < count; i++)
            {
                int mario = ReadInteger();
                int sum = ReadInteger() + start;

                md[i] = new[] { mario, sum };
            }
            return md;
        }

        /// <summary>
        /// Looks for the last occurrence of a marker in a window at the end of the file, using a
        /// different window size when the file is shorter than a bound. If the marker is not found
        /// there, the whole file is searched; if it is still missing, an exception is thrown.
        /// </summary>
        internal wxfagb egrnyn()
        {
            int length = _lexer.jgtcny;
            int idx;
            if (length < wxfbbf.ohecwr(4312))
            {
                idx = _lexer.lbjdtn(length - wxfbbf.ohecwr(89), wxfbbf.ohecwr(88)).LastIndexOf(wxfbbi.ohecxb("", 60678), StringComparison.Ordinal);
                _lexer.jgtcnz = length - wxfbbf.ohecwr(89) + idx;
            }
            else
            {
                idx = _lexer.lbjdtn(length - wxfbbf.ohecwr(4313), wxfbbf.ohecwr(4312)).LastIndexOf(wxfbbi.ohecxb("", 60678), StringComparison.Ordinal);
                _lexer.jgtcnz = length - wxfbbf.ohecwr(4313) + idx;
            }

            if (idx == -1)
            {
                idx = _lexer.lbjdtn(0, length).LastIndexOf(wxfbbi.ohecxb("", 60678), StringComparison.Ordinal);
                _lexer.jgtcnz = idx;
            }

            if (idx == -1)
            {
                throw new Exception(wxfbbi.ohecxb("", 57732));
            }

            // The integer after the marker is the byte position of the newest section.
            egrnxw(wxfack.StartXRef);
            _lexer.jgtcnz = ReadInteger();

            // Sections are followed through the integer each trailer stores under one key, until
            // that value is 0 or no trailer is read; only the first trailer becomes the
            // document's.
            while (true)
            {
                wxfagb table = ReadXRefTableAndTrailer(_document.mwybjm);

                if (_document.mwybjs == null) _document.mwybjs = table;

                int prev = table != null ? table.uvdlns.syonkn(wxfbbi.ohecxb("", 58840)) : 0;

                if (prev == 0) break;

                _lexer.jgtcnz = prev;
            }

            // If no trailer was found, one more section is read from the current position.
            if (_document.mwybjs == null)
                _document.mwybjs = ReadXRefTableAndTrailer(_document.mwybjm);

            return _document.mwybjs;
        }

        /// <summary>
        /// Moves the lexer to the object's stored position and returns it. A negative position
        /// leaves the lexer where it is and returns the current position, which egrnyr treats as
        /// not found.
        /// </summary>
        public int egrnyo(wxfaaw objNum)
        {
            int startToken = _document.mwybjm[objNum].lhjahh;
            if (startToken < 0)
            {
                return _lexer.jgtcnz;
            }
            else
            {
                _lexer.jgtcnz = startToken;
                return startToken;
            }
        }

        public wxezzw egrnyp(wxezzw array, bool includeReferences)
        {
            // Create new array if none is provided
            if (array == null) array = new wxezzw(_document);

            // Uses the same stack slicing as egrnyk: every item pushed since savepoint becomes an
            // element, in order, including null objects.
            int savepoint = _stack.xgcnyz;
            ParseObject(wxfack.EndArray);
            int count = _stack.xgcnyz - savepoint;
            wxfaak[] itemsFromStack = _stack.namljv(savepoint, count);
            _stack.namljs(count);

            for (int i = 0; i < count; i++)
            {
                wxfaak value = itemsFromStack[i];
                if (includeReferences && value is wxfafs)
                    value = ReadReference((wxfafs)value, true);

                array.ykaiqi.Add(value);
            }

            return array;
        }

        /// <summary>
        /// Reads one object through a new reader that shares the document's lexer; a null document
        /// throws ArgumentNullException.
        /// </summary>
        public static wxfaav egrnyq(wxfaae document, wxfaaw objNumGen)
        {
            if (document == null) throw new ArgumentNullException(wxfbbi.ohecxb("", 62991));
            return new wxfacm(document).egrnyr(null, objNumGen, false, false);
        }

        /// <summary>
        /// Reads one indirect object. Unless fromObjectStream is set, it seeks to the object's
        /// position and consumes the number, generation and Obj header, returning null when the
        /// object has no position. Arrays and dictionaries fill pdfObject when one is passed and
        /// may be followed by a stream; scalars are returned right away.
        /// </summary>
        public wxfaav egrnyr(wxfaav pdfObject, wxfaaw objNumGen, bool includeReferences, bool fromObjectStream)
        {
            int objectNumber = objNumGen.othckc;
            int generation = objNumGen.othcka;

            if (!fromObjectStream)
            {
                int position = _lexer.jgtcnz;
                if (egrnyo(objNumGen) == position)
                    return null;

                ReadInteger();
                ReadInteger();
                egrnxw(wxfack.Obj);
            }

            wxfack parsed = ScanNextToken();
            switch (parsed)
            {
                case wxfack.BeginArray:
                    // A pdfObject passed in must be of the matching type, or the cast throws.
                    pdfObject = egrnyp(pdfObject == null ? new wxezzw(_document) : (wxezzw)pdfObject, includeReferences);
                    pdfObject.vvtfon(objectNumber, generation);
                    break;

                case wxfack.BeginDictionary:
                    pdfObject = egrnyk(pdfObject == null ? new wxfaad(_document) : (wxfaad)pdfObject, includeReferences);
                    pdfObject.vvtfon(objectNumber, generation);
                    break;

                case wxfack.Null:
                    pdfObject = new wxfaar(_document);
                    pdfObject.vvtfon(objectNumber, generation);
                    if (!fromObjectStream)
                        egrnxw(wxfack.EndObj);
                    return pdfObject;

                // An object body that closes immediately reads as the null object.
                case wxfack.EndObj:
                    pdfObject = new wxfaar(_document);
                    pdfObject.vvtfon(objectNumber, generation);
                    return pdfObject;

                // Keyword tokens also land here; only text equal to bool.TrueString under the
                // comparison used gives true, and any other keyword gives false.
                case wxfack.Boolean:
                case wxfack.Keyword:
                    pdfObject = new wxezzy(_document, string.Compare(_lexer.jgtcob, bool.TrueString, (StringComparison)wxfbbf.ohecwr(29)) == 0);
                    pdfObject.vvtfon(objectNumber, generation);
                    if (!fromObjectStream)
                        egrnxw(wxfack.EndObj);
                    return pdfObject;

                case wxfack.Integer:
                    pdfObject = new wxfaaj(_document, _lexer.jgtcod);
                    pdfObject.vvtfon(objectNumber, generation);
                    if (!fromObjectStream)
                        egrnxw(wxfack.EndObj);
                    return pdfObject;

                case wxfack.UInteger:
                    pdfObject = new wxfabj(_document, _lexer.jgtcog);
                    pdfObject.vvtfon(objectNumber, generation);
                    if (!fromObjectStream)
                        egrnxw(wxfack.EndObj);
                    return pdfObject;

                case wxfack.Real:
                    pdfObject = new wxfabc(_document, _lexer.jgtcof);
                    pdfObject.vvtfon(objectNumber, generation);
                    if (!fromObjectStream)
                        egrnxw(wxfack.EndObj);
                    return pdfObject;

                case wxfack.String:
                case wxfack.HexString:
                case wxfack.UnicodeString:
                case wxfack.UnicodeHexString:
                    pdfObject = new wxfabh(_document, _lexer.jgtcob);
                    pdfObject.vvtfon(objectNumber, generation);
                    if (!fromObjectStream)
                        egrnxw(wxfack.EndObj);
                    return pdfObject;

                // A second Obj token causes the rest to be read as a body with no header; the
                // result is returned without the stream or closing checks.
                case wxfack.Obj:
                    pdfObject = egrnyr(pdfObject, objNumGen, includeReferences, true);
                    return pdfObject;

                case wxfack.Name:
                    pdfObject = new wxfaao(_document, _lexer.jgtcob);
                    pdfObject.vvtfon(objectNumber, generation);
                    if (!fromObjectStream)
                        egrnxw(wxfack.EndObj);
                    return pdfObject;

                // jppcmd gets the unexpected text, and then the stream and closing checks run with
                // pdfObject as it was.
                default:
                    wxfane.jppcmd(_lexer.jgtcob);
                    break;
            }

            parsed = ScanNextToken();

            // Stream bytes can only follow a dictionary; the cast requires one.
            if (parsed == wxfack.BeginStream)
            {
                wxfaad cd = (wxfaad)pdfObject;

                // A dictionary with the given key set to the given value is skipped by returning
                // null, unless it is the document's mwybjv object.
                if (cd.uvdlns.ContainsKey(wxfbbi.ohecxb("", 60937))
                    && cd.uvdlns.syonky(wxfbbi.ohecxb("", 60937)) == wxfbbi.ohecxb("", 61425)
                    && !ReferenceEquals(cd.mkqkrn, _document.mwybjv))
                {
                    return null;
                }

                // The length may be an indirect object, which egrnyg resolves without losing the
                // lexer position.
                int size = egrnyg(cd);

                // A length larger than the whole input returns null instead of reading past the
                // end.
                if (size > _lexer.jgtcny)
                {
                    return null;
                }

                wxfaad.nrowon streamm = new wxfaad.nrowon(_lexer.lbjdto(size), cd);
                cd.uvdlnt = streamm;
                // When the stream reports no content, the object is returned without checking the
                // EndStream and EndObj tokens.
                if (streamm.ubexud <= 0)
                    return pdfObject;

                egrnxw(wxfack.EndStream);
                parsed = ScanNextToken();
            }

            // Outside object streams the body must end with EndObj; otherwise jppcme is called
            // with the current token text.
            if (!fromObjectStream && parsed != wxfack.EndObj)
                wxfane.jppcme(wxezyc.lpblqo(_lexer.jgtcob), true);

            return pdfObject;
        }

        /// <summary>
        /// Moves the lexer to position and reads the number and generation there; non-integer
        /// tokens read as 0, so a bad position gives id 0 0. The lexer is left just after the
        /// generation.
        /// </summary>
        public wxfaaw egrnys(int position)
        {
            _lexer.jgtcnz = position;
            int objNum = ReadInteger();
            int genNum = ReadInteger();

            return new wxfaaw(objNum, genNum);
        }

        /// <summary>
        /// The symbol the lexer produced most recently.
        /// </summary>
        public wxfack lgivej => _lexer.jgtcoa;

        /// <summary>
        /// The lexer position and symbol captured by SaveState and restored by RestoreState.
        /// </summary>
        private class ParserState
        {
            public int Position;
            public wxfack Symbol;
        }
    }
}
