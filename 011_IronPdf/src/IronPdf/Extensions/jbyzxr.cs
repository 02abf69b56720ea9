/*
 * Reads objects from a token stream supplied by the lexer and records where objects sit in the
 * document's cross-reference table. ParseObject pushes each value it scans onto the shared stack
 * until a stop symbol, and the array and dictionary overloads of efuhet then take back every item
 * pushed since their own start mark and copy it into the container. yvi searches near the end of
 * the input for a fixed keyword, jumps to the offset that follows it, and walks the chain of
 * cross-reference sections through ReadXRefTable, keeping the first trailer on the document. The
 * object-reading efuhet overload positions the lexer through yvl, reads the header, chooses a case
 * from the first token and, for a stream body, takes its length from yvj. The lexer position is
 * shared by every method, so nested reads that jump elsewhere save and restore it.
 */
using System;
using System.Globalization;
using System.IO;
using System.Linq;

namespace IronPdf.Extensions
{
    internal sealed class jbyzxr
    {
        /// <summary>
        /// Snapshot of the lexer's position and current symbol, so a read that jumps elsewhere in
        /// the input can come back to the same token.
        /// </summary>
        private class ParserState
        {
            public int Position;
            public jbyzxp Symbol;
        }

        /// <summary>
        /// Owner of the cross-reference table wrxvrx, which reference tokens and object lookups
        /// consult.
        /// </summary>
        private readonly jbyzvj document;
        /// <summary>
        /// Either the document's own lexer or a new one over a separate input, depending on the
        /// constructor; every read moves its position.
        /// </summary>
        private readonly jbyzxq lexer;
        /// <summary>
        /// Shared by nested ParseObject calls, so each container records the stack height before
        /// parsing and takes back only what it added.
        /// </summary>
        private readonly jbyzxy stack;

        /// <summary>
        /// Reuses the document's lexer, so reading through this instance moves the document's input
        /// position.
        /// </summary>
        public jbyzxr(jbyzvj document)
        {
            this.document = document;
            lexer = document.wrxvry;
            stack = new jbyzxy();
        }

        /// <summary>
        /// Reads tokens from the given input while still resolving references against the
        /// document's table.
        /// </summary>
        public jbyzxr(jbyzvj document, Stream input)
        {
            this.document = document;
            lexer = new jbyzxq(input);
            stack = new jbyzxy();
        }

        /// <summary>
        /// Scans tokens until stopSymbol, pushing one stack item per value; nested arrays and
        /// dictionaries are parsed by recursion and pushed as a single item. An unexpected token
        /// makes it skip ahead to stopSymbol and return, keeping the items already pushed.
        /// </summary>
        private void ParseObject(jbyzxp stopSymbol)
        {
            jbyzxp symbol;
            // Reaching Eof without the stop symbol leaves the loop and falls through to the
            // jbzaij.clkbsv call after it.
            while ((symbol = ScanNextToken()) != jbyzxp.Eof)
            {
                if (symbol == stopSymbol)
                {
                    return;
                }

                switch (symbol)
                {
                    // Comment tokens add nothing to the stack, so they never shift the key/value
                    // pairing of a dictionary.
                    case jbyzxp.Comment:
                        break;

                    case jbyzxp.Null:
                        stack.jmgoeo(jbyzvv.wrxvsl);
                        break;

                    case jbyzxp.Integer:
                        stack.jmgoeo(new jbyzvn(lexer.xdoyva));
                        break;

                    case jbyzxp.UInteger:
                        stack.jmgoeo(new jbyzwn(lexer.xdoyuy));
                        break;

                    case jbyzxp.Real:
                        stack.jmgoeo(new jbyzwg(lexer.xdoyuy));
                        break;

                    case jbyzxp.Boolean:
                        stack.jmgoeo(new jbyzvc(lexer.xdoyuy));
                        break;

                    case jbyzxp.String:
                        stack.jmgoeo(new jbyzwl(lexer.xdoyuy, jbyzwk.Literal));
                        break;

                    case jbyzxp.HexString:
                        stack.jmgoeo(new jbyzwl(lexer.xdoyuy, jbyzwk.HexLiteral));
                        break;

                    case jbyzxp.UnicodeString:
                        stack.jmgoeo(new jbyzwl(lexer.xdoyuy, jbyzwk.Unicode));
                        break;

                    case jbyzxp.UnicodeHexString:
                        stack.jmgoeo(new jbyzwl(lexer.xdoyuy, jbyzwk.UnicodeHex));
                        break;

                    case jbyzxp.Name:
                        stack.jmgoeo(new jbyzvs(lexer.xdoyuy));
                        break;

                    case jbyzxp.BeginArray:
                        {
                            // The nested array clears its own items from the stack before it is
                            // pushed, so the enclosing container sees it as exactly one entry.
                            var array = new jbyzvb(document);
                            efuhet(array, jbzaiw.upnwfu(0) != 0);
                            stack.jmgoeo(array);
                            break;
                        }

                    case jbyzxp.BeginDictionary:
                        {
                            var dictionary = new jbyzvi(document);
                            efuhet(dictionary, jbzaiw.upnwfu(0) != 0);
                            stack.jmgoeo(dictionary);
                            break;
                        }

                    // The object number and generation pushed by the two preceding integer tokens
                    // are taken back through the int overload of jmgoeo before the id is looked up
                    // in the document's table.
                    case jbyzxp.R:
                        {
                            int objectNumber = stack.jmgoeo(jbzaiw.upnwfu(30));
                            int generation = stack.jmgoeo(-1);
                            var objectId = new jbyzwb(objectNumber, generation);
                            jbzaax reference = document.wrxvrx[objectId];
                            // For an id missing from the table, the table's ovhfwj flag decides
                            // between pushing a new jbzaax built from the id and pushing the
                            // jbyzvv.wrxvsl value used for null tokens.
                            if (reference == null)
                            {
                                if (document.wrxvrx.ovhfwj)
                                {
                                    reference = new jbzaax(objectId, jbzaiw.upnwfu(0));
                                    stack.jmgoeo(reference, jbzaiw.upnwfu(5));
                                }
                                else
                                {
                                    stack.jmgoeo(jbyzvv.wrxvsl, jbzaiw.upnwfu(5));
                                }
                            }
                            else
                            {
                                stack.jmgoeo(reference, jbzaiw.upnwfu(5));
                            }

                            break;
                        }

                    default:
                        // Skips the rest of the container instead of failing; the caller still
                        // collects whatever was pushed before the unexpected token.
                        SkipTo(stopSymbol);
                        return;
                }
            }

            jbzaij.clkbsv(jbzaiz.upnwfu("", 62274), jbzaiw.upnwfu(0) != 0);
        }

