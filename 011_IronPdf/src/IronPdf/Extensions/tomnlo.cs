/*
 * Parses indirect objects, arrays, dictionaries, streams and cross-reference data from the tokens
 * of a tomnln lexer for a tomnjg document. ReadUntil does most of the parsing: it turns each token
 * into an item on the shared _stack and recurses through wqfqlq and wqfqll for nested arrays and
 * dictionaries. Those two methods then take their own items back off the stack into a container.
 * wqfqls reads one indirect object by seeking to its offset from the document's entry table,
 * reading its header and body, and attaching any stream data that follows. ReadXRefTable and
 * ReadXRefStream fill a tomnnu collection with entries tied to file offsets, and SaveState and
 * RestoreState let a lookup move the lexer and then return to where parsing stopped.
 */
namespace IronPdf.Extensions {
    using System;
    using System.Globalization;
    using System.IO;
    using System.Linq;

    /// <summary>
    /// The reader holds no position of its own: every seek and read goes through _lexer, so a
    /// reader built on the document's lexer moves the same position that other users of that lexer
    /// see.
    /// </summary>
    internal sealed class tomnlo {
        private readonly tomnjg _document;
        private readonly tomnln _lexer;
        /// <summary>
        /// One stack serves all nesting levels; each container read records the stack size first
        /// and later removes only the items above that mark, so the outer levels stay intact.
        /// </summary>
        private readonly tomnlv _stack;

        /// <param name="document">The document whose lexer is used for reading.</param>
        public tomnlo(tomnjg document) {
            _document = document;
            // Shares the document's own lexer instead of creating one, so reads here move the
            // document's current position.
            _lexer = document.sgtfoj;
            _stack = new tomnlv();
        }

        public tomnlo(tomnjg document, Stream stream) {
            _document = document;
            // Uses a separate lexer over the given stream, so its position is independent of the
            // document's lexer.
            _lexer = new tomnln(stream);
            _stack = new tomnlv();
        }

        /// <summary>Reads objects onto the stack until the given token is reached.</summary>
        private void ReadUntil(tomnlm expected) {
            tomnlm token;
            // Reaching Eof before the expected token leaves the loop and reports through
            // tomnwg.cakqkd below, instead of returning normally.
            while ((token = NextToken()) != tomnlm.Eof) {
                if (token == expected) {
                    return;
                }

                switch (token) {
                    case tomnlm.None:
                        // A None token adds nothing to the stack.
                        break;
                    case tomnlm.Null:
                        // The same tomnjs.sgtfow value is also pushed for references that cannot
                        // be resolved, so callers cannot tell a written null from a missing
                        // object.
                        _stack.qioiwd(tomnjs.sgtfow);
                        break;
                    case tomnlm.Boolean:
                        _stack.qioiwd(new tomniz(_lexer.gcgkhb));
                        break;
                    case tomnlm.Integer:
                        _stack.qioiwd(new tomnjk(_lexer.gcgkhc));
                        break;
                    case tomnlm.Real:
                        _stack.qioiwd(new tomnkk(_lexer.gcgkhf));
                        break;
                    case tomnlm.String:
                        _stack.qioiwd(new tomnkd(_lexer.gcgkhe));
                        break;
                    case tomnlm.Word:
                        // The four textual token kinds all become tomnki items; only the tomnkh
                        // tag records which kind of token was read.
                        _stack.qioiwd(new tomnki(_lexer.gcgkha, tomnkh.Regular));
                        break;
                    case tomnlm.Command:
                        _stack.qioiwd(new tomnki(_lexer.gcgkha, tomnkh.Keyword));
                        break;
                    case tomnlm.Comment:
                        _stack.qioiwd(new tomnki(_lexer.gcgkha, tomnkh.Comment));
                        break;
                    case tomnlm.Whitespace:
                        _stack.qioiwd(new tomnki(_lexer.gcgkha, tomnkh.Whitespace));
                        break;
                    case tomnlm.Name:
                        _stack.qioiwd(new tomnjp(_lexer.gcgkha));
                        break;
                    case tomnlm.Reference: {
                        // the object and generation numbers are the two topmost items
                        var number = _stack.qioivz(-2);
                        var generation = _stack.qioivz(-1);
                        var reference = new tomnjy(number, generation);
                        var entry = _document.sgtfoi[reference];
                        if (entry != null) {
                            _stack.qioiwc(entry, 2);
                        } else if (_document.sgtfoi.jvxulv) {
                            entry = new tomnou(reference, 0);
                            _stack.qioiwc(entry, 2);
                        } else {
                            _stack.qioiwc(tomnjs.sgtfow, 2);
                        }

                        break;
                    }
                    case tomnlm.ArrayBegin: {
                        // The nested array consumes its own items through the recursive ReadUntil
                        // and lands here as a single stack item, so the outer count of items only
                        // grows by one.
                        var array = new tomniy(_document);
                        wqfqlq(array, false);
                        _stack.qioiwd(array);
                        break;
                    }
                    case tomnlm.DictionaryBegin: {
                        var dictionary = new tomnjf(_document);
                        wqfqll(dictionary, false);
                        _stack.qioiwd(dictionary);
                        break;
                    }
                    case tomnlm.InlineImage:
                        throw new NotImplementedException();
                    default:
                        // An unexpected token abandons the current construct: the remaining tokens
                        // up to the expected end are skipped and the items gathered so far stay on
                        // the stack for the caller to collect.
                        SkipTo(expected);
                        return;
                }
            }

            tomnwg.cakqkd(tomokk.bfpxhq("", 60806), false);
        }

