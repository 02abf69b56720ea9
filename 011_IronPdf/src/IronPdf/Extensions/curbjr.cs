/*
 * Parses PDF object syntax from a lexer into the document's object model. ReadValues gathers
 * tokens into the shared stack until a stop token, and uhimyl and uhimyq then take those values
 * off the stack into dictionaries and arrays. uhimys reads one indirect object: its header, its
 * body and any attached stream. uhimyo searches near the end of the file for the marker before the
 * StartXRef token, then walks the chain of cross-reference sections and trailers, filling
 * document.qfoaov. Every jump goes through lexer.ilfrye, so detours that read a referenced length
 * save and restore that position.
 */
using System;
using System.Globalization;
using System.Linq;

namespace IronPdf.Extensions {
    internal sealed partial class curbjr {
        /// <summary>
        /// The document supplies the cross-reference entries (qfoaov) that references are resolved
        /// against.
        /// </summary>
        private readonly curbhj document;
        private readonly curbjq lexer;
        /// <summary>
        /// Shared by nested ReadValues calls; each container reader records the stack depth before
        /// reading and takes back only what was added after it.
        /// </summary>
        private readonly curbjy stack;

        /// <summary>
        /// Takes the lexer from document.qfoaow instead of building one.
        /// </summary>
        public curbjr(curbhj document) {
            this.document = document;
            this.stack = new curbjy();
            this.lexer = document.qfoaow;
        }

        /// <summary>
        /// Builds its own lexer over stream, but still resolves references against document's
        /// tables.
        /// </summary>
        public curbjr(curbhj document, System.IO.Stream stream) {
            this.document = document;
            this.stack = new curbjy();
            this.lexer = new curbjq(stream);
        }

        /// <summary>
        /// Hands each scalar, array, dictionary or reference to stack.ftyons until the stop token.
        /// Nested containers recurse through uhimyq and uhimyl, which consume their own closing
        /// tokens, so only the outermost stop ends this loop.
        /// </summary>
        private void ReadValues(curbjp stop) {
            curbjp token;
            // Reaching Eof before the stop token falls through to the curbuj.wkklsq call after the
            // loop.
            while ((token = NextToken()) != curbjp.Eof) {
                if (token == stop)
                    return;
                switch (token) {
                    // Comments add no value.
                    case curbjp.Comment:
                        break;
                    case curbjp.Null:
                        this.stack.ftyons(curbhv.qfoapj);
                        break;
                    case curbjp.Boolean:
                        this.stack.ftyons(new curbhc(this.lexer.ilfryh));
                        break;
                    case curbjp.Integer:
                        this.stack.ftyons(new curbhn(this.lexer.ilfryi));
                        break;
                    case curbjp.UInteger:
                        this.stack.ftyons(new curbin(this.lexer.ilfryl));
                        break;
                    case curbjp.Real:
                        this.stack.ftyons(new curbig(this.lexer.ilfryk));
                        break;
                    case curbjp.String:
                        this.stack.ftyons(new curbil(this.lexer.ilfryg, curbik.Raw));
                        break;
                    case curbjp.HexString:
                        this.stack.ftyons(new curbil(this.lexer.ilfryg, curbik.HexLiteral));
                        break;
                    case curbjp.UnicodeString:
                        this.stack.ftyons(new curbil(this.lexer.ilfryg, curbik.Unicode));
                        break;
                    case curbjp.UnicodeHexString:
                        this.stack.ftyons(new curbil(this.lexer.ilfryg, curbik.UnicodeHexLiteral));
                        break;
                    case curbjp.Name:
                        this.stack.ftyons(new curbhs(this.lexer.ilfryg));
                        break;
                    // An R token follows the object number and generation, which are taken from
                    // the stack with ftyono; ftyonr is then given the entry and a count of 2,
                    // matching those two integers.
                    case curbjp.R: {
                        int number = this.stack.ftyono(curcik.emplcv(29));
                        int generation = this.stack.ftyono(-1);
                        curbib reference = new curbib(number, generation);
                        curbmx entry = document.qfoaov[reference];
                        // A known entry is reused. When qfoaov.xhkdem is set, a new entry with
                        // offset 0 stands in. Otherwise the reference becomes curbhv.qfoapj, the
                        // same value a Null token pushes.
                        if (entry != null) {
                            this.stack.ftyonr(entry, 2);
                        } else if (document.qfoaov.xhkdem) {
                            entry = new curbmx(reference, 0);
                            this.stack.ftyonr(entry, 2);
                        } else {
                            this.stack.ftyonr(curbhv.qfoapj, 2);
                        }
                        break;
                    }
                    case curbjp.BeginArray: {
                        var array = new curbhb(document);
                        this.uhimyq(array, false);
                        this.stack.ftyons(array);
                        break;
                    }
                    case curbjp.BeginDictionary: {
                        var dictionary = new curbhi(this.document);
                        this.uhimyl(dictionary, false);
                        this.stack.ftyons(dictionary);
                        break;
                    }
                    // An unrecognized token abandons the rest of the container. SkipTo discards
                    // input up to stop, so values already pushed are kept and later ones are lost.
                    default:
                        SkipTo(stop);
                        return;
                }
            }
            curbuj.wkklsq(curcin.empldf("", 58535), false);
        }