        private int ReadInteger()
        {
            return ReadInteger(jbzaiw.upnwfu(0) != 0);
        }

        /// <summary>
        /// An Integer token returns its value directly. For an R token the position is saved,
        /// ReadObjectId consumes a number, generation and Obj, the integer inside is read, EndObj
        /// is consumed, and the position is restored so the caller resumes just after the R token.
        /// Any other token yields the jbzaiw.upnwfu value shown.
        /// </summary>
        private int ReadInteger(bool canBeIndirect)
        {
            var symbol = lexer.vvoaga();
            if (symbol == jbyzxp.Integer)
            {
                return lexer.xdoyva;
            }

            if (symbol == jbyzxp.R)
            {
                int position = lexer.xdoyuz;
                ReadObjectId(null);
                int value = ReadInteger();
                ReadSymbol(jbyzxp.EndObj);
                lexer.xdoyuz = position;
                return value;
            }

            return jbzaiw.upnwfu(0);
        }

        /// <summary>
        /// The token text is returned even when the token is not a Name; jbzaij.clkbsv is called
        /// with that text first.
        /// </summary>
        private string ReadName()
        {
            string name;
            var symbol = ScanNextToken(out name);
            if (symbol != jbyzxp.Name)
            {
                jbzaij.clkbsv(name);
            }

            return name;
        }

        /// <summary>
        /// Consumes a number, generation and Obj token; with a null obj the header is only skipped
        /// and the numbers are dropped.
        /// </summary>
        private void ReadObjectId(jbyzwa obj)
        {
            int objectNumber = ReadInteger();
            int generation = ReadInteger();
            ReadSymbol(jbyzxp.Obj);
            if (obj != null)
            {
                obj.jlwleq(objectNumber, generation);
            }
        }

        private jbyzvp ResolveReference(jbzaax reference, bool deep)
        {
            throw new NotImplementedException(jbzaiz.upnwfu("", 58140));
        }

        /// <summary>
        /// The body length comes from yvj, which may jump to an indirect length object and come
        /// back; the bytes are then read and the token after EndStream is consumed.
        /// </summary>
        private void ReadStream(jbyzvi dictionary)
        {
            int length = yvj(dictionary);
            var stream = new jbyzvi.rvxrxc(lexer.vvoafv(length), dictionary);
            dictionary.njulsx = stream;
            ReadSymbol(jbyzxp.EndStream);
            ScanNextToken();
        }

        /// <summary>
        /// The token read is not checked against the requested symbol; callers compare the result
        /// themselves. For EndStream the lexer first advances one character at a time until vvoafw
        /// returns the value shown, so the keyword can be tokenized.
        /// </summary>
        private jbyzxp ReadSymbol(jbyzxp symbol)
        {
            if (symbol == jbyzxp.EndStream)
            {
                while (lexer.vvoafw() != jbzaiw.upnwfu(147))
                {
                    lexer.vvoafv(jbzaiw.upnwfu(0) != 0);
                }
            }

            return lexer.vvoaga();
        }

        private jbyzxp ReadKeyword(string keyword)
        {
            var symbol = lexer.vvoaga();
            // Compares the expected keyword with the lexer's current text after scanning and hands
            // the text to jbzaij.clkbsv on a mismatch.
            if (keyword != lexer.xdoyuy)
            {
                jbzaij.clkbsv(lexer.xdoyuy);
            }

            return symbol;
        }