        private int ReadInteger() {
            return ReadInteger(false);
        }

        /// <summary>Reads an integer, following an indirect object that holds it.</summary>
        private int ReadInteger(bool lenient) {
            // A plain integer token returns its value directly; any token other than an integer or
            // an indirect-object marker yields 0, with no error.
            var token = _lexer.jtkkqr();
            if (token == tomnlm.Integer) {
                return _lexer.gcgkhc;
            }

            if (token != tomnlm.IndirectObject) {
                return 0;
            }

            // The position is saved before the indirect object is read and restored after it, so
            // the caller keeps parsing right after the token that pointed to the integer.
            var position = _lexer.gcgkgy;
            ReadObjectHeader(null);
            var value = ReadInteger();
            Expect(tomnlm.EndObject);
            _lexer.gcgkgy = position;
            return value;
        }

        private string ReadName() {
            string text;
            var token = NextToken(out text);
            // The text is still returned when the token is not a name, after being passed to
            // tomnwg.cakqkc.
            if (token != tomnlm.Name) {
                tomnwg.cakqkc(text);
            }

            return text;
        }

        /// <summary>Reads the "number generation obj" header of an indirect object.</summary>
        private void ReadObjectHeader(tomnjx target) {
            // Reads the "number generation" pair and the object keyword; when target is null the
            // numbers are read and discarded, which only advances the lexer past the header.
            var number = ReadInteger();
            var generation = ReadInteger();
            Expect(tomnlm.ObjectBegin);
            if (target != null) {
                target.yesnha(number, generation);
            }
        }

        private tomnjm ResolveReference(tomnou entry, bool isDirect) {
            throw new NotImplementedException(tomokk.bfpxhq("", 57723));
        }

        /// <summary>Reads the data of the stream that belongs to the given dictionary.</summary>
        private void ReadStream(tomnjf dictionary) {
            // The length may come from an indirect object; wqfqlh restores the lexer position
            // afterwards, so the stream data is read from the current point.
            var length = wqfqlh(dictionary);
            // Rejects a negative length or one above the lexer's gcgkgx bound before any bytes are
            // read.
            if (length < 0 || length > _lexer.gcgkgx) {
                throw new InvalidDataException();
            }

            var stream = new tomnjf.hbayay(_lexer.jtkkql(length), dictionary);
            dictionary.lptpgh = stream;
            Expect(tomnlm.EndStream);
            // Consumes the token after the end-of-stream marker as well, leaving the lexer past
            // the whole stream.
            NextToken();
        }