        private int ReadInteger() {
            return this.ReadInteger(false);
        }

        /// <summary>
        /// Returns the integer for an Integer token and 0 for any token other than Integer or R. On
        /// R it records the position, reads an object header, the integer inside it and EndObj,
        /// then moves back to the recorded position.
        /// </summary>
        private int ReadInteger(bool canBeIndirect) {
            var token = this.lexer.feuxle();
            if (token == curbjp.Integer) {
                return lexer.ilfryi;
            }
            if (token != curbjp.R) {
                return 0;
            }
            int position = lexer.ilfrye;
            ReadObjectHeader(null);
            int value = ReadInteger();
            uhimxx(curbjp.EndObj);
            lexer.ilfrye = position;
            return value;
        }

        private string ReadName() {
            string name;
            // A non-Name token passes its text to curbuj.wkklsp.
            var token = NextToken(out name);
            if (token != curbjp.Name)
                curbuj.wkklsp(name);
            return name;
        }

        /// <summary>
        /// Consumes number, generation and the Obj keyword; when target is given, rkyvwp stamps it
        /// with the two numbers.
        /// </summary>
        private void ReadObjectHeader(curbia target) {
            var number = this.ReadInteger();
            var generation = this.ReadInteger();
            this.uhimxx(curbjp.Obj);
            if (target != null)
                target.rkyvwp(number, generation);
        }

        private curbhp ResolveReference(curbmx reference, bool resolve) {
            throw new NotImplementedException(curcin.empldf("", 58894));
        }

        /// <summary>
        /// Takes uhimyh's byte count of raw data from the lexer as the dictionary's stream,
        /// requires EndStream, then consumes the token after it.
        /// </summary>
        private void ReadStreamData(curbhi dictionary) {
            int length = uhimyh(dictionary);
            var stream = new curbhi.ypmein(lexer.feuxky(length), dictionary);
            dictionary.rwctdt = stream;
            uhimxx(curbjp.EndStream);
            NextToken();
        }

        /// <summary>
        /// Compares the lexer's text, not the token kind, with expected.
        /// </summary>
        private curbjp ReadToken(string expected) {
            var token = this.lexer.feuxle();
            if (expected != this.lexer.ilfryg)
                curbuj.wkklsp(this.lexer.ilfryg);
            return token;
        }