        /// <summary>
        /// Entered when ReadXRefTable has already scanned an Integer token, which is taken here as
        /// the object number. After the header, dictionary and stream are read, the stream object
        /// is registered in xrefTable before its rows are decoded.
        /// </summary>
        private jbzabg ReadXRefStream(jbyzzx xrefTable)
        {
            int objectNumber = lexer.xdoyva;
            int generation = ReadInteger();
            ReadSymbol(jbyzxp.Obj);
            ReadSymbol(jbyzxp.BeginDictionary);
            var objectId = new jbyzwb(objectNumber, generation);
            var xrefStream = new jbyzzw(document);
            efuhet((jbyzvi)xrefStream, jbzaiw.upnwfu(0) != 0);
            ReadSymbol(jbyzxp.BeginStream);
            ReadStream(xrefStream);
            var reference = new jbzaax(xrefStream);
            reference.ldbbrs = objectId;
            reference.ldbbrs = xrefStream;
            xrefTable.sckfjx(reference);

            byte[] bytes = xrefStream.njulsx.wxgjcv;
            int size = xrefStream.njulsx.ekqnxl(jbzaiz.upnwfu("", 62421));
            var index = xrefStream.njulsx.ekqnxy(jbzaiz.upnwfu("", 60139)) as jbyzvb;
            xrefStream.njulsx.ekqnxl(jbzaiz.upnwfu("", 63154));
            var widthArray = (jbyzvb)xrefStream.njulsx.ekqnxy(jbzaiz.upnwfu("", 57968));

            int subsectionCount;
            int[][] subsections;
            // Without an index array there is one subsection whose entry count is the size value;
            // with one, each consecutive pair of index numbers forms a start and count.
            if (index == null)
            {
                subsectionCount = jbzaiw.upnwfu(1);
                subsections = new int[subsectionCount][];
                var single = new int[jbzaiw.upnwfu(5)];
                single[jbzaiw.upnwfu(1)] = size;
                subsections[jbzaiw.upnwfu(0)] = single;
            }
            else
            {
                subsectionCount = index.nsywhq.Count / jbzaiw.upnwfu(5);
                subsections = new int[subsectionCount][];
                for (int i = jbzaiw.upnwfu(0); i < subsectionCount; i += jbzaiw.upnwfu(1))
                {
                    var range = new int[jbzaiw.upnwfu(5)];
                    range[jbzaiw.upnwfu(0)] = index.nsywhq.yue(jbzaiw.upnwfu(5) * i);
                    range[jbzaiw.upnwfu(1)] = index.nsywhq.yue(jbzaiw.upnwfu(5) * i + jbzaiw.upnwfu(1));
                    subsections[i] = range;
                }
            }

            var widths = new int[jbzaiw.upnwfu(6)];
            widths[jbzaiw.upnwfu(0)] = widthArray.nsywhq.yue(jbzaiw.upnwfu(0));
            widths[jbzaiw.upnwfu(1)] = widthArray.nsywhq.yue(jbzaiw.upnwfu(1));
            widths[jbzaiw.upnwfu(5)] = widthArray.nsywhq.yue(jbzaiw.upnwfu(5));
            // Rows have a fixed length derived from the three field widths, and each field is
            // decoded from its offset within the row.
            int rowLength = jbyzxs.nptwwv(widths);

            // Starts one below the first row because it is incremented before use; rows are
            // numbered continuously across subsections. Example: with a row length of 4 and widths
            // 1, 2 and 1, entry 3 reads its fields at byte offsets 12, 13 and 15.
            int entry = -1;
            for (int subsection = jbzaiw.upnwfu(0); subsection < subsectionCount; subsection += jbzaiw.upnwfu(1))
            {
                int entries = subsections[subsection][jbzaiw.upnwfu(1)];
                for (int i = jbzaiw.upnwfu(0); i < entries; i += jbzaiw.upnwfu(1))
                {
                    entry += jbzaiw.upnwfu(1);
                    var item = default(jbyzzw.odpxsu);
                    item.vshsrz = jbyzxs.nptwwv(bytes, entry * rowLength, widths[jbzaiw.upnwfu(0)]);
                    item.vshssa = jbyzxs.nptwwv(bytes, entry * rowLength + widths[jbzaiw.upnwfu(0)], widths[jbzaiw.upnwfu(1)]);
                    item.vshssb = jbyzxs.nptwwv(bytes, entry * rowLength + widths[jbzaiw.upnwfu(0)] + widths[jbzaiw.upnwfu(1)], widths[jbzaiw.upnwfu(5)]);
                    xrefStream.wrxvus.Add(item);
                    // For rows whose first field equals 1, the second field is used as an input
                    // position: efuhet(offset) moves the lexer there and reads the object number
                    // and generation, and a reference is added only when sckfjx returns false for
                    // that id.
                    if (item.vshsrz == 1)
                    {
                        int offset = (int)item.vshssa;
                        var id = efuhet(offset);
                        if (!xrefTable.sckfjx(id))
                        {
                            xrefTable.sckfjx(new jbzaax(id, offset));
                        }
                    }
                }
            }

            return xrefStream;
        }