        private tomnlm Expect(tomnlm expected) {
            // Outside the end-of-stream case the expected value is not checked; the next token is
            // returned and callers compare it themselves.
            if (expected == tomnlm.EndStream) {
                // skip the line end that follows the stream data
                while (_lexer.jtkkqj() != 'e') {
                    _lexer.jtkkqi(false);
                }
            }

            return _lexer.jtkkqr();
        }

        private tomnlm ExpectKeyword(string keyword) {
            var token = _lexer.jtkkqr();
            // The token is read first, so the comparison checks the text of the keyword just
            // consumed, and the token is returned even on a mismatch.
            if (keyword != _lexer.gcgkha) {
                tomnwg.cakqkc(_lexer.gcgkha);
            }

            return token;
        }

        /// <summary>Reads a cross-reference stream and registers the objects it lists.</summary>
        private tomnpd ReadXRefStream(tomnnu entries) {
            // The caller has already read the object number as an integer token, so only the
            // generation and the object keyword remain in the header.
            var number = _lexer.gcgkhc;
            var generation = ReadInteger();
            var reference = new tomnjy(number, generation);
            Expect(tomnlm.ObjectBegin);

            var xref = new tomnnt(_document);
            var xrefEntry = new tomnou((tomnjx) xref);
            xrefEntry.ichkvg = reference;
            xrefEntry.ichkvj = xref;
            // The cross-reference object is registered before its dictionary and stream are
            // parsed, so its own entry exists while any indirect stream length is resolved.
            entries.hyubur(xrefEntry);

            Expect(tomnlm.DictionaryBegin);
            wqfqll(xref, false);
            // The size value from the dictionary only matters when there is no index array, where
            // it becomes the entry count of the single subsection.
            var size = xref.lptpgg.fdywun(tomokk.bfpxhq("", 57827));
            xref.lptpgg.fdywun(tomokk.bfpxhq("", 61207));
            Expect(tomnlm.Stream);
            ReadStream(xref);

            var data = xref.lptpgh.gkippk;
            var widthArray = (tomniy) xref.lptpgg.fdywva(tomokk.bfpxhq("", 60623));
            var indexArray = xref.lptpgg.fdywva(tomokk.bfpxhq("", 62408)) as tomniy;

            int subsectionCount;
            int[][] subsections;
            // Without an index array, one subsection [0, size] covers all entries; with one, each
            // pair of numbers forms a subsection, and a trailing odd number is dropped by the
            // integer division.
            if (indexArray == null) {
                subsectionCount = 1;
                subsections = new int[subsectionCount][];
                var subsection = new int[2];
                subsection[1] = size;
                subsections[0] = subsection;
            } else {
                subsectionCount = indexArray.fpeodv.Count / 2;
                subsections = new int[subsectionCount][];
                for (var i = 0; i < subsectionCount; i++) {
                    subsections[i] = new[] {
                        indexArray.fpeodv.opwahc(2 * i),
                        indexArray.fpeodv.opwahc(2 * i + 1)
                    };
                }
            }

            // Only the first three width values are read; each gives the byte count of one field
            // of an entry.
            var widths = new[] {
                widthArray.fpeodv.opwahc(0),
                widthArray.fpeodv.opwahc(1),
                widthArray.fpeodv.opwahc(2)
            };
            if (widths[0] < 0 || widths[1] < 0 || widths[2] < 0) {
                throw new InvalidDataException();
            }

            var entryWidth = tomnlp.ybsvau(widths);
            var dataLength = xref.lptpgh.gkippj;

            // entryIndex keeps running across subsections, so entries are packed back to back in
            // the data no matter how many subsections there are.
            var entryIndex = -1;
            for (var i = 0; i < subsectionCount; i++) {
                var count = subsections[i][1];
                for (var j = 0; j < count; j++) {
                    entryIndex++;
                    // The long cast keeps the product from overflowing int. With entryWidth 4 and
                    // a data length of 10, entries 0 and 1 end at bytes 4 and 8, while entry 2
                    // would end at 12, so reading stops after two entries.
                    if ((long) entryIndex * entryWidth + entryWidth > dataLength) {
                        return xref;
                    }
                    var item = default(tomnnt.enubnl);
                    // The fields sit at successive offsets inside the entry: with widths 1, 2, 1
                    // and entryWidth 4, entry 3 has its fields at bytes 12, 13 and 15.
                    item.hfvspd = tomnlp.ybsvat(data, entryIndex * entryWidth, widths[0]);
                    item.hfvspe = tomnlp.ybsvat(data, entryIndex * entryWidth + widths[0], widths[1]);
                    item.hfvspf = tomnlp.ybsvat(data, entryIndex * entryWidth + widths[0] + widths[1], widths[2]);
                    // Every entry is kept in sgtfrd, but only entries whose first field is 1 add
                    // to the reference table.
                    xref.sgtfrd.Add(item);

                    if (item.hfvspd == 1) {
                        // uncompressed object at the given offset
                        var offset = (int) item.hfvspe;
                        // The object reference is read from the object header found at the offset,
                        // not taken from the subsection's starting number, so the file contents
                        // decide which object the entry describes.
                        var objectReference = wqfqlt(offset);
                        // When a reference is already present, the existing entry is kept and the
                        // later one is ignored.
                        if (!entries.hyubuu(objectReference)) {
                            entries.hyubur(new tomnou(objectReference, offset));
                        }
                    }
                }
            }

            return xref;
        }