        /// <summary>
        /// Entered from ReadXRefTable after the object number was already read as an Integer token,
        /// so lexer.ilfryi still holds it and only the generation remains. The stream object itself
        /// is registered in table before its rows are decoded.
        /// </summary>
        private curbng ReadXRefStream(curblx table) {
            int number = lexer.ilfryi;
            int generation = ReadInteger();
            uhimxx(curbjp.Obj);
            var id = new curbib(number, generation);
            var xrefStream = new curblw(document);
            uhimxx(curbjp.BeginDictionary);
            uhimyl(xrefStream, false);
            uhimxx(curbjp.BeginStream);
            ReadStreamData(xrefStream);

            var entry = new curbmx(xrefStream);
            entry.piwwgh = xrefStream;
            entry.piwwge = id;
            xrefStream.rwctds.heehum(curcin.empldf("", 62660));
            table.oydfkm(entry);

            // size, index and widths come from dictionary entries; index is optional and may be
            // null, while widths is cast directly.
            int size = xrefStream.rwctds.heehum(curcin.empldf("", 59922));
            byte[] data = xrefStream.rwctdt.fsxsjp;
            var index = xrefStream.rwctds.heehuz(curcin.empldf("", 63518)) as curbhb;
            var widths = (curbhb)xrefStream.rwctds.heehuz(curcin.empldf("", 57367));

            int[][] subsections;
            int subsectionCount;
            int totalCount = 0;
            // With no index array, one run of size rows is assumed. Otherwise the array is read as
            // (first, count) pairs, so [0 5 10 3] gives two subsections totalling 8 rows; a
            // trailing odd element is dropped by the integer division.
            if (index == null) {
                subsectionCount = 1;
                subsections = new int[subsectionCount][];
                subsections[0] = new[] { 0, size };
                totalCount = size;
            } else {
                subsectionCount = index.mjrmjf.Count / 2;
                subsections = new int[subsectionCount][];
                for (int i = 0; i < subsectionCount; ++i) {
                    subsections[i] = new[] {
                        index.mjrmjf.nhlcwj(2 * i),
                        index.mjrmjf.nhlcwj(2 * i + 1)
                    };
                    totalCount += subsections[i][1];
                }
            }

            var fieldWidths = new[] {
                widths.mjrmjf.nhlcwj(0),
                widths.mjrmjf.nhlcwj(1),
                widths.mjrmjf.nhlcwj(2)
            };
            // Negative widths are rejected before row sizes are computed.
            if (fieldWidths[0] < 0 || fieldWidths[1] < 0 || fieldWidths[2] < 0)
                throw new InvalidOperationException("Invalid cross-reference stream field width.");
            int entrySize = curbjs.umrmhe(fieldWidths);
            // A zero entrySize or null data yields no rows, and a trailing partial row is ignored.
            int rowCount = entrySize > 0 && data != null ? data.Length / entrySize : 0;

            // row counts across all subsections. The row + 1 < rowCount guard stops decoding when
            // data runs out, even if the counts ask for more. If entrySize is 4 with widths 1, 2,
            // 1, row 3 starts at byte 12 and its fields at 12, 13 and 15.
            int row = -1;
            for (int subsection = 0; subsection < subsectionCount; ++subsection) {
                int count = subsections[subsection][1];
                for (int i = 0; i < count && row + 1 < rowCount; ++i) {
                    ++row;
                    var item = default(curblw.bnpaen);
                    item.krcyib = curbjs.umrmhd(data, row * entrySize, fieldWidths[0]);
                    item.krcyic = curbjs.umrmhd(data, row * entrySize + fieldWidths[0], fieldWidths[1]);
                    item.krcyid = curbjs.umrmhd(data, row * entrySize + fieldWidths[0] + fieldWidths[1], fieldWidths[2]);
                    xrefStream.qfoarq.Add(item);
                    // Only rows whose first field is 1 are followed. The second field is a byte
                    // offset, and uhimyt reads the object header there to build the reference,
                    // which moves the lexer. Entries already in table are kept.
                    if (item.krcyib == 1) {
                        var offset = (int)item.krcyic;
                        var reference = uhimyt(offset);
                        if (!table.oydfkp(reference)) {
                            table.oydfkm(new curbmx(reference, offset));
                        }
                    }
                }
            }

            return xrefStream;
        }