        /// <summary>
        /// Returns the trailer of a classic xref section, the stream object when the section starts
        /// with an Integer token, or null for any other first token.
        /// </summary>
        private jbzabg ReadXRefTable(jbyzzx xrefTable)
        {
            var symbol = ScanNextToken();
            if (symbol != jbyzxp.XRef)
            {
                if (symbol == jbyzxp.Integer)
                {
                    return ReadXRefStream(xrefTable);
                }

                return null;
            }

            while (true)
            {
                symbol = ScanNextToken();
                if (symbol == jbyzxp.Integer)
                {
                    int start = lexer.xdoyva;
                    int length = ReadInteger();
                    // Each entry supplies a position, generation and keyword; id 0 is never
                    // registered, and a reference is added only when the keyword equals the fixed
                    // string and sckfjx returns false for the id, so entries registered earlier
                    // are kept.
                    for (int id = start; id < start + length; id += jbzaiw.upnwfu(1))
                    {
                        int position = ReadInteger();
                        int generation = ReadInteger();
                        ReadSymbol(jbyzxp.Keyword);
                        string token = lexer.xdoyuy;
                        if (id != 0 && token == jbzaiz.upnwfu("", 62636))
                        {
                            var objectId = new jbyzwb(id, generation);
                            if (!xrefTable.sckfjx(objectId))
                            {
                                xrefTable.sckfjx(new jbzaax(objectId, position));
                            }
                        }
                    }
                }
                else if (symbol == jbyzxp.Trailer)
                {
                    ReadSymbol(jbyzxp.BeginDictionary);
                    var trailer = new jbzabg(document);
                    efuhet((jbyzvi)trailer, jbzaiw.upnwfu(0) != 0);
                    return trailer;
                }
                else
                {
                    // Tokens other than an Integer or Trailer go to jbzaij.clkbsv and the loop
                    // keeps reading; only a Trailer token, or whatever clkbsv does, leaves it.
                    jbzaij.clkbsv(lexer.xdoyuy);
                }
            }
        }

        /// <summary>
        /// Restores both the position and the symbol, so the next scan continues exactly where the
        /// snapshot was taken.
        /// </summary>
        private void RestoreState(ParserState state)
        {
            lexer.xdoyuz = state.Position;
            lexer.xdoyuy = state.Symbol;
        }

        private ParserState SaveState()
        {
            var state = new ParserState();
            state.Position = lexer.xdoyuz;
            state.Symbol = lexer.xdoyuy;
            return state;
        }

        private jbyzxp ScanNextToken()
        {
            return lexer.vvoaga();
        }

        /// <summary>
        /// Returns the token kind and hands back the lexer's current text for that token.
        /// </summary>
        private jbyzxp ScanNextToken(out string token)
        {
            var symbol = lexer.vvoaga();
            token = lexer.xdoyuy;
            return symbol;
        }

        /// <summary>
        /// For EndDictionary the input is scanned character by character for a fixed keyword
        /// instead of by tokens; for any other symbol tokens are read until it or Eof appears, and
        /// the token found is returned.
        /// </summary>
        private jbyzxp SkipTo(jbyzxp symbol)
        {
            if (symbol == jbyzxp.EndDictionary)
            {
                return SeekKeyword(jbzaiz.upnwfu("", 61893), symbol);
            }

            jbyzxp current;
            do
            {
                current = ScanNextToken();
            }
            while (current != symbol && current != jbyzxp.Eof);

            return current;
        }

        /// <summary>
        /// Counts how many leading keyword characters have matched in a row and resets to zero on a
        /// mismatch. Example: for a two-character keyword, a matching first character moves matched
        /// from 0 to 1, and a matching second character makes matched + 1 equal 2, so one more
        /// character is consumed and symbol returned. Stops with Eof when vvoafv returns the
        /// character value shown.
        /// </summary>
        private jbyzxp SeekKeyword(string keyword, jbyzxp symbol)
        {
            int length = keyword.Length;
            int matched = jbzaiw.upnwfu(0);
            char ch;
            while ((ch = lexer.vvoafv(jbzaiw.upnwfu(1) != 0)) != jbzaiw.upnwfu(164))
            {
                if (ch != keyword[matched])
                {
                    matched = jbzaiw.upnwfu(0);
                    continue;
                }

                if (matched + jbzaiw.upnwfu(1) == length)
                {
                    lexer.vvoafv(jbzaiw.upnwfu(1) != 0);
                    return symbol;
                }

                matched += jbzaiw.upnwfu(1);
            }

            return jbyzxp.Eof;
        }

        /// <summary>
        /// A direct integer length (jbyzvn) is converted and returned. A reference is followed by
        /// saving the lexer state, reading the referenced object and restoring the state. The
        /// result is then written back as a direct jbyzvn, so later calls skip the jump. Any other
        /// value throws InvalidOperationException.
        /// </summary>
        internal int yvj(jbyzvi dictionary)
        {
            if (dictionary.njulsx[jbzaiz.upnwfu("", 61129)] != null)
            {
                throw new NotImplementedException(jbzaiz.upnwfu("", 57645));
            }

            var length = dictionary.njulsx[jbzaiz.upnwfu("", 57573)];
            if (length is jbyzvn)
            {
                return Convert.ToInt32(length);
            }

            var reference = length as jbzaax;
            if (reference == null)
            {
                throw new InvalidOperationException(jbzaiz.upnwfu("", 60107));
            }

            var state = SaveState();
            var value = efuhet(null, reference.ldbbrs, jbzaiw.upnwfu(0) != 0, jbzaiw.upnwfu(0) != 0) as jbyzvo;
            RestoreState(state);
            // When the referenced object is not a jbyzvo, the length falls back to the
            // jbzaiw.upnwfu value shown.
            int result = value != null ? value.vuyodc : jbzaiw.upnwfu(0);
            dictionary.njulsx[jbzaiz.upnwfu("", 57573)] = new jbyzvn(result);
            return result;
        }