        /// <summary>Reads a cross-reference table and its trailer, or a cross-reference stream.</summary>
        private tomnpd ReadXRefTable(tomnnu entries) {
            var token = NextToken();
            // An integer in place of the table keyword is taken to be the start of a
            // cross-reference stream object; any other token means there is no cross-reference
            // data here, and null is returned.
            if (token != tomnlm.XRef) {
                if (token == tomnlm.Integer) {
                    return ReadXRefStream(entries);
                }

                return null;
            }

            // The loop only returns when a trailer is found; each integer token starts a
            // subsection header of a first object number and a count.
            while (true) {
                token = NextToken();
                if (token == tomnlm.Integer) {
                    var first = _lexer.gcgkhc;
                    var count = ReadInteger();
                    // A header of "5 2" is followed by two lines that describe objects 5 and 6 in
                    // order.
                    for (var number = first; number < first + count; number++) {
                        var offset = ReadInteger();
                        var generation = ReadInteger();
                        Expect(tomnlm.Keyword);
                        var kind = _lexer.gcgkha;
                        // Object 0 is always skipped, and so is any line whose keyword differs
                        // from the fixed string; existing entries are not replaced.
                        if (number != 0 && kind == tomokk.bfpxhq("", 60054)) {
                            var reference = new tomnjy(number, generation);
                            if (!entries.hyubuu(reference)) {
                                entries.hyubur(new tomnou(reference, offset));
                            }
                        }
                    }
                } else if (token == tomnlm.Trailer) {
                    Expect(tomnlm.DictionaryBegin);
                    var trailer = new tomnpd(_document);
                    wqfqll(trailer, false);
                    return trailer;
                } else {
                    // Tokens other than a subsection header or the trailer are passed to
                    // tomnwg.cakqkc with their text.
                    tomnwg.cakqkc(_lexer.gcgkha);
                }
            }
        }

        /// <summary>
        /// Restores both the offset and the current token, so code that reads gcgkgz after a detour
        /// sees the token from before the detour.
        /// </summary>
        private void RestoreState(ParserState state) {
            _lexer.gcgkgy = state.Position;
            _lexer.gcgkgz = state.Token;
        }

        private ParserState SaveState() {
            return new ParserState {
                Position = _lexer.gcgkgy,
                Token = _lexer.gcgkgz
            };
        }

        private tomnlm NextToken() {
            return _lexer.jtkkqr();
        }

        private tomnlm NextToken(out string text) {
            var token = _lexer.jtkkqr();
            text = _lexer.gcgkha;
            return token;
        }

        private tomnlm SkipTo(tomnlm expected) {
            // A dictionary end is found by a raw character scan for a fixed string, because the
            // tokens inside a damaged dictionary may not tokenize cleanly; other targets are
            // searched token by token.
            if (expected == tomnlm.DictionaryEnd) {
                return ScanFor(tomokk.bfpxhq("", 60896), expected);
            }

            tomnlm token;
            do {
                token = NextToken();
            } while (token != expected && token != tomnlm.Eof);

            return token;
        }