        /// <summary>
        /// Reads one cross-reference section at the lexer position. An Integer token in place of
        /// XRef starts a cross-reference stream object, and any other token yields null. Otherwise
        /// subsection headers are read until Trailer, whose dictionary is returned.
        /// </summary>
        private curbng ReadXRefTable(curblx table) {
            var token = NextToken();
            if (token != curbjp.XRef) {
                if (token == curbjp.Integer) {
                    return ReadXRefStream(table);
                }
                return null;
            }
            while (true) {
                token = NextToken();
                if (token == curbjp.Integer) {
                    int start = lexer.ilfryi;
                    int count = ReadInteger();
                    // Each entry is offset, generation and a keyword. Object 0 is skipped, and
                    // only entries whose keyword equals the compared string are added. Existing
                    // entries are never replaced, so sections that uhimyo reads earlier take
                    // precedence.
                    for (int number = start; number < start + count; ++number) {
                        int offset = ReadInteger();
                        int generation = ReadInteger();
                        uhimxx(curbjp.Keyword);
                        string kind = lexer.ilfryg;
                        if (number == 0)
                            continue;
                        if (kind == curcin.empldf("", 58346)) {
                            var reference = new curbib(number, generation);
                            if (!table.oydfkp(reference)) {
                                table.oydfkm(new curbmx(reference, offset));
                            }
                        }
                    }
                } else if (token == curbjp.Trailer) {
                    uhimxx(curbjp.BeginDictionary);
                    var trailer = new curbng(document);
                    uhimyl(trailer, false);
                    return trailer;
                } else {
                    // Any other token goes to curbuj.wkklsp, and the loop continues if that
                    // returns.
                    curbuj.wkklsp(lexer.ilfryg);
                }
            }
        }

        /// <summary>
        /// Snapshot of the lexer's position and current token, so a detour can be undone.
        /// </summary>
        private class LexerState {
            public int Position;
            public curbjp Token;
        }

        private void RestoreState(curbjr.LexerState state) {
            this.lexer.ilfrye = state.Position;
            this.lexer.ilfryf = state.Token;
        }

        private curbjr.LexerState SaveState() {
            return new curbjr.LexerState {
                Position = this.lexer.ilfrye,
                Token = this.lexer.ilfryf
            };
        }

        private curbjp NextToken() {
            return this.lexer.feuxle();
        }

        private curbjp NextToken(out string text) {
            var token = lexer.feuxle();
            text = lexer.ilfryg;
            return token;
        }

        /// <summary>
        /// For EndDictionary the input is scanned as characters for a marker text by SkipPastText.
        /// For other stops, tokens are discarded until stop or Eof, and the last token read is
        /// returned.
        /// </summary>
        private curbjp SkipTo(curbjp stop) {
            if (stop == curbjp.EndDictionary)
                return SkipPastText(curcin.empldf("", 58552), stop);
            curbjp token;
            do {
                token = NextToken();
            } while (token != stop && token != curbjp.Eof);
            return token;
        }

        /// <summary>
        /// Reads characters until all of text has appeared consecutively, reads one more character
        /// and returns token. A mismatch resets matched to 0. Returns Eof once feuxkv yields the
        /// end value tested here.
        /// </summary>
        private curbjp SkipPastText(string text, curbjp token) {
            var length = text.Length;
            var matched = 0;
            char current;
            while ((current = this.lexer.feuxkv(true)) != curcik.emplcv(233)) {
                if (current != text[matched]) {
                    matched = 0;
                    continue;
                }
                if (matched + 1 == length) {
                    this.lexer.feuxkv(true);
                    return token;
                }
                ++matched;
            }

            return curbjp.Eof;
        }