        /// <summary>
        /// Text with the fixed prefix is read field by field at fixed positions, and each further
        /// group needs a longer minimum length, so shorter text keeps the later fields at their
        /// initial values. Other text goes through DateTime.TryParse with the invariant culture.
        /// Any exception, including a null text failing on StartsWith, returns the value result
        /// held at that point: defaultValue unless the DateTime had already been built.
        /// </summary>
        internal static DateTime efuhet(string text, DateTime defaultValue)
        {
            var result = defaultValue;
            try
            {
                if (text.StartsWith(jbzaiz.upnwfu("", 61414)))
                {
                    int length = text.Length;
                    int year = jbzaiw.upnwfu(0);
                    int month = jbzaiw.upnwfu(0);
                    int day = jbzaiw.upnwfu(0);
                    int hour = jbzaiw.upnwfu(0);
                    int minute = jbzaiw.upnwfu(0);
                    int second = jbzaiw.upnwfu(0);
                    int offsetHours = jbzaiw.upnwfu(0);
                    int offsetMinutes = jbzaiw.upnwfu(0);
                    char offsetSign = (char)jbzaiw.upnwfu(59);
                    if (length >= jbzaiw.upnwfu(16))
                    {
                        year = int.Parse(text.Substring(jbzaiw.upnwfu(5), jbzaiw.upnwfu(2)));
                        month = int.Parse(text.Substring(jbzaiw.upnwfu(34), jbzaiw.upnwfu(5)));
                        day = int.Parse(text.Substring(jbzaiw.upnwfu(7), jbzaiw.upnwfu(5)));
                        if (length >= jbzaiw.upnwfu(37))
                        {
                            hour = int.Parse(text.Substring(jbzaiw.upnwfu(16), jbzaiw.upnwfu(5)));
                            minute = int.Parse(text.Substring(jbzaiw.upnwfu(77), jbzaiw.upnwfu(5)));
                            second = int.Parse(text.Substring(jbzaiw.upnwfu(79), jbzaiw.upnwfu(5)));
                            if (length >= jbzaiw.upnwfu(85))
                            {
                                offsetSign = text[jbzaiw.upnwfu(37)];
                                if (offsetSign != jbzaiw.upnwfu(59))
                                {
                                    offsetHours = int.Parse(text.Substring(jbzaiw.upnwfu(80), jbzaiw.upnwfu(5)));
                                    offsetMinutes = int.Parse(text.Substring(jbzaiw.upnwfu(41), jbzaiw.upnwfu(5)));
                                }
                            }
                        }
                    }

                    // The month is clamped into a fixed range before the DateTime constructor,
                    // which throws for months outside 1 to 12; an out-of-range day or hour still
                    // throws and is caught below.
                    month = Math.Min(Math.Max(month, jbzaiw.upnwfu(1)), jbzaiw.upnwfu(77));
                    result = new DateTime(year, month, day, hour, minute, second);
                    // The offset is added for one sign character and subtracted for any other,
                    // unless the sign still holds its initial value.
                    if (offsetSign != jbzaiw.upnwfu(59))
                    {
                        var offset = new TimeSpan(offsetHours, offsetMinutes, jbzaiw.upnwfu(0));
                        if (offsetSign == jbzaiw.upnwfu(52))
                        {
                            result = result.Add(offset);
                        }
                        else
                        {
                            result = result.Subtract(offset);
                        }
                    }

                    result = DateTime.SpecifyKind(result, (DateTimeKind)jbzaiw.upnwfu(1));
                }
                else
                {
                    // On failure TryParse sets result to DateTime.MinValue, so unparsable text of
                    // this form returns that rather than defaultValue.
                    DateTime.TryParse(text, CultureInfo.InvariantCulture, (DateTimeStyles)jbzaiw.upnwfu(0), out result);
                }
            }
            catch (Exception)
            {
            }

            return result;
        }

        /// <summary>
        /// Looks up the reference for objectId and throws when it is absent. A missing value is
        /// loaded by reading the object and caching it on the reference as a jbzaav; a value stored
        /// as a plain dictionary is wrapped the same way. The reference for the given index is then
        /// taken from that object through yopkdw.
        /// </summary>
        internal jbzaax efuhet(jbyzwb objectId, int index)
        {
            jbzaax reference;
            if (!document.wrxvrx.qbstjf.TryGetValue(objectId, out reference))
            {
                throw new NotImplementedException(jbzaiz.upnwfu("", 60621));
            }

            var value = reference.ldbbrs;
            if (value == null)
            {
                try
                {
                    var loaded = new jbzaav((jbyzvi)efuhet(null, reference.ldbbrs, jbzaiw.upnwfu(0) != 0, jbzaiw.upnwfu(0) != 0));
                    reference.ldbbrs = loaded;
                }
                catch (Exception)
                {
                    throw;
                }
            }

            var objectStream = reference.ldbbrs as jbzaav;
            if (objectStream == null)
            {
                objectStream = new jbzaav((jbyzvi)reference.ldbbrs);
            }

            if (objectStream == null)
            {
                throw new Exception(jbzaiz.upnwfu("", 63107));
            }

            return objectStream.yopkdw(index);
        }