        private tomnlm ScanFor(string text, tomnlm found) {
            var length = text.Length;
            var matched = 0;
            char c;
            while ((c = _lexer.jtkkqi(true)) != '\uffff') {
                if (c != text[matched]) {
                    // A mismatch resets the count, and the mismatching character is not tested
                    // again as the first character of the text.
                    matched = 0;
                    continue;
                }

                if (matched + 1 == length) {
                    // One more character after the full match is consumed before returning.
                    _lexer.jtkkqi(true);
                    return found;
                }

                matched++;
            }

            return tomnlm.Eof;
        }

        /// <summary>Gets the stream length of a dictionary, following an indirect length object.</summary>
        internal int wqfqlh(tomnjf dictionary) {
            if (dictionary.lptpgg[tomokk.bfpxhq("", 62244)] != null) {
                throw new NotImplementedException(tomokk.bfpxhq("", 57739));
            }

            var length = dictionary.lptpgg[tomokk.bfpxhq("", 63367)];
            // A direct integer length is returned as it stands; a length of any type other than an
            // integer or a tomnou reference throws InvalidOperationException.
            if (length is tomnjk) {
                return Convert.ToInt32(length);
            }

            var reference = length as tomnou;
            if (reference == null) {
                throw new InvalidOperationException(tomokk.bfpxhq("", 59533));
            }

            // Reading the length object seeks elsewhere in the file, so the position and token are
            // saved and restored, and the caller resumes exactly where the dictionary ended.
            var state = SaveState();
            var lengthObject = wqfqls(null, reference.ichkvg, false, false) as tomnjl;
            RestoreState(state);
            // A referenced object that is missing or not a tomnjl gives a length of 0.
            var value = lengthObject != null ? lengthObject.opeery : 0;

            // The resolved value replaces the reference in the dictionary, so later calls take the
            // direct-integer path and skip the extra read.
            dictionary.lptpgg[tomokk.bfpxhq("", 63367)] = new tomnjk(value);
            return value;
        }

        internal static DateTime wqfqli(string text, DateTime defaultValue) {
            var result = defaultValue;

            try {
                if (text.StartsWith(tomokk.bfpxhq("", 60569))) {
                    var length = text.Length;
                    var year = 0;
                    var month = 0;
                    var day = 0;
                    var hour = 0;
                    var minute = 0;
                    var second = 0;
                    var offsetHours = 0;
                    var offsetMinutes = 0;
                    var sign = 'Z';

                    // Fields are read at fixed positions: the year at 2 to 5, the month at 6, the
                    // day at 8, the hour at 10, the minute at 12, the second at 14, the sign at
                    // 16, the offset hours at 17 and the offset minutes at 20.
                    year = int.Parse(text.Substring(2, 4));
                    month = int.Parse(text.Substring(6, 2));
                    day = int.Parse(text.Substring(8, 2));
                    if (length >= 10) {
                        hour = int.Parse(text.Substring(10, 2));
                        minute = int.Parse(text.Substring(12, 2));
                        second = int.Parse(text.Substring(14, 2));
                        if (length >= 16) {
                            sign = text[16];
                            if (sign != 'Z' && length >= 19) {
                                offsetHours = int.Parse(text.Substring(17, 2));
                                offsetMinutes = int.Parse(text.Substring(20, 2));
                            }
                        }
                    }

                    // The month is clamped to the range 1 to 12, so a month of 0 becomes January
                    // and 13 becomes December; the day is not clamped.
                    month = Math.Min(Math.Max(month, 1), 12);
                    result = new DateTime(year, month, day, hour, minute, second);
                    if (sign != 'Z') {
                        var offset = new TimeSpan(offsetHours, offsetMinutes, 0);
                        // The offset is undone to reach UTC: a local 10:00 with sign '+' and
                        // offset 02, 00 becomes 08:00, and with sign '-' it becomes 12:00.
                        if (sign == '-') {
                            result = result.Add(offset);
                        } else {
                            result = result.Subtract(offset);
                        }
                    }

                    result = DateTime.SpecifyKind(result, DateTimeKind.Utc);
                } else {
                    DateTime.TryParse(text, CultureInfo.InvariantCulture, DateTimeStyles.None, out result);
                }
            } catch (Exception) {
            }

            return result;
        }