        /// <summary>
        /// Returns the stream byte count. A direct curbhn is converted and returned, a value that
        /// is neither curbhn nor a reference throws, and a reference is followed.
        /// </summary>
        internal int uhimyh(curbhi dictionary) {
            if (dictionary.rwctds[curcin.empldf("", 62650)] != null)
                throw new NotImplementedException(curcin.empldf("", 57541));

            curbhp length = dictionary.rwctds[curcin.empldf("", 59598)];
            if (length is curbhn)
                return Convert.ToInt32(length);

            var reference = length as curbmx;
            if (reference == null)
                throw new InvalidOperationException(curcin.empldf("", 61035));

            // The referenced object is read elsewhere in the file, so the position is saved and
            // restored around it. The result (0 if not a curbho) is stored back as a direct
            // integer, so later calls skip the detour.
            var state = SaveState();
            var lengthObject = uhimys(null, reference.piwwge, false, false) as curbho;
            RestoreState(state);
            int value = lengthObject != null ? lengthObject.fnbedo : 0;
            dictionary.rwctds[curcin.empldf("", 59598)] = new curbhn(value);
            return value;
        }

        /// <summary>
        /// Parses a date string and returns fallback if anything throws, including null text. Text
        /// with the tested prefix is read at fixed positions: year 2-5, month 6-7 and day 8-9; from
        /// 16 characters also hour, minute and second at 10-15; and, when longer still, a sign at
        /// 16 with offset hours at 17-18 and minutes at 20-21. Other text goes to DateTime.TryParse
        /// with the invariant culture.
        /// </summary>
        internal static DateTime uhimyi(string text, DateTime fallback) {
            var result = fallback;
            try {
                if (text.StartsWith(curcin.empldf("", 61392))) {
                    var length = text.Length;
                    int year = 0, month = 0, day = 0, hour = 0, minute = 0, second = 0;
                    int offsetHours = 0, offsetMinutes = 0;
                    char sign = (char)curcik.emplcv(45);
                    // Prefixed text shorter than 10 characters leaves year at 0, which the
                    // DateTime constructor rejects, so fallback is returned.
                    if (length >= 10) {
                        year = int.Parse(text.Substring(2, 4));
                        month = int.Parse(text.Substring(6, 2));
                        day = int.Parse(text.Substring(8, 2));
                        if (length >= 16) {
                            hour = int.Parse(text.Substring(10, 2));
                            minute = int.Parse(text.Substring(12, 2));
                            second = int.Parse(text.Substring(14, 2));
                            if (length >= curcik.emplcv(86)) {
                                sign = text[16];
                                if (sign != curcik.emplcv(45)) {
                                    offsetHours = int.Parse(text.Substring(17, 2));
                                    offsetMinutes = int.Parse(text.Substring(20, 2));
                                }
                            }
                        }
                    }
                    // Month is clamped to 1-12, so 00 becomes 1. Day is not clamped, so day 00
                    // throws and yields fallback.
                    month = Math.Min(Math.Max(month, 1), 12);
                    result = new DateTime(year, month, day, hour, minute, second);
                    // A sign other than the default adjusts by the offset, adding for one sign
                    // value and subtracting for any other; the result is then marked UTC.
                    if (sign != curcik.emplcv(45)) {
                        var offset = new TimeSpan(offsetHours, offsetMinutes, 0);
                        if (sign == curcik.emplcv(102))
                            result = result.Add(offset);
                        else
                            result = result.Subtract(offset);
                    }
                    result = DateTime.SpecifyKind(result, DateTimeKind.Utc);
                } else {
                    DateTime.TryParse(text, CultureInfo.InvariantCulture, DateTimeStyles.None, out result);
                }
            } catch (Exception) {
            }

            return result;
        }

        /// <summary>
        /// Gets the index-th object of an object stream. The stream's entry is found in
        /// qfoaov.gdglnw. On first use the stream is loaded with uhimys and cached in piwwgh, then
        /// bmohge is asked for the object.
        /// </summary>
        internal curbmx uhimyj(curbib reference, int index) {
            curbmx entry;
            if (!document.qfoaov.gdglnw.TryGetValue(reference, out entry))
                throw new NotImplementedException(curcin.empldf("", 62710));
            if (entry.piwwgh == null)
                entry.piwwgh = new curbmv((curbhi)uhimys(null, entry.piwwge, false, false));

            // A cached value that is not yet a curbmv is wrapped as one, which requires it to be a
            // curbhi.
            var objectStream = entry.piwwgh as curbmv;
            if (objectStream == null)
                objectStream = new curbmv((curbhi)entry.piwwgh);
            if (objectStream == null)
                throw new Exception(curcin.empldf("", 58501));
            return objectStream.bmohge(index);
        }