        /// <summary>
        /// Builds an id from the object number alone, moves the lexer to the given position and
        /// reads the object there, returning its bkxhbk.
        /// </summary>
        internal jbzaax efuhet(int objectNumber, int position)
        {
            var objectId = new jbyzwb(objectNumber);
            lexer.xdoyuz = position;
            return efuhet(null, objectId, jbzaiw.upnwfu(0) != 0, jbzaiw.upnwfu(1) != 0).bkxhbk;
        }

        /// <summary>
        /// Items pushed since the start mark are taken back and removed from the stack, then read
        /// in steps with the key at i and the value at i + 1. ElementAtOrDefault gives null for a
        /// missing last value, so a trailing key without a value is dropped; pairs whose key is not
        /// a jbyzvs are skipped, and a repeated key overwrites the earlier value.
        /// </summary>
        internal jbyzvi efuhet(jbyzvi dictionary, bool resolveReferences)
        {
            if (dictionary == null)
            {
                dictionary = new jbyzvi(document);
            }

            int start = stack.oshfpt;
            ParseObject(jbyzxp.EndDictionary);
            int count = stack.oshfpt - start;
            var items = stack.jmgoeo(start, count);
            stack.yvo(count);
            for (int i = jbzaiw.upnwfu(0); i < count; i += jbzaiw.upnwfu(5))
            {
                var key = items.ElementAtOrDefault(i);
                var value = items.ElementAtOrDefault(i + jbzaiw.upnwfu(1));
                if (key is jbyzvs && value != null)
                {
                    string name = key.ToString();
                    if (resolveReferences && value is jbzaax)
                    {
                        value = ResolveReference((jbzaax)value, jbzaiw.upnwfu(1) != 0);
                    }

                    dictionary.njulsx[name] = value;
                }
            }

            return dictionary;
        }

        /// <summary>
        /// Follows the same lookup and loading steps as the indexed overload, then passes the
        /// document's whole cross-reference table to yopkdw instead of reading one entry.
        /// </summary>
        internal void efuhet(jbyzwb objectId)
        {
            jbzaax reference;
            if (!document.wrxvrx.qbstjf.TryGetValue(objectId, out reference))
            {
                throw new NotImplementedException(jbzaiz.upnwfu("", 61285));
            }

            var value = reference.ldbbrs;
            if (value == null)
            {
                try
                {
                    var loaded = new jbzaav((jbyzvi)efuhet(null, reference.ldbbrs, jbzaiw.upnwfu(0) != 0, jbzaiw.upnwfu(0) != 0));
                    reference.ldbbrs = loaded;
                }
                catch (Exception)
                {
                    throw;
                }
            }

            var objectStream = reference.ldbbrs as jbzaav;
            if (objectStream == null)
            {
                objectStream = new jbzaav((jbyzvi)reference.ldbbrs);
            }

            if (objectStream == null)
            {
                throw new Exception(jbzaiz.upnwfu("", 59206));
            }

            objectStream.yopkdw(document.wrxvrx);
        }

        /// <summary>
        /// Reads count pairs of integers, adding offset to the second of each. Example: with offset
        /// 100 the pair "12 40" becomes {12, 140}.
        /// </summary>
        internal int[][] yvk(int count, int offset)
        {
            var pairs = new int[count][];
            for (var i = jbzaiw.upnwfu(0); i < count; i += jbzaiw.upnwfu(1))
            {
                var objectNumber = ReadInteger();
                var position = ReadInteger() + offset;
                var pair = new int[jbzaiw.upnwfu(5)];
                pair[jbzaiw.upnwfu(0)] = objectNumber;
                pair[jbzaiw.upnwfu(1)] = position;
                pairs[i] = pair;
            }

            return pairs;
        }

        /// <summary>
        /// Searches a window at the end of the input for the last occurrence of a fixed keyword,
        /// using a larger window for longer input, and sets the position to the window start plus
        /// the match index. When nothing is found the whole input is searched, and an exception is
        /// thrown if it still fails.
        /// </summary>
        internal jbzabg yvi()
        {
            int length = lexer.xdoyuy;
            int index;
            if (length >= jbzaiw.upnwfu(1918))
            {
                index = lexer.vvoafv(length - jbzaiw.upnwfu(1919), jbzaiw.upnwfu(1918)).LastIndexOf(jbzaiz.upnwfu("", 58322), (StringComparison)jbzaiw.upnwfu(2));
                lexer.xdoyuz = length - jbzaiw.upnwfu(1919) + index;
            }
            else
            {
                index = lexer.vvoafv(length - jbzaiw.upnwfu(93), jbzaiw.upnwfu(92)).LastIndexOf(jbzaiz.upnwfu("", 58322), (StringComparison)jbzaiw.upnwfu(2));
                lexer.xdoyuz = length - jbzaiw.upnwfu(93) + index;
            }

            if (index == -1)
            {
                index = lexer.vvoafv(jbzaiw.upnwfu(0), length).LastIndexOf(jbzaiz.upnwfu("", 58322), (StringComparison)jbzaiw.upnwfu(2));
                lexer.xdoyuz = index;
            }

            if (index == -1)
            {
                throw new Exception(jbzaiz.upnwfu("", 60033));
            }

            // Consumes the keyword token; the integer after it is the offset of the newest
            // cross-reference section.
            ReadSymbol(jbyzxp.StartXRef);
            lexer.xdoyuz = ReadInteger();
            int previous;
            // Each pass reads one section and follows its trailer's previous-section offset; the
            // loop ends when that offset is 0 or no trailer was returned. Only the first non-null
            // trailer is stored on the document, and because earlier table entries are never
            // replaced, sections read first take precedence.
            do
            {
                var trailer = ReadXRefTable(document.wrxvrx);
                if (document.wrxvsd == null)
                {
                    document.wrxvsd = trailer;
                }

                previous = trailer != null ? trailer.njulsx.ekqnxl(jbzaiz.upnwfu("", 59244)) : jbzaiw.upnwfu(0);
                if (previous != 0)
                {
                    lexer.xdoyuz = previous;
                }
            }
            while (previous != 0);

            // When no trailer was obtained, one more section is read at the current lexer
            // position.
            if (document.wrxvsd == null)
            {
                document.wrxvsd = ReadXRefTable(document.wrxvrx);
            }

            return document.wrxvsd;
        }