        internal tomnou wqfqlj(tomnjy reference, int index) {
            tomnou entry;
            // A reference that is not in the table's rlfrqj collection throws
            // NotImplementedException.
            var found = _document.sgtfoi.rlfrqj.TryGetValue(reference, out entry);
            if (!found) {
                throw new NotImplementedException(tomokk.bfpxhq("", 57986));
            }

            // The stream object is loaded once and cached in the entry, so later calls with other
            // indexes reuse it.
            if (entry.ichkvj == null) {
                try {
                    var loaded = new tomnos((tomnjf) wqfqls(null, entry.ichkvg, false, false));
                    entry.ichkvj = loaded;
                } catch (Exception) {
                    throw;
                }
            }

            var objectStream = entry.ichkvj as tomnos;
            if (objectStream == null) {
                objectStream = new tomnos((tomnjf) entry.ichkvj);
            }

            if (objectStream == null) {
                throw new Exception(tomokk.bfpxhq("", 60499));
            }

            // The index chooses which object inside the loaded tomnos is returned.
            return objectStream.qajxyi(index);
        }

        internal tomnou wqfqlk(int number, int position) {
            // The reference is built from the number alone, and the header is treated as already
            // read, so the lexer must sit just after a header when it is placed at position.
            var reference = new tomnjy(number);
            _lexer.gcgkgy = position;
            return wqfqls(null, reference, false, true).ukkdvg;
        }

        /// <summary>Reads the entries of a dictionary whose opening token has already been read.</summary>
        internal tomnjf wqfqll(tomnjf dictionary, bool resolveReferences) {
            if (dictionary == null) {
                dictionary = new tomnjf(_document);
            }

            // The stack size is recorded before reading, so only the items pushed for this
            // dictionary are taken and removed afterwards.
            var start = _stack.jyhqwl;
            ReadUntil(tomnlm.DictionaryEnd);
            var count = _stack.jyhqwl - start;
            var items = _stack.qioiwe(start, count);
            _stack.qioiwb(count);

            // Items are taken in key-value pairs: a key that is not a name item is skipped
            // together with the item after it, a missing value is skipped, and a repeated key
            // keeps its last value. Input "/A 1 /B" stores A but not B.
            for (var i = 0; i < count; i += 2) {
                var key = items.ElementAtOrDefault(i);
                var value = items.ElementAtOrDefault(i + 1);
                if (!(key is tomnjp) || value == null) {
                    continue;
                }

                var name = key.ToString();
                if (resolveReferences && value is tomnou) {
                    value = ResolveReference((tomnou) value, true);
                }

                dictionary.lptpgg[name] = value;
            }

            return dictionary;
        }

        internal void wqfqlm(tomnjy reference) {
            tomnou entry;
            var found = _document.sgtfoi.rlfrqj.TryGetValue(reference, out entry);
            if (!found) {
                throw new NotImplementedException(tomokk.bfpxhq("", 57887));
            }

            if (entry.ichkvj == null) {
                try {
                    var loaded = new tomnos((tomnjf) wqfqls(null, entry.ichkvg, false, false));
                    entry.ichkvj = loaded;
                } catch (Exception) {
                    throw;
                }
            }

            var objectStream = entry.ichkvj as tomnos;
            if (objectStream == null) {
                objectStream = new tomnos((tomnjf) entry.ichkvj);
            }

            if (objectStream == null) {
                throw new Exception(tomokk.bfpxhq("", 59227));
            }

            objectStream.qajxyj(_document.sgtfoi);
        }

        internal int[][] wqfqln(int count, int offset) {
            var pairs = new int[count][];
            // Each pair is two integers, and the offset is added to the second one only: with
            // offset 100, the pair "7 15" becomes [7, 115].
            for (var i = 0; i < count; i++) {
                var first = ReadInteger();
                var second = ReadInteger() + offset;
                pairs[i] = new[] { first, second };
            }

            return pairs;
        }

