/*
 * Turns a lexer's token stream into object values. ReadObject seeks to an object's recorded
 * offset, checks its header and dispatches on the first token to build a scalar, array or
 * dictionary, then attaches raw stream bytes when a stream token follows. Arrays and dictionaries
 * are gathered by ParseUntil, which pushes each parsed value onto a shared stack; the caller notes
 * the stack depth first and removes exactly what was pushed above it, so nested containers unwind
 * cleanly. ReadCrossReferences finds a marker near the end of the input and follows table sections
 * or table streams to fill the document's object table, which SeekToObject later reads offsets
 * from.
 */
using System;
using System.Globalization;
using System.IO;
using System.Linq;
namespace IronPdf.Extensions {
    internal sealed partial class PdfObjectParser {
        /// <summary>
        /// The owner is passed to every value constructor, and its object table (ptgmzx) supplies
        /// reference lookups and offsets.
        /// </summary>
        private readonly nexalj document;
        /// <summary>
        /// Source of tokens and raw characters. Its ajedyr position is moved freely by the methods
        /// below, so it is the main state shared between calls, and only some helpers restore it.
        /// </summary>
        private readonly nexanq lexer;
        /// <summary>
        /// Value stack that ParseUntil pushes onto. ParseArray and ParseDictionary cut off their
        /// own items by depth, so the stack returns to its earlier depth after each container.
        /// </summary>
        private readonly nexany stack;
        /// <summary>
        /// Reuses the owner's lexer (ptgmzy), so reads here move the same position the owner sees;
        /// the stack belongs to this parser alone.
        /// </summary>
        public PdfObjectParser(nexalj owner) {
            document = owner;
            lexer = owner.ptgmzy;
            stack = new nexany();
        }
        /// <summary>
        /// Builds a separate lexer over input, so reads do not move the owner's lexer, while
        /// references are still looked up in the owner's table.
        /// </summary>
        public PdfObjectParser(nexalj owner, Stream input) {
            document = owner;
            lexer = new nexanq(input);
            stack = new nexany();
        }
        /// <summary>
        /// Reads the number and generation at offset and compares them with the expected pair. The
        /// finally block puts the lexer back at savedPosition on every path, including thrown
        /// errors, so callers keep their place.
        /// </summary>
        private bool VerifyObjectHeader(int offset, int objectNumber, int generation, out int foundNumber, out int foundGeneration) {
            int savedPosition = lexer.ajedyr;
            foundNumber = -1;
            foundGeneration = -1;
            try {
                lexer.ajedyr = offset;
                foundNumber = ReadInt();
                foundGeneration = ReadInt();
                // The token after the two numbers must be of the uugero(84) kind; a different
                // token is reported through nexayj.rkwegc with the expected numbers and offset.
                if ((int)lexer.qlvabl() != nexayw.uugero(84)) {
                    nexayj.rkwegc(string.Format(nexayx.ecopfq("", 58225), objectNumber, generation, offset));
                }
                // A header that parses but names another object takes this early return instead of
                // the final one.
                if (objectNumber != foundNumber || generation != foundGeneration) {
                    return nexayw.uugero(0) != 0;
                }
            }
            catch (nexanw) {
                // nexanw exceptions pass through unchanged; only other exceptions are handed on
                // with the formatted message below.
                throw;
            }
            catch (Exception ex) {
                nexayj.rkwegb(string.Format(nexayx.ecopfq("", 58225), objectNumber, generation, offset), ex);
            }
            finally {
                lexer.ajedyr = savedPosition;
            }
            return nexayw.uugero(2) != 0;
        }
        /// <summary>
        /// Gets the byte count for a stream dictionary. A direct number is converted in place; an
        /// indirect reference is read from its own object and the result is written back as a
        /// nexaln, so a second call on the same dictionary takes the direct path without seeking.
        /// </summary>
        private int ResolveLength(nexali dictionary) {
            nexalp nested = dictionary.nsjfao[nexayx.ecopfq("", 63516)];
            if (nested != null) {
                throw new NotImplementedException(nexayx.ecopfq("", 61849));
            }
            nexalp length = dictionary.nsjfao[nexayx.ecopfq("", 61337)];
            if ((object)length is nexaln) {
                return Convert.ToInt32((object)length);
            }
            nexaqx reference = (object)length as nexaqx;
            if (reference == null) {
                throw new InvalidOperationException(nexayx.ecopfq("", 61413));
            }
            // ReadObject seeks to the referenced object, so the lexer position and current token
            // are saved and restored around it; without this the caller would resume reading in
            // the middle of another object.
            ParserState state = SaveState();
            nexalo value = (object)ReadObject(null, reference.tpwfxh, nexayw.uugero(0) != 0, nexayw.uugero(0) != 0) as nexalo;
            RestoreState(state);
            // A referenced object that is not a nexalo yields uugero(0) as the length rather than
            // an error.
            int result = value != null ? value.dpruwz : nexayw.uugero(0);
            dictionary.nsjfao[nexayx.ecopfq("", 61337)] = (nexalp)new nexaln(result);
            return result;
        }
        /// <summary>
        /// Reads tokens and pushes one value per token until terminator appears; the terminator is
        /// consumed but not pushed. Array and dictionary openers recurse through ParseArray or
        /// ParseDictionary, after which this loop pushes the finished container as a single item.
        /// </summary>
        private void ParseUntil(nexanp terminator) {
            nexanp token;
            // A uugero(88) token ends the loop without a terminator, and control reaches the
            // nexayj.rkwegc call at the end.
            while ((int)(token = NextToken()) != nexayw.uugero(88)) {
                if (token == terminator) {
                    return;
                }
                // Token codes are shifted by uugero(2) before matching, so each case label is
                // relative to that offset, not the raw token value.
                switch ((int)token - nexayw.uugero(2)) {
                case 1:
                    stack.fybdqm((nexalp)nexalv.ptgnak);
                    break;
                case 5:
                    stack.fybdqm((nexalp)new nexalc(lexer.ajedyq));
                    break;
                case 2:
                    stack.fybdqm((nexalp)new nexaln(lexer.ajedys));
                    break;
                case 3:
                    stack.fybdqm((nexalp)new nexamn(lexer.ajedyq));
                    break;
                case 4:
                    stack.fybdqm((nexalp)new nexamg(lexer.ajedyq));
                    break;
                case 6:
                    // The nexaml cases share one type and differ only in the nexamk value passed
                    // along with the text.
                    stack.fybdqm((nexalp)new nexaml(lexer.ajedyq, (nexamk)nexayw.uugero(0)));
                    break;
                case 8:
                    stack.fybdqm((nexalp)new nexaml(lexer.ajedyq, (nexamk)nexayw.uugero(32)));
                    break;
                case 7:
                    stack.fybdqm((nexalp)new nexaml(lexer.ajedyq, (nexamk)nexayw.uugero(67)));
                    break;
                case 9:
                    stack.fybdqm((nexalp)new nexaml(lexer.ajedyq, (nexamk)nexayw.uugero(11)));
                    break;
                case 10:
                    stack.fybdqm((nexalp)new nexals(lexer.ajedyq));
                    break;
                case 20: {
                    // A reference token is built from two values read off the stack with
                    // fybdqm(int). The reference is then pushed with the two-argument fybdqm
                    // overload, which all three branches below use.
                    int number = stack.fybdqm(nexayw.uugero(28));
                    int generation = stack.fybdqm(-1);
                    nexamb id = new nexamb(number, generation);
                    nexaqx reference = document.ptgmzx[id];
                    // A known id reuses the entry that the table returns.
                    if (reference != null) {
                        stack.fybdqm((nexalp)reference, nexayw.uugero(5));
                    }
                    else if (document.ptgmzx.gdxbds) {
                        reference = new nexaqx(id, nexayw.uugero(0));
                        stack.fybdqm((nexalp)reference, nexayw.uugero(5));
                    }
                    else {
                        stack.fybdqm((nexalp)nexalv.ptgnak, nexayw.uugero(5));
                    }
                    break;
                }
                case 14: {
                    nexalb array = new nexalb(document);
                    ParseArray(array, nexayw.uugero(0) != 0);
                    stack.fybdqm((nexalp)array);
                    break;
                }
                case 16: {
                    nexali dictionary = new nexali(document);
                    ParseDictionary(dictionary, nexayw.uugero(0) != 0);
                    stack.fybdqm((nexalp)dictionary);
                    break;
                }
                case 12:
                    // Tokens in this case stop parsing with NotSupportedException rather than
                    // being skipped.
                    throw new NotSupportedException();
                default:
                    // Any other token abandons the rest of this container. SkipToToken reads
                    // forward to the terminator, and the values pushed so far stay as the result.
                    SkipToToken(terminator);
                    return;
                // Tokens in this case produce no value, and the loop moves on.
                case 0:
                    break;
                }
            }
            nexayj.rkwegc(nexayx.ecopfq("", 61392));
        }
        /// <summary>
        /// Shorthand used for header numbers and table fields; it forwards to the overload below.
        /// </summary>
        private int ReadInt() {
            return ReadInt(nexayw.uugero(0) != 0);
        }
        /// <summary>
        /// Returns the integer value of a number token. Any token other than the two accepted kinds
        /// is reported through nexayj.rkwegb and, if that call returns, gives uugero(0).
        /// </summary>
        private int ReadInt(bool allowReference) {
            nexanp token = lexer.qlvabl();
            if ((int)token == nexayw.uugero(20)) {
                return lexer.ajedys;
            }
            if ((int)token != nexayw.uugero(85)) {
                nexayj.rkwegb(lexer.ajedyq);
                return nexayw.uugero(0);
            }
            // For the uugero(85) token, the number is read after ReadIndirectObject, and
            // ExpectToken checks what follows. The lexer is then put back at position, so the
            // caller continues right after that token.
            int position = lexer.ajedyr;
            ReadIndirectObject(null);
            int value = ReadInt();
            ExpectToken((nexanp)nexayw.uugero(41));
            lexer.ajedyr = position;
            return value;
        }
        /// <summary>
        /// Returns the token text even when the kind check fails, provided nexayj.rkwegb returns.
        /// </summary>
        private string ReadKeyword() {
            string text;
            nexanp token = NextToken(out text);
            if ((int)token != nexayw.uugero(4)) {
                nexayj.rkwegb(text);
            }
            return text;
        }
        private nexalp ResolveReference(nexaqx reference, bool recursive) {
            throw new NotImplementedException(nexayx.ecopfq("", 62881));
        }
        /// <summary>
        /// Order matters. The length is resolved first, which may seek elsewhere and back. Then
        /// exactly that many bytes are taken from the lexer and wrapped with the dictionary, the
        /// wrapper replaces dictionary.nsjfao, and the closing tokens are consumed last.
        /// </summary>
        private void ParseStream(nexali dictionary) {
            int length = ResolveLength(dictionary);
            nexali.ieplgz stream = new nexali.ieplgz(lexer.qlvabg(length), dictionary);
            dictionary.nsjfao = stream;
            ExpectToken((nexanp)nexayw.uugero(82));
            NextToken();
        }
        /// <summary>
        /// Reads one token and reports it through nexayj.rkwegb when it differs from expected; the
        /// token read is returned either way.
        /// </summary>
        private nexanp ExpectToken(nexanp expected) {
            char ch = default;
            // For the uugero(82) kind, characters are first examined one at a time with qlvabh and
            // passed over with qlvabg until the uugero(147) character; the uugero(164) character
            // is reported if seen.
            if ((int)expected == nexayw.uugero(82)) {
                while (true) {
                    ch = lexer.qlvabh();
                    if (ch == nexayw.uugero(164)) {
                        nexayj.rkwegb(ch);
                    }
                    if (ch == nexayw.uugero(147)) {
                        break;
                    }
                    lexer.qlvabg(nexayw.uugero(0) != 0);
                }
            }
            nexanp token = lexer.qlvabl();
            if (expected != token) {
                nexayj.rkwegb(lexer.ajedyq);
            }
            return token;
        }
        /// <summary>
        /// Compares text rather than token kind, so any token whose text equals keyword passes.
        /// </summary>
        private nexanp ExpectKeyword(string keyword) {
            nexanp token = lexer.qlvabl();
            if (keyword != lexer.ajedyq) {
                nexayj.rkwegb(lexer.ajedyq);
            }
            return token;
        }
        /// <summary>
        /// Parses a table stored as a stream object. ParseXrefTable has already read the header
        /// number, so this method reads the generation, the header tokens, the dictionary and the
        /// stream bytes. It registers the stream itself in table and then decodes fixed-width
        /// records from the stream data.
        /// </summary>
        private nexarg ParseXrefStream(nexapx table) {
            int number = lexer.ajedys;
            int generation = ReadInt();
            ExpectToken((nexanp)nexayw.uugero(84));
            ExpectToken((nexanp)nexayw.uugero(83));
            nexamb id = new nexamb(number, generation);
            nexapw xrefStream = new nexapw(document);
            ParseDictionary((nexali)xrefStream, nexayw.uugero(0) != 0);
            ExpectToken((nexanp)nexayw.uugero(81));
            ParseStream((nexali)xrefStream);
            nexaqx tableEntry = new nexaqx((nexama)xrefStream);
            tableEntry.tpwfxh = id;
            tableEntry.tpwfxh = (nexama)xrefStream;
            table.jtejub(tableEntry);
            // Dictionary entries are read after ParseStream, through the nsjfao wrapper that
            // ParseStream installed.
            byte[] data = ((nexali)xrefStream).nsjfao.lhfigi;
            int size = ((nexali)xrefStream).nsjfao.zgm(nexayx.ecopfq("", 62410));
            nexalb index = (object)((nexali)xrefStream).nsjfao.zgt(nexayx.ecopfq("", 62206)) as nexalb;
            ((nexali)xrefStream).nsjfao.zgm(nexayx.ecopfq("", 63634));
            nexalb widths = (nexalb)(object)((nexali)xrefStream).nsjfao.zgt(nexayx.ecopfq("", 57710));
            int sectionCount;
            int[][] sections;
            // Without an index entry, a default section is built whose count slot,
            // sections[uugero(0)][uugero(2)], holds size; the record loop below reads counts from
            // that same slot.
            if (index == null) {
                sectionCount = nexayw.uugero(2);
                sections = new int[sectionCount][];
                int[] firstSection = new int[nexayw.uugero(5)];
                firstSection[nexayw.uugero(2)] = size;
                sections[nexayw.uugero(0)] = firstSection;
            }
            else {
                // With an index array, each section takes a start from position uugero(5)*pair and
                // a count from the element after it. Both are stored in the slots that the record
                // loop reads.
                sectionCount = index.nswdkj.Count / nexayw.uugero(5);
                sections = new int[sectionCount][];
                for (int pair = nexayw.uugero(0); pair < sectionCount; pair += nexayw.uugero(2)) {
                    int[] range = new int[nexayw.uugero(5)];
                    range[nexayw.uugero(0)] = index.nswdkj.zgb(nexayw.uugero(5) * pair);
                    range[nexayw.uugero(2)] = index.nswdkj.zgb(nexayw.uugero(5) * pair + nexayw.uugero(2));
                    sections[pair] = range;
                }
            }
            // The three widths taken from the widths array go to nexans.tivjlv, which gives the
            // byte size of one record.
            int[] fieldWidths = new int[nexayw.uugero(20)];
            fieldWidths[nexayw.uugero(0)] = widths.nswdkj.zgb(nexayw.uugero(0));
            fieldWidths[nexayw.uugero(2)] = widths.nswdkj.zgb(nexayw.uugero(2));
            fieldWidths[nexayw.uugero(5)] = widths.nswdkj.zgb(nexayw.uugero(5));
            int entrySize = nexans.tivjlv(fieldWidths);
            // Missing data, a non-positive record size or any negative width leaves the stream
            // registered but adds no records.
            if (data == null || entrySize <= 0 || fieldWidths.Any(w => w < 0)) {
                return xrefStream;
            }
            // recordIndex counts records across all sections, so byte offsets keep running from
            // one section into the next rather than restarting.
            int recordIndex = -1;
            for (int sectionIndex = nexayw.uugero(0); sectionIndex < sectionCount; sectionIndex += nexayw.uugero(2)) {
                int count = sections[sectionIndex][nexayw.uugero(2)];
                for (int item = nexayw.uugero(0); item < count; item += nexayw.uugero(2)) {
                    recordIndex += nexayw.uugero(2);
                    // The bounds check uses long so that recordIndex times entrySize cannot
                    // overflow int. With recordIndex 2 and entrySize 5, the record needs 15 bytes,
                    // so a 12-byte stream stops here and returns the records decoded so far.
                    if ((long)(recordIndex + 1) * entrySize > data.Length) {
                        return xrefStream;
                    }
                    nexapw.ctfcnr record = default(nexapw.ctfcnr);
                    // The three fields sit back to back: the first at the record start, the second
                    // after fieldWidths[uugero(0)] bytes, and the third after the first two
                    // widths.
                    record.nyovli = nexans.tivjlv(data, recordIndex * entrySize, fieldWidths[nexayw.uugero(0)]);
                    record.nyovlj = nexans.tivjlv(data, recordIndex * entrySize + fieldWidths[nexayw.uugero(0)], fieldWidths[nexayw.uugero(2)]);
                    record.nyovlk = nexans.tivjlv(data, recordIndex * entrySize + fieldWidths[nexayw.uugero(0)] + fieldWidths[nexayw.uugero(2)], fieldWidths[nexayw.uugero(5)]);
                    xrefStream.ptgncp.Add(record);
                    // Only records whose first field is 1 go into the table. Their second field is
                    // a file offset, and the id comes from the object header read at that offset,
                    // which also moves the lexer.
                    if (record.nyovli == 1) {
                        int offset = (int)record.nyovlj;
                        nexamb objectId = ReadObjectId(offset);
                        // An id that jtejub already reports keeps its earlier entry, so sections
                        // read first take precedence over sections reached later through
                        // ReadCrossReferences' chain.
                        if (!table.jtejub(objectId)) {
                            table.jtejub(new nexaqx(objectId, offset));
                        }
                    }
                }
            }
            return xrefStream;
        }
        /// <summary>
        /// Parses one table section at the lexer position. A token other than uugero(86) is either
        /// a number, meaning the section is a stream object handled by ParseXrefStream, or anything
        /// else, which yields null and ends ReadCrossReferences' chain.
        /// </summary>
        private nexarg ParseXrefTable(nexapx table) {
            nexanp token = NextToken();
            if ((int)token != nexayw.uugero(86)) {
                if ((int)token == nexayw.uugero(20)) {
                    return ParseXrefStream(table);
                }
                return null;
            }
            while (true) {
                token = NextToken();
                // Each number token starts a subsection: start and count, then count entries of
                // offset, generation and a kind token, covering numbers from start up to
                // start+count.
                if ((int)token == nexayw.uugero(20)) {
                    int start = lexer.ajedys;
                    int count = ReadInt();
                    for (int number = start; number < start + count; number += nexayw.uugero(2)) {
                        int offset = ReadInt();
                        int generation = ReadInt();
                        ExpectToken((nexanp)nexayw.uugero(80));
                        string kind = lexer.ajedyq;
                        // Object number 0 is never added, and only entries whose kind text equals
                        // the compared string are registered; the rest are read and dropped.
                        if (number != 0 && kind == nexayx.ecopfq("", 58325)) {
                            nexamb id = new nexamb(number, generation);
                            // Existing ids are kept, as in ParseXrefStream.
                            if (!table.jtejub(id)) {
                                table.jtejub(new nexaqx(id, offset));
                            }
                        }
                    }
                }
                else if ((int)token == nexayw.uugero(75)) {
                    ExpectToken((nexanp)nexayw.uugero(83));
                    nexarg trailer = new nexarg(document);
                    ParseDictionary((nexali)trailer, nexayw.uugero(0) != 0);
                    return trailer;
                }
                else {
                    // Other tokens are reported and, if nexayj.rkwegb returns, the loop keeps
                    // reading.
                    nexayj.rkwegb(lexer.ajedyq);
                }
            }
        }
        /// <summary>
        /// Restores both the position and the current token, so code that reads CurrentToken after
        /// a nested read sees the token it saw before SaveState.
        /// </summary>
        private void RestoreState(PdfObjectParser.ParserState state) {
            lexer.ajedyr = state.Position;
            lexer.ajedyq = state.Token;
        }
        private PdfObjectParser.ParserState SaveState() {
            return new PdfObjectParser.ParserState(){Position = lexer.ajedyr, Token = lexer.ajedyq};
        }
        private nexanp NextToken() {
            return lexer.qlvabl();
        }
        private nexanp NextToken(out string text) {
            nexanp token = lexer.qlvabl();
            text = lexer.ajedyq;
            return token;
        }
        /// <summary>
        /// Skips forward after an unexpected token. The uugero(74) terminator, the one
        /// ParseDictionary waits for, is found by raw character matching in SkipPast; other
        /// terminators are found by reading whole tokens.
        /// </summary>
        private nexanp SkipToToken(nexanp terminator) {
            if ((int)terminator == nexayw.uugero(74)) {
                return SkipPast(nexayx.ecopfq("", 60851), terminator);
            }
            while (true) {
                nexanp token = NextToken();
                if (token == terminator) {
                    return token;
                }
                // A uugero(88) token also stops the skip, so a missing terminator does not keep
                // the loop reading.
                if ((int)token == nexayw.uugero(88)) {
                    return token;
                }
            }
        }
        /// <summary>
        /// Scans characters and counts how many in a row match marker; a mismatch resets the count
        /// to zero. After the last marker character, one more character is read before result is
        /// returned.
        /// </summary>
        private nexanp SkipPast(string marker, nexanp result) {
            int length = marker.Length;
            int matched = nexayw.uugero(0);
            char ch;
            // Reaching the uugero(164) character means the marker was not found, and uugero(88) is
            // returned, the same token that ends ParseUntil's loop.
            while ((ch = lexer.qlvabg(nexayw.uugero(2) != 0)) != nexayw.uugero(164)) {
                if (ch != marker[matched]) {
                    matched = nexayw.uugero(0);
                    continue;
                }
                if (matched + nexayw.uugero(2) == length) {
                    lexer.qlvabg(nexayw.uugero(2) != 0);
                    return result;
                }
                matched += nexayw.uugero(2);
            }
            return (nexanp)nexayw.uugero(88);
        }
        /// <summary>
        /// Returns fallback when anything throws, including a null text, whose StartsWith call
        /// raises NullReferenceException inside the try. Text with the prefix is parsed by fixed
        /// character positions; other text goes to DateTime.Parse with the invariant culture.
        /// </summary>
        internal static DateTime ParseDate(string text, DateTime fallback) {
            DateTime result = fallback;
            try {
                if (text.StartsWith(nexayx.ecopfq("", 62053))) {
                    int length = text.Length;
                    int year = nexayw.uugero(0);
                    int month = nexayw.uugero(0);
                    int day = nexayw.uugero(0);
                    int hour = nexayw.uugero(0);
                    int minute = nexayw.uugero(0);
                    int second = nexayw.uugero(0);
                    int offsetHours = nexayw.uugero(0);
                    int offsetMinutes = nexayw.uugero(0);
                    char sign = (char)nexayw.uugero(59);
                    // Each group is parsed only when text is long enough: date fields at length
                    // uugero(15), time fields at uugero(37), and the offset only at uugero(75)
                    // with a sign other than the default uugero(59).
                    if (length >= nexayw.uugero(15)) {
                        year = int.Parse(text.Substring(nexayw.uugero(5), nexayw.uugero(1)));
                        month = int.Parse(text.Substring(nexayw.uugero(32), nexayw.uugero(5)));
                        day = int.Parse(text.Substring(nexayw.uugero(6), nexayw.uugero(5)));
                        if (length >= nexayw.uugero(37)) {
                            hour = int.Parse(text.Substring(nexayw.uugero(15), nexayw.uugero(5)));
                            minute = int.Parse(text.Substring(nexayw.uugero(80), nexayw.uugero(5)));
                            second = int.Parse(text.Substring(nexayw.uugero(82), nexayw.uugero(5)));
                            if (length >= nexayw.uugero(75) && (sign = text[nexayw.uugero(37)]) != nexayw.uugero(59)) {
                                offsetHours = int.Parse(text.Substring(nexayw.uugero(83), nexayw.uugero(5)));
                                offsetMinutes = int.Parse(text.Substring(nexayw.uugero(41), nexayw.uugero(5)));
                            }
                        }
                    }
                    // Month is clamped between uugero(2) and uugero(80) before the DateTime is
                    // built, so an out-of-range month does not throw. Other fields are not
                    // clamped, and an invalid one sends control to the catch.
                    month = Math.Min(Math.Max(month, nexayw.uugero(2)), nexayw.uugero(80));
                    result = new DateTime(year, month, day, hour, minute, second);
                    // The uugero(51) sign adds the offset, any other non-default sign subtracts
                    // it, and the adjusted value is then marked as UTC. If Subtract or Add throws,
                    // result keeps the unadjusted DateTime rather than fallback.
                    if (sign != nexayw.uugero(59)) {
                        TimeSpan offset = new TimeSpan(offsetHours, offsetMinutes, nexayw.uugero(0));
                        if (sign != nexayw.uugero(51)) {
                            result = result.Subtract(offset);
                        }
                        else {
                            result = result.Add(offset);
                        }
                    }
                    result = DateTime.SpecifyKind(result, DateTimeKind.Utc);
                }
                else {
                    // Text without the prefix keeps whatever Kind DateTime.Parse assigns; it is
                    // not marked as UTC.
                    result = DateTime.Parse(text, CultureInfo.InvariantCulture);
                }
            }
            catch (Exception) {
            }
            return result;
        }
        /// <summary>
        /// Looks up the object stream entry by streamId, reads it and caches it as a nexaqv on
        /// first use, then returns the entry at index from it. An id missing from ojtolk throws.
        /// </summary>
        internal nexaqx ReadCompressedObject(nexamb streamId, int index) {
            nexaqx entry;
            if (!document.ptgmzx.ojtolk.TryGetValue(streamId, out entry)) {
                throw new NotImplementedException(nexayx.ecopfq("", 59739));
            }
            if (entry.tpwfxh == null) {
                nexaqv loaded = new nexaqv((nexali)(object)ReadObject(null, entry.tpwfxh, nexayw.uugero(0) != 0, nexayw.uugero(0) != 0));
                entry.tpwfxh = (nexama)loaded;
            }
            // When the cached value is another object type, a new nexaqv is built around it on
            // every call and not stored back.
            nexaqv objectStream = (object)entry.tpwfxh as nexaqv;
            if (objectStream == null) {
                objectStream = new nexaqv((nexali)(object)entry.tpwfxh);
            }
            if (objectStream == null) {
                throw new Exception(nexayx.ecopfq("", 62051));
            }
            return objectStream.ertjjq(index);
        }
        /// <summary>
        /// Sets the lexer to position and reads an object there with an id built from objectNumber
        /// alone. A null result from ReadObject makes the evwnmg access throw
        /// NullReferenceException.
        /// </summary>
        internal nexaqx ReadObjectAt(int objectNumber, int position) {
            nexamb id = new nexamb(objectNumber);
            lexer.ajedyr = position;
            return ReadObject(null, id, nexayw.uugero(0) != 0, nexayw.uugero(2) != 0).evwnmg;
        }
        /// <summary>
        /// Collects a dictionary's contents from the shared stack. The depth before ParseUntil
        /// marks where this dictionary's items begin, and exactly count items are copied and then
        /// removed, so outer containers find their own items undisturbed.
        /// </summary>
        internal nexali ParseDictionary(nexali dictionary, bool resolveReferences) {
            if (dictionary == null) {
                dictionary = new nexali(document);
            }
            int start = stack.kidcam;
            ParseUntil((nexanp)nexayw.uugero(74));
            int count = stack.kidcam - start;
            nexalp[] items = stack.fybdqm(start, count);
            stack.zin(count);
            // Items are taken in steps of uugero(5), with the key at index and the value at index
            // plus uugero(2). ElementAtOrDefault gives null past the end, so a trailing key
            // without a value is dropped, as is any pair whose key is not a nexals.
            for (int index = nexayw.uugero(0); index < count; index += nexayw.uugero(5)) {
                nexalp key = items.ElementAtOrDefault(index);
                nexalp value = items.ElementAtOrDefault(index + nexayw.uugero(2));
                if (!((object)key is nexals) || value == null) {
                    continue;
                }
                string name = key.ToString();
                if (resolveReferences && (object)value is nexaqx) {
                    value = ResolveReference((nexaqx)(object)value, nexayw.uugero(2) != 0);
                }
                dictionary.nsjfao[name] = value;
            }
            return dictionary;
        }
        /// <summary>
        /// Uses the same lookup and caching as ReadCompressedObject, but hands the whole object
        /// table to the stream's ertjjq instead of fetching one entry.
        /// </summary>
        internal void LoadObjectStream(nexamb streamId) {
            nexaqx entry;
            if (!document.ptgmzx.ojtolk.TryGetValue(streamId, out entry)) {
                throw new NotImplementedException(nexayx.ecopfq("", 61160));
            }
            if (entry.tpwfxh == null) {
                nexaqv loaded = new nexaqv((nexali)(object)ReadObject(null, entry.tpwfxh, nexayw.uugero(0) != 0, nexayw.uugero(0) != 0));
                entry.tpwfxh = (nexama)loaded;
            }
            nexaqv objectStream = (object)entry.tpwfxh as nexaqv;
            if (objectStream == null) {
                objectStream = new nexaqv((nexali)(object)entry.tpwfxh);
            }
            if (objectStream == null) {
                throw new Exception(nexayx.ecopfq("", 62242));
            }
            objectStream.ertjjq(document.ptgmzx);
        }
        /// <summary>
        /// Reads count pairs of integers and adds baseOffset to each second value: with baseOffset
        /// 100, values 12 and 30 give number 12 and offset 130.
        /// </summary>
        internal int[][] ReadOffsetTable(int count, int baseOffset) {
            int[][] table = new int[count][];
            for (int index = nexayw.uugero(0); index < count; index += nexayw.uugero(2)) {
                int number = ReadInt();
                int offset = ReadInt() + baseOffset;
                int[] pair = new int[nexayw.uugero(5)];
                pair[nexayw.uugero(0)] = number;
                pair[nexayw.uugero(2)] = offset;
                table[index] = pair;
            }
            return table;
        }
        /// <summary>
        /// Locates the marker string near the end of the input and reads the offset after it. From
        /// there it walks table sections through each trailer's previous-offset entry until that
        /// entry is 0 or a section yields no trailer.
        /// </summary>
        internal nexarg ReadCrossReferences() {
            int found;
            int length = lexer.ajedyq;
            // Long inputs search a tail window of uugero(1918) characters that starts at length
            // minus uugero(1919); shorter inputs use a smaller window. LastIndexOf picks the
            // occurrence closest to the end within the window.
            if (length >= nexayw.uugero(1918)) {
                found = lexer.qlvabg(length - nexayw.uugero(1919), nexayw.uugero(1918)).LastIndexOf(nexayx.ecopfq("", 58464), StringComparison.Ordinal);
                lexer.ajedyr = length - nexayw.uugero(1919) + found;
            }
            else {
                found = lexer.qlvabg(length - nexayw.uugero(94), nexayw.uugero(93)).LastIndexOf(nexayx.ecopfq("", 58464), StringComparison.Ordinal);
                lexer.ajedyr = length - nexayw.uugero(94) + found;
            }
            // If the window holds no marker, the whole input is searched, and the position from
            // the failed window search is overwritten.
            if (found == -1) {
                found = lexer.qlvabg(nexayw.uugero(0), length).LastIndexOf(nexayx.ecopfq("", 58464), StringComparison.Ordinal);
                lexer.ajedyr = found;
            }
            if (found == -1) {
                throw new Exception(nexayx.ecopfq("", 58133));
            }
            ExpectToken((nexanp)nexayw.uugero(87));
            // The integer after the marker is the offset of the first section to parse.
            lexer.ajedyr = ReadInt();
            while (true) {
                nexarg trailer = ParseXrefTable(document.ptgmzx);
                // Only the first trailer read is kept on the document; later trailers in the chain
                // are used only for their previous-offset value.
                if (document.ptgnad == null) {
                    document.ptgnad = trailer;
                }
                int previous = trailer != null ? ((nexali)trailer).nsjfao.zgm(nexayx.ecopfq("", 59311)) : nexayw.uugero(0);
                if (previous == 0) {
                    break;
                }
                lexer.ajedyr = previous;
            }
            return document.ptgnad;
        }
        /// <summary>
        /// Moves the lexer to the table offset for id. A negative offset leaves the lexer where it
        /// is and returns that position, which ReadObject treats as not found; an object whose
        /// offset equals the current position looks the same to it.
        /// </summary>
        public int SeekToObject(nexamb id) {
            int offset = document.ptgmzx[id].tpwfxj;
            if (offset < nexayw.uugero(0)) {
                return lexer.ajedyr;
            }
            lexer.ajedyr = offset;
            return offset;
        }
        /// <summary>
        /// Uses the same stack slicing as ParseDictionary, ending at the uugero(37) terminator;
        /// every item is appended in order, with no filtering.
        /// </summary>
        public nexalb ParseArray(nexalb array, bool resolveReferences) {
            if (array == null) {
                array = new nexalb(document);
            }
            int start = stack.kidcam;
            this.ParseUntil((nexanp)nexayw.uugero(37));
            int count = stack.kidcam - start;
            nexalp[] items = stack.fybdqm(start, count);
            stack.zin(count);
            for (int index = nexayw.uugero(0); index < count; index += nexayw.uugero(2)) {
                nexalp item = items[index];
                if (resolveReferences && (object)item is nexaqx) {
                    item = ResolveReference((nexaqx)(object)item, nexayw.uugero(2) != 0);
                }
                array.nswdkj.Add(item);
            }
            return array;
        }
        /// <summary>
        /// Convenience entry that builds a parser on owner's shared lexer, so the read moves the
        /// owner's position.
        /// </summary>
        public static nexama ReadObject(nexalj owner, nexamb id) {
            if (owner == null) {
                throw new ArgumentNullException(nexayx.ecopfq("", 60097));
            }
            return new PdfObjectParser(owner).ReadObject(null, id, nexayw.uugero(0) != 0, nexayw.uugero(0) != 0);
        }
        /// <summary>
        /// Reads one indirect object. When positioned is false, it seeks through the table, skips
        /// the two header numbers (the values in id are used instead) and checks the header token.
        /// Scalar results return at once, while containers may be followed by stream data.
        /// </summary>
        public nexama ReadObject(nexama target, nexamb id, bool resolveReferences, bool positioned) {
            if (!positioned) {
                int position = lexer.ajedyr;
                if (SeekToObject(id) == position) {
                    return null;
                }
                ReadInt();
                ReadInt();
            }
            int number = id.kqluyw;
            int generation = id.kqluyv;
            if (!positioned) {
                ExpectToken((nexanp)nexayw.uugero(84));
            }
            nexanp token = NextToken();
            // Cases are relative to uugero(5). Container cases parse into target when one is
            // supplied and go on to the stream check. Scalar cases return immediately, and when
            // positioned is false they also consume the closing uugero(41) token.
            switch ((int)token - nexayw.uugero(5)) {
            case 13:
                nexalb array;
                if (target == null) {
                    array = new nexalb(document);
                }
                else {
                    array = (nexalb)(object)target;
                }
                target = ParseArray(array, resolveReferences);
                target.yieoul(number, generation);
                break;
            case 15:
                nexali dictionary;
                if (target == null) {
                    dictionary = new nexali(document);
                }
                else {
                    dictionary = (nexali)(object)target;
                }
                target = ParseDictionary(dictionary, resolveReferences);
                target.yieoul(number, generation);
                break;
            case 0:
                target = new nexalw(document);
                target.yieoul(number, generation);
                if (!positioned) {
                    ExpectToken((nexanp)nexayw.uugero(41));
                }
                return target;
            // Unlike case 0, this result returns without reading a closing token, even when
            // positioned is false.
            case 18:
                target = new nexalw(document);
                target.yieoul(number, generation);
                return target;
            case 4:
            case 10:
                // Matches bool.TrueString ignoring case, so "true" and "TRUE" give true and any
                // other text gives false.
                target = new nexald(document, string.Compare(lexer.ajedyq, bool.TrueString, StringComparison.OrdinalIgnoreCase) == nexayw.uugero(0));
                target.yieoul(number, generation);
                if (!positioned) {
                    ExpectToken((nexanp)nexayw.uugero(41));
                }
                return target;
            case 1:
                target = new nexalo(document, lexer.ajedys);
                target.yieoul(number, generation);
                if (!positioned) {
                    ExpectToken((nexanp)nexayw.uugero(41));
                }
                return target;
            case 2:
                target = new nexamo(document, lexer.ajedyq);
                target.yieoul(number, generation);
                if (!positioned) {
                    ExpectToken((nexanp)nexayw.uugero(41));
                }
                return target;
            case 3:
                target = new nexamh(document, lexer.ajedyq);
                target.yieoul(number, generation);
                if (!positioned) {
                    ExpectToken((nexanp)nexayw.uugero(41));
                }
                return target;
            case 5:
            case 6:
            case 7:
            case 8:
                target = new nexamm(document, lexer.ajedyq);
                target.yieoul(number, generation);
                if (!positioned) {
                    ExpectToken((nexanp)nexayw.uugero(41));
                }
                return target;
            case 9:
                target = new nexalt(document, lexer.ajedyq);
                target.yieoul(number, generation);
                if (!positioned) {
                    ExpectToken((nexanp)nexayw.uugero(41));
                }
                return target;
            // After the report, control goes on to the stream check with target unchanged.
            default:
                nexayj.rkwegb(lexer.ajedyq);
                break;
            }
            token = NextToken();
            // A uugero(81) token after a container makes it a stream: target is treated as a
            // dictionary, and its bytes are read using the resolved length.
            if ((int)token == nexayw.uugero(81)) {
                nexali streamDictionary = (nexali)(object)target;
                // A stream whose entry under the ecopfq 59767 key has the compared value is
                // skipped with null, unless the object's evwnmg is the document's ptgnag.
                if (streamDictionary.nsjfao.ContainsKey(nexayx.ecopfq("", 59767))
                    && streamDictionary.nsjfao.pllpbq(nexayx.ecopfq("", 59767)) == nexayx.ecopfq("", 60309)
                    && !ReferenceEquals(((nexama)streamDictionary).evwnmg, document.ptgnag)) {
                    return null;
                }
                int length = ResolveLength(streamDictionary);
                // A length beyond what lexer.ajedyq reports yields null instead of a read.
                if (length > lexer.ajedyq) {
                    return null;
                }
                nexali.ieplgz stream = new nexali.ieplgz(lexer.qlvabg(length), streamDictionary);
                streamDictionary.nsjfao = stream;
                // When lhfigm is zero or less, the method returns before the end tokens are
                // consumed, leaving the lexer right after the bytes.
                if (stream.lhfigm <= nexayw.uugero(0)) {
                    return target;
                }
                ExpectToken((nexanp)nexayw.uugero(82));
                token = NextToken();
            }
            // A missing closing token is reported through nexayj.rkwegc only when this call did
            // its own seeking.
            if (!positioned && (int)token != nexayw.uugero(41)) {
                nexayj.rkwegc(nexajh.bmoxfu(lexer.ajedyq));
            }
            return target;
        }
        /// <summary>
        /// Seeks to position and reads two integers; the lexer is left after them, not restored.
        /// </summary>
        public nexamb ReadObjectId(int position) {
            lexer.ajedyr = position;
            int number = ReadInt();
            int generation = ReadInt();
            return new nexamb(number, generation);
        }
        /// <summary>
        /// Exposes the lexer's current token, the same value SaveState captures.
        /// </summary>
        public nexanp CurrentToken {
            get {
                return lexer.ajedyq;
            }
        }
        /// <summary>
        /// Snapshot taken by SaveState and applied by RestoreState around reads that seek
        /// elsewhere.
        /// </summary>
        private class ParserState {
            public int Position;
            public nexanp Token;
        }
    }
}