        /// <summary>
        /// Moves the lexer to the object's recorded position when it is non-negative and returns
        /// it; otherwise the position stays as it was. Callers detect the second case by comparing
        /// the result with the position they had before.
        /// </summary>
        public int yvl(jbyzwb objectId)
        {
            var position = document.wrxvrx[objectId].ldbbru;
            if (position >= jbzaiw.upnwfu(0))
            {
                return lexer.xdoyuz = position;
            }

            return lexer.xdoyuz;
        }

        /// <summary>
        /// Items pushed since the start mark are taken back, removed from the stack and appended in
        /// order; with resolveReferences set, each jbzaax item is replaced by the result of
        /// ResolveReference.
        /// </summary>
        public jbyzvb efuhet(jbyzvb array, bool resolveReferences)
        {
            if (array == null)
            {
                array = new jbyzvb(document);
            }

            int start = stack.oshfpt;
            ParseObject(jbyzxp.EndArray);
            int count = stack.oshfpt - start;
            var items = stack.jmgoeo(start, count);
            stack.yvo(count);
            for (int i = jbzaiw.upnwfu(0); i < count; i += jbzaiw.upnwfu(1))
            {
                var item = items[i];
                if (resolveReferences && item is jbzaax)
                {
                    item = ResolveReference((jbzaax)item, jbzaiw.upnwfu(1) != 0);
                }

                array.nsywhq.Add(item);
            }

            return array;
        }

        /// <summary>
        /// Throws ArgumentNullException for a null document; otherwise reads the object with a new
        /// parser that shares the document's lexer.
        /// </summary>
        public static jbyzwa efuhet(jbyzvj document, jbyzwb objectId)
        {
            if (document == null)
            {
                throw new ArgumentNullException(jbzaiz.upnwfu("", 61720));
            }

            return new jbyzxr(document).efuhet(null, objectId, jbzaiw.upnwfu(0) != 0, jbzaiw.upnwfu(0) != 0);
        }