        public int wqfqlp(tomnjy reference) {
            // A negative stored offset leaves the lexer where it is and returns the current
            // position, which wqfqls takes to mean there is nothing to read.
            var offset = _document.sgtfoi[reference].ichkvi;
            if (offset < 0) {
                return _lexer.gcgkgy;
            }

            _lexer.gcgkgy = offset;
            return offset;
        }

        /// <summary>Reads the items of an array whose opening token has already been read.</summary>
        /// <param name="array">The array that receives the read data.</param>
        public tomniy wqfqlq(tomniy array, bool resolveReferences) {
            if (array == null) {
                array = new tomniy(_document);
            }

            // As with dictionaries, only the items above the recorded stack size belong to this
            // array, and they are removed once copied.
            var start = _stack.jyhqwl;
            ReadUntil(tomnlm.ArrayEnd);
            var count = _stack.jyhqwl - start;
            var items = _stack.qioiwe(start, count);
            _stack.qioiwb(count);

            // All items are kept in their read order, including null values.
            for (var i = 0; i < count; i++) {
                var item = items[i];
                if (resolveReferences && item is tomnou) {
                    item = ResolveReference((tomnou) item, true);
                }

                array.fpeodv.Add(item);
            }

            return array;
        }

        public static tomnjx wqfqlr(tomnjg document, tomnjy reference) {
            if (document == null)
                throw new ArgumentNullException(tomokk.bfpxhq("", 60258));
            // Builds a reader on the document's own lexer, so the read moves the document's
            // current position.
            var reader = new tomnlo(document);
            return reader.wqfqls(null, reference, false, false);
        }