        /// <summary>
        /// Moves the lexer to position and calls uhimys with headerRead true, so no header or
        /// EndObj is checked. The result's gewjia is returned.
        /// </summary>
        internal curbmx uhimyk(int number, int position) {
            var reference = new curbib(number);
            this.lexer.ilfrye = position;
            return uhimys(null, reference, false, true).gewjia;
        }

        /// <summary>
        /// Called just after BeginDictionary. Values added to the stack by ReadValues are read from
        /// the recorded depth with ftyont, and ftyonq is given the same count. They are paired as
        /// key, value; pairs with a non-curbhs key or a missing value are skipped, and a repeated
        /// key overwrites the earlier one.
        /// </summary>
        internal curbhi uhimyl(curbhi dictionary, bool resolveReferences) {
            if (dictionary == null) dictionary = new curbhi(document);
            var start = stack.kgxeje;
            ReadValues(curbjp.EndDictionary);
            var count = stack.kgxeje - start;
            curbhp[] items = stack.ftyont(start, count);
            stack.ftyonq(count);
            for (int i = 0; i < count; i += 2) {
                var key = items.ElementAtOrDefault(i);
                var value = items.ElementAtOrDefault(i + 1);
                if (!(key is curbhs) || value == null)
                    continue;
                string name = key.ToString();
                if (resolveReferences && value is curbmx) {
                    value = ResolveReference((curbmx)value, true);
                }
                dictionary.rwctds[name] = value;
            }
            return dictionary;
        }

        /// <summary>
        /// Loads the object stream as uhimyj does, but hands the whole cross-reference table to
        /// bmohgf instead of fetching one object.
        /// </summary>
        internal void uhimym(curbib reference) {
            curbmx entry;
            if (!document.qfoaov.gdglnw.TryGetValue(reference, out entry))
                throw new NotImplementedException(curcin.empldf("", 58970));
            if (entry.piwwgh == null)
                entry.piwwgh = new curbmv((curbhi)uhimys(null, entry.piwwge, false, false));

            var objectStream = entry.piwwgh as curbmv;
            if (objectStream == null)
                objectStream = new curbmv((curbhi)entry.piwwgh);
            if (objectStream == null)
                throw new Exception(curcin.empldf("", 61227));
            objectStream.bmohgf(document.qfoaov);
        }

        /// <summary>
        /// Reads count integer pairs and adds offset to each second value; with offset 100, the
        /// pair 12 5 becomes {12, 105}.
        /// </summary>
        internal int[][] uhimyn(int count, int offset) {
            var pairs = new int[count][];
            for (var i = 0; i < count; ++i) {
                int number = ReadInteger();
                int position = ReadInteger() + offset;
                pairs[i] = new[] {
                    number,
                    position
                };
            }

            return pairs;
        }

