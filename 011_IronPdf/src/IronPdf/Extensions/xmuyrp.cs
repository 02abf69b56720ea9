/*
 * Parses PDF syntax from a lexer into the document's object model. It finds the cross-reference
 * data near the end of the input and follows the chain of xref tables and xref streams to fill
 * document.xovdqu. It then reads indirect objects, arrays, dictionaries and stream bodies at the
 * offsets recorded there. Arrays and dictionaries share one value stack: ParseUntil pushes each
 * parsed value, and wtfcqp or wtfcqk take back only the items pushed since they started, so nested
 * containers compose. Many methods move the shared lexer position, so detours such as resolving a
 * stream length held by reference save and restore the lexer state.
 */
using System;
using System.Globalization;
using System.IO;
using System.Linq;
namespace IronPdf.Extensions
{
    internal sealed partial class xmuyrp
    {
        private readonly xmuyph document;
        /// <summary>
        /// Shared with the document when built by the single-argument constructor, so seeks made
        /// here move the document's lexer position too.
        /// </summary>
        private readonly xmuyro lexer;
        /// <summary>
        /// Value stack used by ParseUntil; its height (lxpdnp) marks where each container's items
        /// begin.
        /// </summary>
        private readonly xmuyrw stack;
        public xmuyrp(xmuyph document)
        {
            this.document = document;
            lexer = document.xovdqv;
            stack = new xmuyrw();
        }
        /// <summary>
        /// Reads from its own lexer over input instead of the document's, while still resolving
        /// references against the document's object table.
        /// </summary>
        public xmuyrp(xmuyph document, Stream input)
        {
            this.document = document;
            lexer = new xmuyro(input);
            stack = new xmuyrw();
        }
        /// <summary>
        /// Pushes one value per token until endToken, recursing through wtfcqp and wtfcqk for
        /// nested arrays and dictionaries. Comments push nothing. Reaching end of input is reported
        /// through dhopqp with false and ends the loop. An unrecognised token skips ahead to
        /// endToken, discarding the rest of the container.
        /// </summary>
        private void ParseUntil(xmuyrn endToken)
        {
            while (true)
            {
                xmuyrn token = ReadToken();
                if (token == xmuyrn.EndOfFile)
                {
                    xmuzch.dhopqp(xmuzql.dmgoay("", 59348), false);
                    return;
                }
                if (token == endToken)
                {
                    return;
                }
                switch (token)
                {
                    case xmuyrn.Comment:
                        break;
                    case xmuyrn.Null:
                        stack.bfxdbl(xmuypt.xovdri);
                        break;
                    case xmuyrn.Boolean:
                        stack.bfxdbl(new xmuypa(lexer.eckoji));
                        break;
                    case xmuyrn.Integer:
                        stack.bfxdbl(new xmuypl(lexer.eckojj));
                        break;
                    case xmuyrn.Real:
                        stack.bfxdbl(new xmuyql(lexer.eckojm));
                        break;
                    case xmuyrn.Long:
                        stack.bfxdbl(new xmuyqe(lexer.eckojl));
                        break;
                    case xmuyrn.LiteralString:
                        stack.bfxdbl(new xmuyqj(lexer.eckojh, xmuyqi.Literal));
                        break;
                    case xmuyrn.HexString:
                        stack.bfxdbl(new xmuyqj(lexer.eckojh, xmuyqi.Hex));
                        break;
                    case xmuyrn.UnicodeString:
                        stack.bfxdbl(new xmuyqj(lexer.eckojh, xmuyqi.Unicode));
                        break;
                    case xmuyrn.UnicodeHexString:
                        stack.bfxdbl(new xmuyqj(lexer.eckojh, xmuyqi.UnicodeHex));
                        break;
                    case xmuyrn.Name:
                        stack.bfxdbl(new xmuypq(lexer.eckojh));
                        break;
                    // A reference follows its object number and generation, which are already on
                    // the stack at offsets -2 and -1. Those two values are replaced by one entry,
                    // so "5 0 R" leaves a single item where there were three tokens.
                    case xmuyrn.Reference:
                        {
                            int objectNumber = stack.bfxdbh(-2);
                            int generation = stack.bfxdbh(-1);
                            xmuypz key = new xmuypz(objectNumber, generation);
                            xmuyuv entry = document.xovdqu[key];
                            if (entry != null)
                            {
                                stack.bfxdbk(entry, 2);
                            }
                            else if (document.xovdqu.cafqaz)
                            {
                                stack.bfxdbk(new xmuyuv(key, 0), 2);
                            }
                            else
                            {
                                stack.bfxdbk(xmuypt.xovdri, 2);
                            }
                            break;
                        }
                    case xmuyrn.BeginArray:
                        {
                            xmuyoz array = new xmuyoz(document);
                            wtfcqp(array, false);
                            stack.bfxdbl(array);
                            break;
                        }
                    case xmuyrn.BeginDictionary:
                        {
                            xmuypg dictionary = new xmuypg(document);
                            wtfcqk(dictionary, false);
                            stack.bfxdbl(dictionary);
                            break;
                        }
                    case xmuyrn.Stream:
                        throw new NotImplementedException();
                    default:
                        SkipTo(endToken);
                        return;
                }
            }
        }
        private int ReadInteger()
        {
            return ReadInteger(false);
        }
        /// <summary>
        /// An IndirectReference token is followed to its integer value, and the lexer is then
        /// returned to where the reference was read. Any other non-integer token yields 0.
        /// </summary>
        private int ReadInteger(bool resolve)
        {
            xmuyrn token = lexer.wbdrxw();
            if (token == xmuyrn.Integer)
            {
                return lexer.eckojj;
            }
            if (token != xmuyrn.IndirectReference)
            {
                return 0;
            }
            int position = lexer.eckojf;
            wtfcpt(null);
            int value = ReadInteger();
            wtfcpw(xmuyrn.EndObject);
            lexer.eckojf = position;
            return value;
        }
        /// <summary>
        /// The token text is returned even when the token is not a name; the mismatch is only
        /// reported through dhopqo.
        /// </summary>
        private string ReadName()
        {
            string text;
            xmuyrn token = ReadToken(out text);
            if (token != xmuyrn.Name)
            {
                xmuzch.dhopqo(text);
            }
            return text;
        }
        private xmuypn ResolveReference(xmuyuv reference, bool recursive)
        {
            throw new NotImplementedException(xmuzql.dmgoay("", 62058));
        }
        /// <summary>
        /// Reads length bytes of stream data, expects the end-of-stream token and attaches the data
        /// to the dictionary. It then consumes one more token, the one after the stream body.
        /// </summary>
        private void ReadStreamData(xmuypg dictionary)
        {
            int length = wtfcqg(dictionary);
            xmuypg.tlqxbz streamData = new xmuypg.tlqxbz(lexer.wbdrxq(length), dictionary);
            wtfcpw(xmuyrn.EndStream);
            dictionary.ebiuea = streamData;
            ReadToken();
        }
        private xmuyrn ExpectKeyword(string keyword)
        {
            xmuyrn token = lexer.wbdrxw();
            if (keyword != lexer.eckojh)
            {
                xmuzch.dhopqo(lexer.eckojh);
            }
            return token;
        }
        /// <summary>
        /// Entered after ReadXrefSection has read an Integer token, so lexer.eckojj already holds
        /// the xref stream's object number. The stream object is registered in the table before its
        /// rows are decoded.
        /// </summary>
        private xmuyve ReadXrefStream(xmuytv table)
        {
            int objectNumber = lexer.eckojj;
            int generation = ReadInteger();
            wtfcpw(xmuyrn.Object);
            xmuypz key = new xmuypz(objectNumber, generation);
            wtfcpw(xmuyrn.BeginDictionary);
            xmuytu xrefStream = new xmuytu(document);
            wtfcqk(xrefStream, false);
            xmuyuv streamEntry = new xmuyuv(xrefStream);
            streamEntry.utvtra = key;
            streamEntry.utvtrd = xrefStream;
            table.vvcmxq(streamEntry);
            wtfcpw(xmuyrn.Stream);
            ReadStreamData(xrefStream);
            byte[] data = xrefStream.ebiuea.prctsv;
            int size = xrefStream.ebiudz.wkaizg(xmuzql.dmgoay("", 63203));
            xrefStream.ebiudz.wkaizg("Count");
            xmuyoz widths = (xmuyoz)xrefStream.ebiudz.wkaizt(xmuzql.dmgoay("", 62356));
            xmuyoz index = xrefStream.ebiudz.wkaizt(xmuzql.dmgoay("", 59559)) as xmuyoz;
            int sectionCount;
            int[][] sections;
            // Without an index array, one section covers objects 0 to size-1.
            if (index == null)
            {
                sectionCount = 1;
                sections = new int[sectionCount][];
                sections[0] = new int[] { 0, size };
            }
            else
            {
                // The index array holds pairs; an odd trailing value is dropped by the integer
                // division.
                sectionCount = index.cbccnl.Count / 2;
                sections = new int[sectionCount][];
                for (int p = 0; p < sectionCount; p++)
                {
                    sections[p] = new int[] { index.cbccnl.qyktfo(2 * p), index.cbccnl.qyktfo(2 * p + 1) };
                }
            }
            int[] fields = new int[] { widths.cbccnl.qyktfo(0), widths.cbccnl.qyktfo(1), widths.cbccnl.qyktfo(2) };
            int rowSize = xmuyrq.linlou(fields);
            int rowCount = 0;
            // A negative width, a zero row size or missing data leaves rowCount at 0, so no rows
            // are decoded.
            if (data != null && rowSize > 0 && fields[0] >= 0 && fields[1] >= 0 && fields[2] >= 0)
            {
                rowCount = data.Length / rowSize;
            }
            int row = -1;
            // Only the count of each section pair bounds how many rows are read. Both loops also
            // stop at rowCount, so data that is shorter than the sections claim ends decoding
            // early.
            for (int section = 0; section < sectionCount && row + 1 < rowCount; section++)
            {
                int count = sections[section][1];
                for (int s = 0; s < count && row + 1 < rowCount; s++)
                {
                    row++;
                    xmuytu.atcuhs item = default(xmuytu.atcuhs);
                    // Row offsets are row * rowSize plus the widths of earlier fields. With widths
                    // 1, 2, 1 and a rowSize of 4, row 3's fields start at bytes 12, 13 and 15.
                    item.qnvryz = xmuyrq.linlot(data, row * rowSize, fields[0]);
                    item.qnvrza = xmuyrq.linlot(data, row * rowSize + fields[0], fields[1]);
                    item.qnvrzb = xmuyrq.linlot(data, row * rowSize + fields[0] + fields[1], fields[2]);
                    xrefStream.xovdtp.Add(item);
                    // Type 1 rows carry a byte offset. The object number and generation are read
                    // from the file at that offset, which moves the lexer. An entry already in the
                    // table is kept.
                    if (item.qnvryz == 1)
                    {
                        int offset = (int)item.qnvrza;
                        xmuypz objectKey = wtfcqs(offset);
                        if (!table.vvcmxt(objectKey))
                        {
                            table.vvcmxq(new xmuyuv(objectKey, offset));
                        }
                    }
                }
            }
            return xrefStream;
        }
        /// <summary>
        /// Returns the trailer of a classic xref table, the dictionary of an xref stream, or null
        /// when the next token starts neither.
        /// </summary>
        private xmuyve ReadXrefSection(xmuytv table)
        {
            xmuyrn token = ReadToken();
            if (token != xmuyrn.Xref)
            {
                if (token == xmuyrn.Integer)
                {
                    return ReadXrefStream(table);
                }
                return null;
            }
            while (true)
            {
                token = ReadToken();
                if (token == xmuyrn.Integer)
                {
                    int first = lexer.eckojj;
                    int count = ReadInteger();
                    // A subsection header "3 2" covers object numbers 3 and 4; each entry supplies
                    // an offset, a generation and a keyword.
                    for (int number = first; number < first + count; number++)
                    {
                        int offset = ReadInteger();
                        int generation = ReadInteger();
                        wtfcpw(xmuyrn.Keyword);
                        // Object 0 is read so the lexer stays aligned, but it is never added.
                        if (number == 0)
                        {
                            continue;
                        }
                        string keyword = lexer.eckojh;
                        // Only entries with this keyword are added. An entry already present keeps
                        // its earlier offset, so sections read earlier in wtfcqn's chain win.
                        if (keyword == "Auto#")
                        {
                            xmuypz key = new xmuypz(number, generation);
                            if (!table.vvcmxt(key))
                            {
                                table.vvcmxq(new xmuyuv(key, offset));
                            }
                        }
                    }
                }
                else if (token == xmuyrn.Trailer)
                {
                    wtfcpw(xmuyrn.BeginDictionary);
                    xmuyve trailer = new xmuyve(document);
                    wtfcqk(trailer, false);
                    return trailer;
                }
                else
                {
                    xmuzch.dhopqo(lexer.eckojh);
                }
            }
        }
        /// <summary>
        /// Restores both the position and the current token, so buehsh reports the same token as
        /// before the detour.
        /// </summary>
        private void RestoreState(xmuyrp.LexerState state)
        {
            lexer.eckojf = state.Position;
            lexer.eckojg = state.Token;
        }
        private xmuyrp.LexerState SaveState()
        {
            return new xmuyrp.LexerState(){Position = lexer.eckojf, Token = lexer
               .eckojg};
        }
        private xmuyrn ReadToken()
        {
            return lexer.wbdrxw();
        }
        private xmuyrn ReadToken(out string text)
        {
            xmuyrn token = lexer.wbdrxw();
            text = lexer.eckojh;
            return token;
        }
        /// <summary>
        /// A dictionary end is found by a raw character scan through ScanFor. Any other token is
        /// found by reading tokens until it, or end of input, appears.
        /// </summary>
        private xmuyrn SkipTo(xmuyrn token)
        {
            if (token == xmuyrn.EndDictionary)
            {
                return ScanFor(xmuzql.dmgoay("", 62701), token);
            }
            while (true)
            {
                xmuyrn current = ReadToken();
                if (current == token || current == xmuyrn.EndOfFile)
                {
                    return current;
                }
            }
        }
        /// <summary>
        /// Matches text character by character as lexer.wbdrxn(true) returns characters, until '\0'
        /// ends the input. With text "ab" and input "xab", matched reaches 1 at 'a' and completes
        /// at 'b'. After a full match one more character is consumed, and the requested token is
        /// returned as if it had been read.
        /// </summary>
        private xmuyrn ScanFor(string text, xmuyrn token)
        {
            int length = text.Length;
            int matched = 0;
            char c;
            while ((c = lexer.wbdrxn(true)) != '\0')
            {
                if (c != text[matched])
                {
                    matched = 0;
                    continue;
                }
                if (matched + 1 != length)
                {
                    matched++;
                    continue;
                }
                lexer.wbdrxn(true);
                return token;
            }
            return xmuyrn.EndOfFile;
        }
        /// <summary>
        /// Returns a stream's length from the dictionary. A direct integer is converted as it
        /// stands. A reference is resolved at the referenced object's offset, and a result that is
        /// not an integer gives 0. The resolved value is stored back as a direct integer, so later
        /// calls do not seek again.
        /// </summary>
        internal int wtfcqg(xmuypg dictionary)
        {
            xmuypn external = dictionary.ebiudz[xmuzql.dmgoay("", 62075)];
            if (external != null)
            {
                throw new NotImplementedException(xmuzql.dmgoay("", 62062));
            }
            xmuypn length = dictionary.ebiudz[xmuzql.dmgoay("", 60419)];
            if (length is xmuypl)
            {
                return Convert.ToInt32((object)length);
            }
            xmuyuv reference = length as xmuyuv;
            if (reference == null)
            {
                throw new InvalidOperationException(xmuzql.dmgoay("", 63704));
            }
            // Resolving the reference seeks elsewhere; the saved state returns the lexer to the
            // start of the stream data that the caller reads next.
            xmuyrp.LexerState state = SaveState();
            xmuypm value = wtfcqr(null, reference.utvtra, false, false) as xmuypm;
            RestoreState(state);
            int result = value != null ? value.hxpimz : 0;
            dictionary.ebiudz[xmuzql.dmgoay("", 60419)] = new xmuypl(result);
            return result;
        }
        /// <summary>
        /// Any parse or range error leaves result at defaultValue, because the exception is
        /// swallowed. A prefixed text shorter than 10 characters leaves day at 0, which makes the
        /// DateTime constructor throw, so defaultValue is returned.
        /// </summary>
        internal static DateTime wtfcqh(string text, DateTime defaultValue)
        {
            int year = 0, month = 0, day = 0, hour = 0, minute = 0, second = 0, offsetHours = 0, offsetMinutes = 0;
            char offsetSign = 'Z';
            DateTime result = defaultValue;
            try
            {
                if (text.StartsWith(xmuzql.dmgoay("", 61882)))
                {
                    int length = text.Length;
                    // Fixed positions after the two-character prefix: year at 2-5, month 6-7, day
                    // 8-9, time 10-15, offset sign at 16, offset hours 17-18 and offset minutes
                    // 20-21.
                    year = int.Parse(text.Substring(2, 4));
                    month = int.Parse(text.Substring(6, 2));
                    if (length >= 10)
                    {
                        day = int.Parse(text.Substring(8, 2));
                        if (length >= 16)
                        {
                            hour = int.Parse(text.Substring(10, 2));
                            minute = int.Parse(text.Substring(12, 2));
                            second = int.Parse(text.Substring(14, 2));
                            if (length >= 22 && (offsetSign = text[16]) != 'Z')
                            {
                                offsetHours = int.Parse(text.Substring(17, 2));
                                offsetMinutes = int.Parse(text.Substring(20, 2));
                            }
                        }
                    }
                    // An out-of-range month is clamped rather than rejected, so "13" becomes 12
                    // and "00" becomes 1.
                    month = Math.Min(Math.Max(month, 1), 12);
                    result = new DateTime(year, month, day, hour, minute, second);
                    // Converts local time to UTC: 10:00 with sign '+' and offset 02:00 becomes
                    // 08:00, while sign '-' adds the offset instead.
                    if (offsetSign != 'Z')
                    {
                        TimeSpan offset = new TimeSpan(offsetHours, offsetMinutes, 0);
                        if (offsetSign == '-')
                        {
                            result = result.Add(offset);
                        }
                        else
                        {
                            result = result.Subtract(offset);
                        }
                    }
                    result = DateTime.SpecifyKind(result, DateTimeKind.Utc);
                }
                else
                {
                    // Text without the prefix is left to DateTime.TryParse; on failure TryParse
                    // sets result to DateTime.MinValue, not defaultValue.
                    DateTime.TryParse(text, CultureInfo.InvariantCulture,
                       DateTimeStyles.None, out result);
                }
            }
            catch (Exception)
            {
            }

            return result;
        }
        /// <summary>
        /// Finds the entry for key, loads its containing object stream through the entry's utvtra
        /// key, and returns item index from it.
        /// </summary>
        internal xmuyuv wtfcqi(xmuypz key, int index)
        {
            xmuyuv entry;
            if (!document.xovdqu.swyefi.TryGetValue(key, out entry))
            {
                throw new NotImplementedException(xmuzql.dmgoay("", 59019));
            }
            // The loaded object stream is cached in utvtrd. A utvtrd that holds a plain dictionary
            // is wrapped again on every call instead.
            if (entry.utvtrd == null)
            {
                entry.utvtrd = new xmuyut((xmuypg)wtfcqr(null, entry.utvtra, false, false));
            }
            xmuyut objectStream = entry.utvtrd as xmuyut;
            if (objectStream == null)
            {
                objectStream = new xmuyut((xmuypg)entry.utvtrd);
            }
            return objectStream.xebfdd(index);
        }
        /// <summary>
        /// Reads with isDirect set, so no object header or end-of-object token is expected at
        /// position. The key carries only the object number.
        /// </summary>
        internal xmuyuv wtfcqj(int objectNumber, int position)
        {
            xmuypz key = new xmuypz(objectNumber);
            lexer.eckojf = position;
            return wtfcqr(null, key, false, true).qhbuur;
        }
        internal xmuypg wtfcqk(xmuypg dictionary, bool resolveReferences)
        {
            if (dictionary == null)
            {
                dictionary = new xmuypg(document);
            }

            // Stack height before parsing; everything above it after ParseUntil belongs to this
            // dictionary and is popped before the pairs are stored.
            int start = stack.lxpdnp;
            ParseUntil(xmuyrn.EndDictionary);
            int count = stack.lxpdnp - start;
            xmuypn[] items = stack.bfxdbm(start, count);
            stack.bfxdbj(count);
            for (int i = 0; i < count; i += 2)
            {
                xmuypn name = items.ElementAtOrDefault(i), value = items.ElementAtOrDefault
                   (i + 1);
                // Pairs whose first item is not a name, or whose value is missing (an odd item
                // count), are dropped. A repeated key keeps the later value.
                if (name is xmuypq && value != null)
                {
                    string key = name.ToString();
                    if (resolveReferences && value is xmuyuv)
                    {
                        value = ResolveReference((xmuyuv)value, true);
                    }

                    dictionary.ebiudz[key] = value;
                }
            }

            return dictionary;
        }
        internal void wtfcql(xmuypz key)
        {
            xmuyuv entry;
            if (!document.xovdqu.swyefi.TryGetValue(key, out entry))
            {
                throw new NotImplementedException(xmuzql.dmgoay("", 58336));
            }
            if (entry.utvtrd == null)
            {
                entry.utvtrd = new xmuyut((xmuypg)wtfcqr(null, entry.utvtra, false, false));
            }
            xmuyut objectStream = entry.utvtrd as xmuyut;
            if (objectStream == null)
            {
                objectStream = new xmuyut((xmuypg)entry.utvtrd);
            }
            objectStream.xebfde(document.xovdqu);
        }
        /// <summary>
        /// Reads count pairs of integers and shifts each second value by offset. With count 2,
        /// offset 100 and input "5 0 6 12", the result is {5,100} and {6,112}.
        /// </summary>
        internal int[][] wtfcqm(int count, int offset)
        {
            int[][] result = new int[count][];
            for (int i = 0; i < count; i++)
            {
                int objectNumber = ReadInteger();
                int position = ReadInteger() + offset;
                result[i] = new int[] { objectNumber, position };
            }

            return result;
        }
        /// <summary>
        /// Searches a window at the end of the input for the last occurrence of a marker and
        /// positions the lexer on it. The window size depends on the input length (lexer.eckoje).
        /// If the marker is not found, the whole input is searched, and an exception is thrown if
        /// it is still missing.
        /// </summary>
        internal xmuyve wtfcqn()
        {
            int index = 0;
            int length = lexer.eckoje;
            if (length >= xmuzqi.dmgoao(6094))
            {
                index = lexer.wbdrxp(length - xmuzqi.dmgoao(6095), xmuzqi.dmgoao(6094)).LastIndexOf(
                   xmuzql.dmgoay("", 61877), StringComparison.Ordinal);
                lexer.eckojf = length - xmuzqi.dmgoao(6095) + index;
            }
            else
            {
                index = lexer.wbdrxp(length - xmuzqi.dmgoao(94), xmuzqi.dmgoao(65)).LastIndexOf(
                   xmuzql.dmgoay("", 61877), StringComparison.Ordinal);
                lexer.eckojf = length - xmuzqi.dmgoao(94) + index;
            }

            if (index == -1)
            {
                index = lexer.wbdrxp(0, length).LastIndexOf(xmuzql.dmgoay("", 61877),
                   StringComparison.Ordinal);
                lexer.eckojf = index;
            }

            if (index == -1)
            {
                throw new Exception(xmuzql.dmgoay("", 60392));
            }

            wtfcpw(xmuyrn.StartXref);
            // The integer after the marker is the offset of the first xref section to read.
            lexer.eckojf = ReadInteger();
            // Follows the chain of sections through an integer entry of each trailer until it is 0
            // or no trailer is returned. Only the first trailer read is kept as the document
            // trailer.
            while (true)
            {
                xmuyve trailer = ReadXrefSection(document.xovdqu);
                if (document.xovdra == null)
                {
                    document.xovdra = trailer;
                }

                int previous = trailer != null ? trailer.ebiudz.wkaizg(xmuzql.dmgoay("", 62434)) : 0;
                if (previous == 0)
                {
                    break;
                }
                lexer.eckojf = previous;
            }

            if (document.xovdra == null)
            {
                document.xovdra = ReadXrefSection(document.xovdqu);
            }

            return document.xovdra;
        }
        /// <summary>
        /// Seeks to the recorded offset of key. A negative offset leaves the lexer where it is and
        /// returns that current position.
        /// </summary>
        public int wtfcqo(xmuypz key)
        {
            int offset = document.xovdqu[key].utvtrc;
            if (offset < 0)
            {
                return lexer.eckojf;
            }
            lexer.eckojf = offset;
            return offset;
        }
        /// <summary>
        /// Array counterpart of wtfcqk: the items pushed since the start height are popped and
        /// appended in their original order.
        /// </summary>
        public xmuyoz wtfcqp(xmuyoz array, bool resolveReferences)
        {
            if (array == null)
            {
                array = new xmuyoz(document);
            }

            int start = stack.lxpdnp;
            ParseUntil(xmuyrn.EndArray);
            int count = stack.lxpdnp - start;
            xmuypn[] items = stack.bfxdbm(start, count);
            stack.bfxdbj(count);
            for (int i = 0; i < count; i++)
            {
                xmuypn item = items[i];
                if (resolveReferences && item is xmuyuv)
                {
                    item = ResolveReference((xmuyuv)item, true);
                }

                array.cbccnl.Add(item);
            }

            return array;
        }
        /// <summary>
        /// Builds a fresh parser over the document's own lexer, so the read moves that lexer's
        /// position.
        /// </summary>
        public static xmuypy wtfcqq(xmuyph document, xmuypz key)
        {
            if (document == null)
            {
                throw new ArgumentNullException(xmuzql.dmgoay("", 57458));
            }

            return new xmuyrp(document).wtfcqr(null, key, false, false);
        }
        /// <summary>
        /// With isDirect false, seeks to key's offset and reads the "n g obj" header, then requires
        /// an end-of-object token after the value. With isDirect true, parsing starts at the
        /// current position.
        /// </summary>
        public xmuypy wtfcqr(xmuypy target, xmuypz key, bool resolveReferences, bool isDirect)
        {
            if (!isDirect)
            {
                int position = lexer.eckojf;
                // Returns null when wtfcqo lands on the position already held: a negative offset,
                // or one equal to the current position.
                if (wtfcqo(key) == position)
                {
                    return null;
                }
                // The header's object number and generation are read only to advance the lexer;
                // the values from key are used instead.
                ReadInteger();
                ReadInteger();
            }

            int objectNumber = key.fhdmfi;
            int generation = key.fhdmfg;
            if (!isDirect)
            {
                wtfcpw(xmuyrn.Object);
            }

            xmuyrn token = ReadToken();
            switch (token)
            {
                case xmuyrn.BeginArray:
                    {
                        xmuyoz array;
                        if (target == null)
                        {
                            array = new xmuyoz(document);
                        }
                        else
                        {
                            array = (xmuyoz)target;
                        }

                        target = wtfcqp(array, resolveReferences);
                        target.shikhc(objectNumber, generation);
                        break;
                    }

                case xmuyrn.BeginDictionary:
                    {
                        xmuypg dictionary;
                        if (target == null)
                        {
                            dictionary = new xmuypg(document);
                        }
                        else
                        {
                            dictionary = (xmuypg)target;
                        }

                        target = wtfcqk(dictionary, resolveReferences);
                        target.shikhc(objectNumber, generation);
                        break;
                    }

                case xmuyrn.Null:
                    {
                        target = new xmuypu(document);
                        target.shikhc(objectNumber, generation);
                        if (!isDirect)
                        {
                            wtfcpw(xmuyrn.EndObject);
                        }

                        return target;
                    }

                case xmuyrn.EndObject:
                    {
                        target = new xmuypu(document);
                        target.shikhc(objectNumber, generation);
                        return target;
                    }

                case xmuyrn.Boolean:
                case xmuyrn.Keyword:
                    {
                        target = new xmuypb(document, string.Compare(lexer
                           .eckojh, bool.TrueString, StringComparison.InvariantCultureIgnoreCase)
                           == 0);
                        target.shikhc(objectNumber, generation);
                        if (!isDirect)
                        {
                            wtfcpw(xmuyrn.EndObject);
                        }

                        return target;
                    }

                case xmuyrn.Integer:
                    {
                        target = new xmuypm(document, lexer.eckojj);
                        target.shikhc(objectNumber, generation);
                        if (!isDirect)
                        {
                            wtfcpw(xmuyrn.EndObject);
                        }

                        return target;
                    }

                case xmuyrn.Real:
                    {
                        target = new xmuyqm(document, lexer.eckojm);
                        target.shikhc(objectNumber, generation);
                        if (!isDirect)
                        {
                            wtfcpw(xmuyrn.EndObject);
                        }

                        return target;
                    }

                case xmuyrn.Long:
                    {
                        target = new xmuyqf(document, lexer.eckojl);
                        target.shikhc(objectNumber, generation);
                        if (!isDirect)
                        {
                            wtfcpw(xmuyrn.EndObject);
                        }

                        return target;
                    }

                case xmuyrn.LiteralString:
                case xmuyrn.HexString:
                case xmuyrn.UnicodeString:
                case xmuyrn.UnicodeHexString:
                    {
                        target = new xmuyqk(document, lexer.eckojh);
                        target.shikhc(objectNumber, generation);
                        if (!isDirect)
                        {
                            wtfcpw(xmuyrn.EndObject);
                        }

                        return target;
                    }

                // An obj keyword met here means the value starts after it, so parsing restarts in
                // direct mode with the same key.
                case xmuyrn.Object:
                    {
                        target = wtfcqr(target, key, resolveReferences, true);
                        return target;
                    }

                case xmuyrn.Name:
                    {
                        target = new xmuypr(document, lexer.eckojh);
                        target.shikhc(objectNumber, generation);
                        if (!isDirect)
                        {
                            wtfcpw(xmuyrn.EndObject);
                        }

                        return target;
                    }

                default:
                    {
                        xmuzch.dhopqo(lexer.eckojh);
                        break;
                    }
            }

            // Only arrays and dictionaries reach this point; every other value type returns from
            // its case. A following stream keyword attaches the stream body to the dictionary.
            token = ReadToken();
            if (token == xmuyrn.Stream)
            {
                xmuypg streamDictionary = (xmuypg)target;
                if (streamDictionary.ebiudz.ContainsKey(xmuzql.dmgoay("", 58078)))
                {
                    // A dictionary whose entry under this key has this value is skipped with null,
                    // unless it is the object held in document.xovdrd.
                    if (streamDictionary.ebiudz.wkaizr(xmuzql.dmgoay("", 58078)) == xmuzql.dmgoay("", 60705)
                       && (object)streamDictionary.qhbuur != (object)document.xovdrd)
                    {
                        return null;
                    }
                }

                int length = wtfcqg(streamDictionary);
                // A declared length beyond the input length (lexer.eckoje) gives null instead of
                // reading past the end.
                if (length > lexer.eckoje)
                {
                    return null;
                }

                xmuypg.tlqxbz streamData = new xmuypg.tlqxbz(lexer.wbdrxq(length), streamDictionary);
                wtfcpw(xmuyrn.EndStream);
                streamDictionary.ebiuea = streamData;
                token = ReadToken();
                // An empty stream returns before the end-of-object check.
                if (streamData.prctsu <= 0)
                {
                    return target;
                }
            }

            if (!isDirect && token != xmuyrn.EndObject)
            {
                xmuzch.dhopqp(xmuynf.qlpgzd(lexer.eckojh), true);
            }

            return target;
        }
        /// <summary>
        /// Reads the object number and generation at position, leaving the lexer just after them.
        /// </summary>
        public xmuypz wtfcqs(int position)
        {
            lexer.eckojf = position;
            int objectNumber = ReadInteger();
            int generation = ReadInteger();
            return new xmuypz(objectNumber, generation);
        }
        /// <summary>
        /// The token most recently read by the shared lexer.
        /// </summary>
        public xmuyrn buehsh
        {
            get
            {
                return lexer.eckojg;
            }
        }
        /// <summary>
        /// Snapshot of the lexer position and current token taken by SaveState and restored by
        /// RestoreState.
        /// </summary>
        private class LexerState
        {
            public int Position;
            public xmuyrn Token;
            public LexerState()
            {
            }
        }
    }
}