        public tomnjx wqfqls(tomnjx target, tomnjy reference, bool resolveReferences, bool headerRead) {
            if (!headerRead) {
                var position = _lexer.gcgkgy;
                // Null is returned when the seek ends at the position the lexer already had, which
                // covers a negative stored offset and also an object stored at exactly the current
                // position.
                if (wqfqlp(reference) == position) {
                    return null;
                }

                // Both header integers are read and discarded; the object and generation numbers
                // come from the reference instead.
                ReadInteger();
                ReadInteger();
            }

            var objectNumber = reference.ivmilj;
            var generationNumber = reference.ivmilh;

            if (!headerRead) {
                Expect(tomnlm.ObjectBegin);
            }

            var token = NextToken();
            switch (token) {
                case tomnlm.ArrayBegin:
                    tomniy array;
                    if (target == null) {
                        array = new tomniy(_document);
                    } else {
                        array = (tomniy) target;
                    }

                    // Arrays and dictionaries do not return here but fall through to the check for
                    // a following stream and end keyword; scalar cases return at once.
                    target = wqfqlq(array, resolveReferences);
                    target.yesnha(objectNumber, generationNumber);
                    break;

                case tomnlm.DictionaryBegin:
                    tomnjf dictionary;
                    if (target == null) {
                        dictionary = new tomnjf(_document);
                    } else {
                        dictionary = (tomnjf) target;
                    }

                    target = wqfqll(dictionary, resolveReferences);
                    target.yesnha(objectNumber, generationNumber);
                    break;

                case tomnlm.Null:
                    target = new tomnjt(_document);
                    target.yesnha(objectNumber, generationNumber);
                    // The end keyword is only consumed when this call read the header itself; with
                    // headerRead set, the caller stays responsible for what follows.
                    if (!headerRead)
                        Expect(tomnlm.EndObject);
                    return target;

                case tomnlm.EndObject:
                    // An end keyword right after the header yields an empty tomnjt object, with no
                    // further token read.
                    target = new tomnjt(_document);
                    target.yesnha(objectNumber, generationNumber);
                    return target;

                case tomnlm.Boolean:
                case tomnlm.Keyword:
                    // Boolean and keyword tokens are true only when their text equals
                    // bool.TrueString ("True") ignoring case; any other text gives false.
                    target = new tomnja(_document,
                        string.Compare(_lexer.gcgkha, bool.TrueString, StringComparison.OrdinalIgnoreCase) == 0);
                    target.yesnha(objectNumber, generationNumber);
                    if (!headerRead)
                        Expect(tomnlm.EndObject);
                    return target;

                case tomnlm.Integer:
                    target = new tomnjl(_document, _lexer.gcgkhc);
                    target.yesnha(objectNumber, generationNumber);
                    if (!headerRead)
                        Expect(tomnlm.EndObject);
                    return target;

                case tomnlm.Real:
                    target = new tomnkl(_document, _lexer.gcgkhf);
                    target.yesnha(objectNumber, generationNumber);
                    if (!headerRead)
                        Expect(tomnlm.EndObject);
                    return target;

                case tomnlm.String:
                    target = new tomnke(_document, _lexer.gcgkhe);
                    target.yesnha(objectNumber, generationNumber);
                    if (!headerRead)
                        Expect(tomnlm.EndObject);
                    return target;

                case tomnlm.Word:
                case tomnlm.Comment:
                case tomnlm.Command:
                case tomnlm.Whitespace:
                    target = new tomnkj(_document, _lexer.gcgkha);
                    target.yesnha(objectNumber, generationNumber);
                    if (!headerRead)
                        Expect(tomnlm.EndObject);
                    return target;

                case tomnlm.Trailer:
                    // After a trailer token, the next token is parsed as the object body by a call
                    // that treats the header as already read, so that call does not expect the end
                    // keyword.
                    target = wqfqls(target, reference, resolveReferences, true);
                    return target;

                case tomnlm.Name:
                    target = new tomnjq(_document, _lexer.gcgkha);
                    target.yesnha(objectNumber, generationNumber);
                    if (!headerRead)
                        Expect(tomnlm.EndObject);
                    return target;

                default:
                    tomnwg.cakqkc(_lexer.gcgkha);
                    break;
            }

            token = NextToken();
            if (token == tomnlm.Stream) {
                var dictionary = (tomnjf) target;
                // A dictionary that has the fixed key with the fixed value, and whose ukkdvg is
                // not the document's sgtfor, makes the read stop and return null before the stream
                // data is read.
                if (dictionary.lptpgg.ContainsKey(tomokk.bfpxhq("", 62616))
                    && dictionary.lptpgg.fdywuy(tomokk.bfpxhq("", 62616)) == tomokk.bfpxhq("", 58870)
                    && !ReferenceEquals(dictionary.ukkdvg, _document.sgtfor)) {
                    return null;
                }

                var length = wqfqlh(dictionary);
                // A negative length or one past the lexer's gcgkgx bound returns null instead of
                // throwing, unlike ReadStream.
                if (length < 0 || length > _lexer.gcgkgx)
                    return null;

                var stream = new tomnjf.hbayay(_lexer.jtkkql(length), dictionary);
                dictionary.lptpgh = stream;
                // An empty stream returns at once, with no end-of-stream or end keyword consumed.
                if (stream.gkippj <= 0)
                    return target;

                Expect(tomnlm.EndStream);
                token = NextToken();
            }

            // With the header already read, the closing token is not checked.
            if (headerRead)
                return target;
            if (token != tomnlm.EndObject)
                tomnwg.cakqkd(tomnhe.gjimjr(_lexer.gcgkha), true);

            return target;
        }

        public tomnjy wqfqlt(int offset) {
            // Moves the lexer to the offset and reads only the two header integers, leaving it
            // just before the object keyword.
            _lexer.gcgkgy = offset;
            var number = ReadInteger();
            var generation = ReadInteger();
            return new tomnjy(number, generation);
        }

        /// <summary>
        /// Exposes the lexer's current token, which SaveState and RestoreState also preserve.
        /// </summary>
        public tomnlm fuldoz => _lexer.gcgkgz;

        /// <summary>
        /// Snapshot of the lexer's offset and current token, taken before reading elsewhere in the
        /// file and restored afterwards.
        /// </summary>
        private class ParserState {
            public int Position;
            public tomnlm Token;
        }
    }
}