        /// <summary>
        /// Searches for the marker in a slice near the end of the file whose size depends on the
        /// file length, and falls back to searching the whole file. Finding it nowhere throws.
        /// </summary>
        internal curbng uhimyo() {
            var length = this.lexer.ilfryd;
            int index;
            if (length >= curcik.emplcv(4318)) {
                index = this.lexer.feuxkx(length - curcik.emplcv(4319), curcik.emplcv(4318)).LastIndexOf(curcin.empldf("", 58332), StringComparison.Ordinal);
                this.lexer.ilfrye = length - curcik.emplcv(4319) + index;
            } else {
                index = this.lexer.feuxkx(length - curcik.emplcv(94), curcik.emplcv(93)).LastIndexOf(curcin.empldf("", 58332), StringComparison.Ordinal);
                this.lexer.ilfrye = length - curcik.emplcv(94) + index;
            }
            if (index == -1) {
                index = this.lexer.feuxkx(0, length).LastIndexOf(curcin.empldf("", 58332), StringComparison.Ordinal);
                this.lexer.ilfrye = index;
            }
            if (index == -1)
                throw new Exception(curcin.empldf("", 59751));

            // The integer after StartXRef is the first section's offset. Each trailer supplies the
            // previous section's offset, and 0 or a null trailer ends the chain. Only the first
            // trailer found is kept in document.qfoapb.
            this.uhimxx(curbjp.StartXRef);
            this.lexer.ilfrye = ReadInteger();
            while (true) {
                var trailer = ReadXRefTable(document.qfoaov);
                if (document.qfoapb == null)
                    document.qfoapb = trailer;
                var previous = trailer != null ? trailer.rwctds.heehum(curcin.empldf("", 58805)) : 0;
                if (previous == 0)
                    break;
                this.lexer.ilfrye = previous;
            }

            // If the chain produced no trailer, one more section is read at the current position.
            if (document.qfoapb == null)
                document.qfoapb = ReadXRefTable(document.qfoaov);
            return document.qfoapb;
        }

        /// <summary>
        /// Moves the lexer to the entry's recorded offset and returns it. A negative offset leaves
        /// the lexer in place and returns its position, which uhimys treats as nothing to read; the
        /// same happens when the offset equals the current position.
        /// </summary>
        public int uhimyp(curbib reference) {
            var position = document.qfoaov[reference].piwwgg;
            if (position < 0)
                return this.lexer.ilfrye;

            return this.lexer.ilfrye = position;
        }

        /// <summary>
        /// Works like uhimyl but keeps every value in order, including nulls, without pairing.
        /// </summary>
        public curbhb uhimyq(curbhb array, bool resolveReferences) {
            if (array == null) array = new curbhb(document);
            var start = stack.kgxeje;
            ReadValues(curbjp.EndArray);
            var count = stack.kgxeje - start;
            curbhp[] items = stack.ftyont(start, count);
            stack.ftyonq(count);
            for (var i = 0; i < count; ++i) {
                var item = items[i];
                if (resolveReferences && item is curbmx) {
                    item = ResolveReference((curbmx)item, true);
                }
                array.mjrmjf.Add(item);
            }
            return array;
        }

        /// <summary>
        /// Reads one object with a new reader built on the document's lexer.
        /// </summary>
        public static curbia uhimyr(curbhj document, curbib reference) {
            if (document == null)
                throw new ArgumentNullException(curcin.empldf("", 58589));
            return new curbjr(document).uhimys(null, reference, false, false);
        }