        /// <summary>
        /// Without skipHeader the lexer is moved to the object's recorded position, and null is
        /// returned when yvl leaves it unchanged. The two header integers are read and dropped,
        /// since objectId supplies the number and generation, and Obj is consumed. Arrays and
        /// dictionaries fill obj when it is supplied, so it must already be of the matching type,
        /// then fall through to the stream check. Each scalar consumes EndObj when the header was
        /// read and returns at once.
        /// </summary>
        public jbyzwa efuhet(jbyzwa obj, jbyzwb objectId, bool resolveReferences, bool skipHeader)
        {
            if (!skipHeader)
            {
                int position = lexer.xdoyuz;
                if (yvl(objectId) == position)
                {
                    return null;
                }

                ReadInteger();
                ReadInteger();
            }

            int objectNumber = objectId.mgbbta;
            int generation = objectId.mgbbsz;
            if (!skipHeader)
            {
                ReadSymbol(jbyzxp.Obj);
            }

            var symbol = ScanNextToken();
            switch (symbol)
            {
                case jbyzxp.BeginArray:
                    {
                        jbyzvb array;
                        if (obj == null)
                        {
                            array = new jbyzvb(document);
                        }
                        else
                        {
                            array = (jbyzvb)obj;
                        }

                        obj = efuhet(array, resolveReferences);
                        obj.jlwleq(objectNumber, generation);
                        break;
                    }

                case jbyzxp.BeginDictionary:
                    {
                        jbyzvi dictionary;
                        if (obj == null)
                        {
                            dictionary = new jbyzvi(document);
                        }
                        else
                        {
                            dictionary = (jbyzvi)obj;
                        }

                        obj = efuhet(dictionary, resolveReferences);
                        obj.jlwleq(objectNumber, generation);
                        break;
                    }

                case jbyzxp.Null:
                    {
                        // A null token or an immediate EndObj both produce a jbyzvw carrying the
                        // id.
                        obj = new jbyzvw(document);
                        obj.jlwleq(objectNumber, generation);
                        if (!skipHeader)
                        {
                            ReadSymbol(jbyzxp.EndObj);
                        }

                        return obj;
                    }

                case jbyzxp.EndObj:
                    {
                        obj = new jbyzvw(document);
                        obj.jlwleq(objectNumber, generation);
                        return obj;
                    }

                case jbyzxp.Boolean:
                case jbyzxp.Keyword:
                    {
                        // True only when the token text equals bool.TrueString under the
                        // comparison mode shown; any other text, including a Keyword, gives false.
                        obj = new jbyzvd(document, string.Compare(lexer.xdoyuy, bool.TrueString, (StringComparison)jbzaiw.upnwfu(28)) == jbzaiw.upnwfu(0));
                        obj.jlwleq(objectNumber, generation);
                        if (!skipHeader)
                        {
                            ReadSymbol(jbyzxp.EndObj);
                        }

                        return obj;
                    }

                case jbyzxp.Integer:
                    {
                        obj = new jbyzvo(document, lexer.xdoyva);
                        obj.jlwleq(objectNumber, generation);
                        if (!skipHeader)
                        {
                            ReadSymbol(jbyzxp.EndObj);
                        }

                        return obj;
                    }

                case jbyzxp.UInteger:
                    {
                        obj = new jbyzwo(document, lexer.xdoyuy);
                        obj.jlwleq(objectNumber, generation);
                        if (!skipHeader)
                        {
                            ReadSymbol(jbyzxp.EndObj);
                        }

                        return obj;
                    }

                case jbyzxp.Real:
                    {
                        obj = new jbyzwh(document, lexer.xdoyuy);
                        obj.jlwleq(objectNumber, generation);
                        if (!skipHeader)
                        {
                            ReadSymbol(jbyzxp.EndObj);
                        }

                        return obj;
                    }

                case jbyzxp.String:
                case jbyzxp.HexString:
                case jbyzxp.UnicodeString:
                case jbyzxp.UnicodeHexString:
                    {
                        obj = new jbyzwm(document, lexer.xdoyuy);
                        obj.jlwleq(objectNumber, generation);
                        if (!skipHeader)
                        {
                            ReadSymbol(jbyzxp.EndObj);
                        }

                        return obj;
                    }

                case jbyzxp.Obj:
                    {
                        // A second Obj token restarts the read in place with skipHeader set, so no
                        // position lookup or header read happens again.
                        obj = efuhet(obj, objectId, resolveReferences, jbzaiw.upnwfu(1) != 0);
                        return obj;
                    }

                case jbyzxp.Name:
                    {
                        obj = new jbyzvt(document, lexer.xdoyuy);
                        obj.jlwleq(objectNumber, generation);
                        if (!skipHeader)
                        {
                            ReadSymbol(jbyzxp.EndObj);
                        }

                        return obj;
                    }

                default:
                    // Unexpected tokens go to jbzaij.clkbsv and then to the stream check with obj
                    // unchanged.
                    jbzaij.clkbsv(lexer.xdoyuy);
                    break;
            }

            symbol = ScanNextToken();
            if (symbol == jbyzxp.BeginStream)
            {
                // A stream must follow a dictionary; an array read above fails this cast with
                // InvalidCastException.
                var streamDictionary = (jbyzvi)obj;
                // Returns null when a fixed key holds a fixed name value and the object's bkxhbk
                // is not the document's wrxvsg.
                if (streamDictionary.njulsx.ContainsKey(jbzaiz.upnwfu("", 63216)) && streamDictionary.njulsx.ekqnxw(jbzaiz.upnwfu("", 63216)) == jbzaiz.upnwfu("", 58365) && !ReferenceEquals(streamDictionary.bkxhbk, document.wrxvsg))
                {
                    return null;
                }

                var length = yvj(streamDictionary);
                // Returns null when the declared length exceeds the lexer's xdoyuy value, before
                // any bytes are read.
                if (length > lexer.xdoyuy)
                {
                    return null;
                }

                var stream = new jbyzvi.rvxrxc(lexer.vvoafv(length), streamDictionary);
                streamDictionary.njulsx = stream;
                // When wxgjcz is at or below the value shown, the object is returned without
                // consuming EndStream or EndObj.
                if (stream.wxgjcz <= jbzaiw.upnwfu(0))
                {
                    return obj;
                }

                ReadSymbol(jbyzxp.EndStream);
                symbol = ScanNextToken();
            }

            // With the header read, any last token other than EndObj goes to jbzaij.clkbsv
            // together with text derived from the lexer's xdoyuy value.
            if (!skipHeader && symbol != jbyzxp.EndObj)
            {
                jbzaij.clkbsv(jbyzth.sbxyaz(lexer.xdoyuy), jbzaiw.upnwfu(1) != 0);
            }

            return obj;
        }

        /// <summary>
        /// Leaves the lexer just after the two integers, so a following read continues from there.
        /// </summary>
        public jbyzwb efuhet(int position)
        {
            lexer.xdoyuz = position;
            var objectNumber = ReadInteger();
            var generation = ReadInteger();
            return new jbyzwb(objectNumber, generation);
        }

        /// <summary>
        /// Exposes the lexer's current xdoyuy value without advancing it.
        /// </summary>
        public jbyzxp fbbdqk => lexer.xdoyuy;
    }
}