        /// <summary>
        /// Reads an indirect object. Unless headerRead is set, it jumps to the entry's offset and
        /// reads the two header integers, which are discarded in favour of reference's numbers,
        /// then requires Obj. Scalars become wrapper objects and, unless headerRead, must be
        /// followed by EndObj. Arrays and dictionaries continue below to check for a stream.
        /// </summary>
        public curbia uhimys(curbia obj, curbib reference, bool resolveReferences, bool headerRead) {
            if (!headerRead) {
                var position = this.lexer.ilfrye;
                if (uhimyp(reference) == position)
                    return null;
                ReadInteger();
                ReadInteger();
            }
            var number = reference.qnmgxn;
            var generation = reference.qnmgxl;
            if (!headerRead)
                uhimxx(curbjp.Obj);
            var token = NextToken();
            switch (token) {
                case curbjp.BeginArray:
                    obj = uhimyq(obj == null ? new curbhb(document) : (curbhb)obj, resolveReferences);
                    obj.rkyvwp(number, generation);
                    break;
                case curbjp.BeginDictionary:
                    obj = uhimyl(obj == null ? new curbhi(document) : (curbhi)obj, resolveReferences);
                    obj.rkyvwp(number, generation);
                    break;
                case curbjp.Null:
                    obj = new curbhw(document);
                    obj.rkyvwp(number, generation);
                    if (!headerRead)
                        uhimxx(curbjp.EndObj);
                    return obj;
                // An immediate EndObj yields an empty curbhw.
                case curbjp.EndObj:
                    obj = new curbhw(document);
                    obj.rkyvwp(number, generation);
                    return obj;
                case curbjp.Boolean:
                case curbjp.Keyword:
                    // Keyword tokens are read as booleans: only text equal to "True", ignoring
                    // case, gives true.
                    obj = new curbhd(document, string.Compare(lexer.ilfryg, bool.TrueString, StringComparison.OrdinalIgnoreCase) == 0);
                    obj.rkyvwp(number, generation);
                    if (!headerRead)
                        uhimxx(curbjp.EndObj);
                    return obj;
                case curbjp.Integer:
                    obj = new curbho(document, lexer.ilfryi);
                    obj.rkyvwp(number, generation);
                    if (!headerRead)
                        uhimxx(curbjp.EndObj);
                    return obj;
                case curbjp.UInteger:
                    obj = new curbio(document, lexer.ilfryl);
                    obj.rkyvwp(number, generation);
                    if (!headerRead)
                        uhimxx(curbjp.EndObj);
                    return obj;
                case curbjp.Real:
                    obj = new curbih(document, lexer.ilfryk);
                    obj.rkyvwp(number, generation);
                    if (!headerRead)
                        uhimxx(curbjp.EndObj);
                    return obj;
                case curbjp.String:
                case curbjp.HexString:
                case curbjp.UnicodeString:
                case curbjp.UnicodeHexString:
                    obj = new curbim(document, lexer.ilfryg);
                    obj.rkyvwp(number, generation);
                    if (!headerRead)
                        uhimxx(curbjp.EndObj);
                    return obj;
                // A second Obj token re-enters with headerRead set, so that body is read without
                // the later EndObj check.
                case curbjp.Obj:
                    obj = uhimys(obj, reference, resolveReferences, true);
                    return obj;
                case curbjp.Name:
                    obj = new curbht(document, lexer.ilfryg);
                    obj.rkyvwp(number, generation);
                    if (!headerRead)
                        uhimxx(curbjp.EndObj);
                    return obj;
                default:
                    curbuj.wkklsp(lexer.ilfryg);
                    break;
            }

            token = NextToken();
            // A stream follows the dictionary just read. If the key tested holds the compared
            // value and the dictionary is not document.qfoape, null is returned without reading
            // the data.
            if (token == curbjp.BeginStream) {
                var dictionary = (curbhi)obj;
                if (dictionary.rwctds.ContainsKey(curcin.empldf("", 60079))
                    && dictionary.rwctds.heehux(curcin.empldf("", 60079)) == curcin.empldf("", 62729)
                    && !ReferenceEquals(dictionary.gewjia, document.qfoape)) {
                    return null;
                }

                var length = uhimyh(dictionary);
                // A length beyond lexer.ilfryd, the length uhimyo also searches within, returns
                // null.
                if (length > this.lexer.ilfryd) {
                    return null;
                }

                var stream = new curbhi.ypmein(this.lexer.feuxky(length), dictionary);
                dictionary.rwctdt = stream;
                // When fsxsjo is not positive, the object is returned without checking for
                // EndStream.
                if (stream.fsxsjo <= 0) {
                    return obj;
                }

                uhimxx(curbjp.EndStream);
                token = NextToken();
            }

            // A missing EndObj is reported through curbuj.wkklsq with true as the second argument,
            // unlike the false used in ReadValues.
            if (!headerRead && token != curbjp.EndObj) {
                curbuj.wkklsq(curbfh.sflugy(lexer.ilfryg), true);
            }

            return obj;
        }

        /// <summary>
        /// Reads number and generation at a byte offset, leaving the lexer just after them.
        /// </summary>
        public curbib uhimyt(int position) {
            this.lexer.ilfrye = position;
            var number = ReadInteger();
            var generation = ReadInteger();
            return new curbib(number, generation);
        }

        /// <summary>
        /// The lexer's current token kind.
        /// </summary>
        public curbjp rxsjsi {
            get {
                return this.lexer.ilfryf;
            }
        }
    }
}
