/*
 * Turns PDF syntax read through a lexer into object values and fills the document's
 * cross-reference table and trailer. ParseObject pushes one value per token onto a shared operand
 * stack. The array and dictionary readers record the stack height, let ParseObject run to the
 * closing token, then pop exactly the items above that height into the container. yus finds the
 * startxref keyword near the end of input, jumps to the offset after it and follows the chain of
 * cross-reference tables or streams until a zero link, keeping the first trailer on the document.
 * The lexer position is shared by every method, so out-of-line reads save and restore it.
 */
using System;
using System.Globalization;
using System.IO;
using System.Linq;

namespace IronPdf.Extensions
{
    /// <summary>
    /// Parser of the objects, cross-reference data and trailers of a PDF file.
    /// </summary>
    internal sealed class ctcrho
    {
        /// <summary>
        /// Supplies the cross-reference table (ldwpyj) that references resolve against, and
        /// receives the trailer in ldwpyp from yus.
        /// </summary>
        private readonly ctcrfg _document;
        /// <summary>
        /// Its position (ptwwue) and last token (ptwwud, ptwwuf) are read and reset by nearly every
        /// method, so calls on one parser must run one after another.
        /// </summary>
        private readonly ctcrhn _lexer;
        /// <summary>
        /// Shared by nested array and dictionary parses; each reader only takes items above the
        /// height it recorded, so outer levels stay untouched.
        /// </summary>
        private readonly ctcrhv _stack;

        /// <summary>
        /// Reuses the document's own lexer, so parsing starts wherever that lexer currently stands.
        /// </summary>
        public ctcrho(ctcrfg document)
        {
            _document = document;
            _lexer = document.ldwpyk;
            _stack = new ctcrhv();
        }

        /// <summary>
        /// Reads from a separate stream with its own lexer, while references still resolve through
        /// the document's table.
        /// </summary>
        public ctcrho(ctcrfg document, Stream input)
        {
            _document = document;
            _stack = new ctcrhv();
            _lexer = new ctcrhn(input);
        }

        /// <summary>
        /// Nested arrays and dictionaries are parsed recursively and pushed as one item each, so
        /// the caller sees only values of its own level. The stop token is consumed on return. An
        /// unrecognised token makes it skip ahead to the stop token and return.
        /// </summary>
        private void ParseObject(ctcrhm stop)
        {
            ctcrhm symbol;
            while ((symbol = ScanNextToken()) != ctcrhm.Eof)
            {
                if (symbol == stop)
                {
                    return;
                }

                switch (symbol)
                {
                    // Comments push nothing, so they never shift the key/value pairing of
                    // dictionaries.
                    case ctcrhm.Comment:
                        break;
                    case ctcrhm.Null:
                        _stack.kfrocl(ctcrfs.ldwpyx);
                        break;
                    case ctcrhm.Integer:
                        _stack.kfrocl(new ctcrfk(_lexer.ptwwuf));
                        break;
                    case ctcrhm.UInteger:
                        _stack.kfrocl(new ctcrgk(_lexer.ptwwud));
                        break;
                    case ctcrhm.Real:
                        _stack.kfrocl(new ctcrgd(_lexer.ptwwud));
                        break;
                    case ctcrhm.Boolean:
                        _stack.kfrocl(new ctcrez(_lexer.ptwwud));
                        break;
                    case ctcrhm.String:
                        _stack.kfrocl(new ctcrgi(_lexer.ptwwud, ctcrgh.RawEncoding));
                        break;
                    case ctcrhm.HexString:
                        _stack.kfrocl(new ctcrgi(_lexer.ptwwud, ctcrgh.HexLiteral));
                        break;
                    case ctcrhm.UnicodeString:
                        _stack.kfrocl(new ctcrgi(_lexer.ptwwud, ctcrgh.Unicode));
                        break;
                    case ctcrhm.UnicodeHexString:
                        _stack.kfrocl(new ctcrgi(_lexer.ptwwud, ctcrgh.UnicodeHexLiteral));
                        break;
                    case ctcrhm.Name:
                        _stack.kfrocl(new ctcrfp(_lexer.ptwwud));
                        break;
                    case ctcrhm.R:
                        // The two integers before "R" are already the top two stack items; the
                        // negative arguments read them relative to the top. For "12 0 R", 12 and 0
                        // are pushed first and then read back as the object number and generation.
                        var num = _stack.kfrocl(-2);
                        var gen = _stack.kfrocl(-1);
                        var objectNumber = new ctcrfy(num, gen);
                        // The entry is looked up in the document's table; the count 2 passed below
                        // matches the two operands that the reference stands for.
                        ctcrku reference = _document.ldwpyj[objectNumber];
                        if (reference == null)
                        {
                            // An object absent from the table gets a new entry at position 0 only
                            // when the table's rvcehh flag is set; otherwise the pair becomes the
                            // null value.
                            if (_document.ldwpyj.rvcehh)
                            {
                                reference = new ctcrku(objectNumber, 0);
                                _stack.kfrocl(reference, 2);
                            }
                            else
                            {
                                _stack.kfrocl(ctcrfs.ldwpyx, 2);
                            }
                        }
                        else
                        {
                            _stack.kfrocl(reference, 2);
                        }

                        break;
                    case ctcrhm.BeginStream:
                        throw new NotImplementedException();
                    case ctcrhm.BeginArray:
                        // The array is filled in place by the recursive reader and only then
                        // pushed, so its items never mix with this level's.
                        var array = new ctcrey(_document);
                        uordmx(array, false);
                        _stack.kfrocl(array);
                        break;
                    case ctcrhm.BeginDictionary:
                        var dictionary = new ctcrff(_document);
                        uordmx(dictionary, false);
                        _stack.kfrocl(dictionary);
                        break;
                    default:
                        SkipUntil(stop);
                        return;
                }
            }

            // Reached only when input ends before the stop token; the condition is reported
            // through ctcrsg.awxuop with false.
            ctcrsg.awxuop(ctcrsw.rxbajm("", 59733), false);
        }

        private int ReadInteger()
        {
            return ReadInteger(false);
        }

        /// <summary>
        /// On "R" the current position is saved, an "n g obj" header, an integer and the closing
        /// token are read, and the position is restored, so the caller's parse resumes where it
        /// was.
        /// </summary>
        private int ReadInteger(bool canBeIndirect)
        {
            var symbol = _lexer.lbmutt();
            if (symbol == ctcrhm.Integer)
            {
                return _lexer.ptwwuf;
            }

            if (symbol == ctcrhm.R)
            {
                int position = _lexer.ptwwue;
                ReadObjectId(null);
                int number = ReadInteger();
                ReadSymbol(ctcrhm.EndObj);
                _lexer.ptwwue = position;
                return number;
            }

            // Any other token yields 0, so a caller cannot tell a literal 0 from a non-integer
            // token.
            return 0;
        }

        /// <summary>
        /// A non-name token is reported through ctcrsg.awxuop with its text, and that text is still
        /// returned.
        /// </summary>
        private string ReadName()
        {
            string s;

            var value = ScanNextToken(out s);
            if (value != ctcrhm.Name)
            {
                ctcrsg.awxuop(s);
            }

            return s;
        }

        /// <summary>
        /// Reads "number generation obj"; a non-null holder receives the two numbers through
        /// ooubdh.
        /// </summary>
        private void ReadObjectId(ctcrfx holder)
        {
            var number = ReadInteger();
            var generation = ReadInteger();
            ReadSymbol(ctcrhm.Obj);
            if (holder != null)
            {
                holder.ooubdh(number, generation);
            }
        }

        private ctcrfm ReadReference(ctcrku reference, bool includeReferences)
        {
            throw new NotImplementedException(ctcrsw.rxbajm("", 63529));
        }

        /// <summary>
        /// The byte count comes from yut, which may resolve an indirect length first; after the
        /// data the end-of-stream keyword and one more token are consumed.
        /// </summary>
        private void ReadStream(ctcrff dictionary)
        {
            int length = yut(dictionary);
            var stream = new ctcrff.oanjdy(_lexer.lbmuto(length), dictionary);
            dictionary.mymmdh = stream;
            ReadSymbol(ctcrhm.EndStream);
            ScanNextToken();
        }

        /// <summary>
        /// The expected symbol is not compared with the token read; it only selects the EndStream
        /// pre-skip, which advances character by character until lbmutp yields the character given
        /// by ctcrst.rxbajm(147).
        /// </summary>
        private ctcrhm ReadSymbol(ctcrhm symbol)
        {
            if (symbol == ctcrhm.EndStream)
            {
                while (_lexer.lbmutp() != ctcrst.rxbajm(147))
                {
                    _lexer.lbmuto(false);
                }
            }

            return _lexer.lbmutt();
        }

        /// <summary>
        /// The text of the token is compared with the keyword and a mismatch is reported, while the
        /// symbol read is returned either way.
        /// </summary>
        private ctcrhm ReadKeyword(string keyword)
        {
            var symbol = _lexer.lbmutt();
            if (keyword != _lexer.ptwwud)
            {
                ctcrsg.awxuop(_lexer.ptwwud);
            }

            return symbol;
        }

        /// <summary>
        /// Entered after the object number was read as an Integer token, so it continues with the
        /// generation, "obj", the dictionary and the stream data. The stream object is registered
        /// in the table before its rows are decoded.
        /// </summary>
        private ctcrld ReadXRefStream(ctcrju table)
        {
            int number = _lexer.ptwwuf;
            int generation = ReadInteger();
            ReadSymbol(ctcrhm.Obj);
            ReadSymbol(ctcrhm.BeginDictionary);
            var objectId = new ctcrfy(number, generation);
            var objStm = new ctcrjt(_document);
            uordmx((ctcrff)objStm, false);
            ReadSymbol(ctcrhm.BeginStream);
            ReadStream((ctcrff)objStm);
            var entry = new ctcrku((ctcrfx)objStm);
            entry.uwlisn = objectId;
            entry.uwlisn = (ctcrfx)objStm;
            table.lqcvih(entry);

            // The decoded bytes, an entry count, an optional array of subsection pairs and an
            // array of three field widths are taken from the stream, each under its own key.
            byte[] data = ((ctcrff)objStm).mymmdh.ncdfsb;
            int size = ((ctcrff)objStm).mymmdh.ptyvcm(ctcrsw.rxbajm("", 61419));
            var pairs = ((ctcrff)objStm).mymmdh.ptyvcz(ctcrsw.rxbajm("", 60353)) as ctcrey;
            var widths = (ctcrey)((ctcrff)objStm).mymmdh.ptyvcz(ctcrsw.rxbajm("", 62550));

            int[][] indices;
            if (pairs == null)
            {
                // With no subsection array, one subsection holding all entries is assumed, with
                // the count read just above.
                indices = new int[1][];
                indices[0] = new int[2] { 0, size };
            }
            else
            {
                // The flat array is read as start/count pairs; an odd trailing item is dropped. [0
                // 5 10 3] gives {0,5} and {10,3}.
                int len = pairs.bmjiph.Count / 2;
                indices = new int[len][];
                for (var i = 0; i < len; i++)
                {
                    indices[i] = new[]
                    {
                        pairs.bmjiph.ytn(2 * i),
                        pairs.bmjiph.ytn((2 * i) + 1),
                    };
                }
            }

            // Exactly the first three widths are used, one per entry field.
            int[] fieldWidths = new int[3]
            {
                widths.bmjiph.ytn(0),
                widths.bmjiph.ytn(1),
                widths.bmjiph.ytn(2),
            };
            // The result is used as the byte stride between consecutive rows of the data.
            int entryLength = ctcrhp.gxxvpk(fieldWidths);

            // The row index keeps counting across subsections and only each subsection's count is
            // used, so {0,5} and {10,3} read rows 0 through 7 in order.
            int entryIndex = -1;
            for (var i = 0; i < indices.Length; i++)
            {
                int entryCount = indices[i][1];
                for (var j = 0; j < entryCount; j++)
                {
                    entryIndex++;
                    var item = new ctcrjt.fceqts();
                    // Each field starts at its row's offset plus the widths before it; with widths
                    // 1, 2, 1 and a stride of 4, row 2 reads at offsets 8, 9 and 11.
                    item.rinmnd = ctcrhp.gxxvpk(data, entryIndex * entryLength, fieldWidths[0]);
                    item.rinmne = ctcrhp.gxxvpk(data, entryIndex * entryLength + fieldWidths[0], fieldWidths[1]);
                    item.rinmnf = ctcrhp.gxxvpk(data, entryIndex * entryLength + fieldWidths[0] + fieldWidths[1], fieldWidths[2]);
                    objStm.ldwqbe.Add(item);

                    // For type 1 rows the second field is a byte offset; the "number generation"
                    // found there forms the id, which is added only when the bool overload of
                    // lqcvih reports it absent.
                    if (item.rinmnd == 1)
                    {
                        int address = (int)item.rinmne;
                        var reference = uordmx(address);
                        if (!table.lqcvih(reference))
                        {
                            table.lqcvih(new ctcrku(reference, address));
                        }
                    }
                }
            }

            return objStm;
        }

        /// <summary>
        /// Expects "xref" at the current position; an Integer instead means a cross-reference
        /// stream object, and any other token returns null.
        /// </summary>
        private ctcrld ReadXRefTable(ctcrju table)
        {
            ctcrhm symbol = ScanNextToken();
            if (symbol != ctcrhm.XRef)
            {
                if (symbol == ctcrhm.Integer)
                {
                    return ReadXRefStream(table);
                }

                return null;
            }

            while (true)
            {
                symbol = ScanNextToken();
                if (symbol == ctcrhm.Integer)
                {
                    // Each subsection header is "start count" followed by count rows of "offset
                    // generation keyword"; "0 3" covers ids 0, 1 and 2.
                    int start = _lexer.ptwwuf;
                    int length = ReadInteger();
                    for (int id = start; id < start + length; id++)
                    {
                        int position = ReadInteger();
                        int generation = ReadInteger();
                        ReadSymbol(ctcrhm.Keyword);
                        string token = _lexer.ptwwud;
                        // The row for id 0 is still read before skipping it, which keeps the
                        // following rows aligned.
                        if (id == 0)
                        {
                            continue;
                        }

                        // Only rows whose keyword equals this string are registered.
                        if (token == ctcrsw.rxbajm("", 61147))
                        {
                            var objectId = new ctcrfy(id, generation);
                            // An id the table already reports is left as is, so the section read
                            // first keeps its entry.
                            if (!table.lqcvih(objectId))
                            {
                                table.lqcvih(new ctcrku(objectId, position));
                            }
                        }
                    }
                }
                else if (symbol == ctcrhm.Trailer)
                {
                    ReadSymbol(ctcrhm.BeginDictionary);
                    var trailer = new ctcrld(_document);
                    uordmx((ctcrff)trailer, false);
                    return trailer;
                }
                else
                {
                    ctcrsg.awxuop(_lexer.ptwwud);
                }
            }
        }

        /// <summary>
        /// Restores both the position and the token, so an out-of-line read leaves the interrupted
        /// parse exactly as it was.
        /// </summary>
        private void RestoreState(ParserState state)
        {
            _lexer.ptwwue = state.Position;
            _lexer.ptwwud = state.Symbol;
        }

        private ParserState SaveState()
        {
            return new ParserState
                       {
                           Position = _lexer.ptwwue,
                           Symbol = _lexer.ptwwud
                       };
        }

        private ctcrhm ScanNextToken()
        {
            return _lexer.lbmutt();
        }

        /// <summary>
        /// Also hands back the token text, which ReadName needs for both its result and its report.
        /// </summary>
        private ctcrhm ScanNextToken(out string token)
        {
            var tg = _lexer.lbmutt();
            token = _lexer.ptwwud;
            return tg;
        }

        /// <summary>
        /// Dictionaries are skipped by scanning raw characters for a closing string; anything else
        /// skips token by token until the stop token or end of input, and the symbol reached is
        /// returned.
        /// </summary>
        private ctcrhm SkipUntil(ctcrhm stop)
        {
            if (stop == ctcrhm.EndDictionary)
            {
                return ScanUntil(ctcrsw.rxbajm("", 60197), stop);
            }

            while (true)
            {
                var next = ScanNextToken();
                if (next == stop)
                {
                    return next;
                }

                if (next == ctcrhm.Eof)
                {
                    return next;
                }
            }
        }

        /// <summary>
        /// Matches str against raw characters, resetting the match index on each mismatch; it
        /// returns stop on a full match and Eof when the character from ctcrst.rxbajm(164) is read.
        /// </summary>
        private ctcrhm ScanUntil(string str, ctcrhm stop)
        {
            var strLength = str.Length;
            int i = 0;
            char c;

            while ((c = _lexer.lbmuto(true)) != ctcrst.rxbajm(164))
            {
                if (c != str[i])
                {
                    i = 0;
                    continue;
                }

                _lexer.lbmuto(true);
                if (i + 1 == strLength)
                {
                    return stop;
                }

                i++;
            }

            return ctcrhm.Eof;
        }

        /// <summary>
        /// A direct integer length is returned as is. A reference is resolved by reading its object
        /// out of line between SaveState and RestoreState, and the result replaces the dictionary
        /// entry, so later calls skip the lookup. A referenced object that is not an integer gives
        /// 0, and a value that is neither form throws InvalidOperationException.
        /// </summary>
        internal int yut(ctcrff dictionary)
        {
            if (dictionary.mymmdh[ctcrsw.rxbajm("", 61112)] != null)
            {
                throw new NotImplementedException(ctcrsw.rxbajm("", 60805));
            }

            ctcrfm lengthItem = dictionary.mymmdh[ctcrsw.rxbajm("", 58991)];
            if (lengthItem is ctcrfk)
            {
                return Convert.ToInt32(lengthItem);
            }

            var reference = lengthItem as ctcrku;
            if (reference == null)
            {
                throw new InvalidOperationException(ctcrsw.rxbajm("", 61332));
            }

            ParserState state = SaveState();
            var lengthObject = uordmx(null, reference.uwlisn, false, false) as ctcrfl;
            RestoreState(state);
            int length = lengthObject != null ? lengthObject.ljchxw : 0;
            dictionary.mymmdh[ctcrsw.rxbajm("", 58991)] = new ctcrfk(length);
            return length;
        }

        /// <summary>
        /// Strings without "D:" go to DateTime.TryParse with the invariant culture, whose failure
        /// returns DateTime.MinValue rather than ndt. The layout D:YYYYMMDDHHmmSS+HH'mm' places the
        /// year at 2, month at 6, day at 8, hours at 10, minutes at 12, seconds at 14, the sign at
        /// 16, and the zone hours and minutes at 17 and 20. Fewer than 16 characters leave the time
        /// at zero, fewer than 23 drop the zone, and fewer than 10 leave year 0, which makes the
        /// constructor throw so ndt is returned.
        /// </summary>
        internal static DateTime uordmx(string st, DateTime ndt)
        {
            int year = 0;
            int month = 0;
            int day = 0;
            int hour = 0;
            int minute = 0;
            int second = 0;
            int tzo = 0;
            int tzm = 0;
            char tzSign = 'Z';
            var time = ndt;
            try
            {
                if (!st.StartsWith("D:"))
                {
                    DateTime.TryParse(st, CultureInfo.InvariantCulture, DateTimeStyles.None, out time);
                    return time;
                }

                int num = st.Length;
                if (num >= 10)
                {
                    year = int.Parse(st.Substring(2, 4));
                    month = int.Parse(st.Substring(6, 2));
                    day = int.Parse(st.Substring(8, 2));

                    if (num >= 16)
                    {
                        hour = int.Parse(st.Substring(10, 2));
                        minute = int.Parse(st.Substring(12, 2));
                        second = int.Parse(st.Substring(14, 2));

                        if (num >= 23)
                        {
                            tzSign = st[16];
                            if (tzSign != 'Z')
                            {
                                tzo = int.Parse(st.Substring(17, 2));
                                tzm = int.Parse(st.Substring(20, 2));
                            }
                        }
                    }
                }

                // Only the month is clamped; an out-of-range day or hour makes the constructor
                // throw, and the catch then returns ndt.
                month = Math.Min(Math.Max(month, 1), 12);
                time = new DateTime(year, month, day, hour, minute, second);
                // The offset is removed to reach UTC: a '-' zone adds it and any other sign
                // subtracts it, so +05'30' moves the time back 5 hours 30 minutes.
                if (tzSign != 'Z')
                {
                    var tz = new TimeSpan(tzo, tzm, 0);
                    if (tzSign == '-')
                    {
                        time = time.Add(tz);
                    }
                    else
                    {
                        time = time.Subtract(tz);
                    }
                }

                time = DateTime.SpecifyKind(time, DateTimeKind.Utc);
            }
            catch (Exception)
            {
            }

            return time;
        }

        /// <summary>
        /// Throws if the containing stream's object is not in the table. An entry that already
        /// holds a ctcrks is reused; a dictionary held there is wrapped anew on each call. fuisur
        /// then takes the object at the given index.
        /// </summary>
        internal ctcrku uordmx(ctcrfy reference, int stmObjLong)
        {
            if (!_document.ldwpyj.dymjrx.TryGetValue(reference, out ctcrku xrefEntry))
            {
                throw new NotImplementedException(ctcrsw.rxbajm("", 60713));
            }
            var streamHolder = xrefEntry.uwlisn;
            ctcrks stream;
            if (streamHolder == null)
            {
                try
                {
                    var pdfFile = new ctcrks((ctcrff)uordmx(null, xrefEntry.uwlisn, false, false));
                    xrefEntry.uwlisn = pdfFile;
                }
                catch (Exception)
                {
                    throw;
                }
            }

            stream = xrefEntry.uwlisn as ctcrks;

            if (stream == null)
            {
                stream = new ctcrks((ctcrff)xrefEntry.uwlisn);
            }
            return stream.fuisur(stmObjLong);
        }

        /// <summary>
        /// Moves the lexer to the offset, parses the object there and returns the psodar of the
        /// result.
        /// </summary>
        internal ctcrku uordmx(int objectNumber, int offset)
        {
            ctcrfy reference = new ctcrfy(objectNumber);
            _lexer.ptwwue = offset;
            return uordmx(null, reference, false, true).psodar;
        }

        /// <summary>
        /// Called after the opening token was consumed. Collected items are paired as key and
        /// value; a pair whose key is not a name, or whose value is null, is dropped, as is an odd
        /// trailing key. A repeated key keeps its last value, because the indexer overwrites.
        /// </summary>
        internal ctcrff uordmx(ctcrff dictionary, bool includeReferences)
        {
            if (dictionary == null)
            {
                dictionary = new ctcrff(_document);
            }

            int start = _stack.sxtjvu;
            ParseObject(ctcrhm.EndDictionary);
            int length = _stack.sxtjvu - start;
            ctcrfm[] numbers = _stack.kfrocl(start, length);
            // Popping exactly the collected count returns the stack to the height it had at entry.
            _stack.yuy(length);
            for (int index = 0; index < length; index += 2)
            {
                var keyItem = numbers.ElementAtOrDefault(index);
                var value = numbers.ElementAtOrDefault(index + 1);
                if (keyItem is ctcrfp && value != null)
                {
                    var key = keyItem.ToString();
                    if (includeReferences && value is ctcrku)
                    {
                        value = ReadReference((ctcrku)value, true);
                    }

                    dictionary.mymmdh[key] = value;
                }
            }

            return dictionary;
        }

        /// <summary>
        /// Looks up and loads the containing stream as the overload above does, then hands the
        /// whole cross-reference table to fuisur.
        /// </summary>
        internal void uordmx(ctcrfy location)
        {
            if (!_document.ldwpyj.dymjrx.TryGetValue(location, out ctcrku entry))
            {
                throw new NotImplementedException(ctcrsw.rxbajm("", 61900));
            }
            var streamHolder = entry.uwlisn;

            ctcrks stream;

            if (streamHolder == null)
            {
                try
                {
                    var pdfFile = new ctcrks((ctcrff)uordmx(null, entry.uwlisn, false, false));
                    entry.uwlisn = pdfFile;
                }
                catch (Exception)
                {
                    throw;
                }
            }

            stream = entry.uwlisn as ctcrks;
            if (stream == null)
            {
                stream = new ctcrks((ctcrff)entry.uwlisn);
            }

            stream.fuisur(_document.ldwpyj);
        }

        /// <summary>
        /// Reads count pairs of integers and adds offset to the second of each; with offset 100, "7
        /// 20" becomes {7, 120}.
        /// </summary>
        internal int[][] yuu(int length, int offset)
        {
            var pairs = new int[length][];
            for (var i = 0; i < length; i++)
            {
                int number = ReadInteger();
                int gen = ReadInteger();
                pairs[i] = new int[2]
                {
                    number,
                    offset + gen
                };
            }

            return pairs;
        }

        internal ctcrld yus()
        {
            int length = _lexer.ptwwud;
            int index;
            // Large inputs search only a tail window for the last occurrence of the keyword, and
            // the position is set to the window's start plus the found index.
            if (length >= ctcrst.rxbajm(1918))
            {
                index = _lexer.lbmuto(length - ctcrst.rxbajm(1919), ctcrst.rxbajm(1918)).LastIndexOf(ctcrsw.rxbajm("", 63362), StringComparison.Ordinal);
                _lexer.ptwwue = length - ctcrst.rxbajm(1919) + index;
            }
            else
            {
                index = _lexer.lbmuto(length - ctcrst.rxbajm(93), ctcrst.rxbajm(92)).LastIndexOf(ctcrsw.rxbajm("", 63362), StringComparison.Ordinal);
                _lexer.ptwwue = length - ctcrst.rxbajm(93) + index;
            }

            // If the window search fails, the whole input is searched, and if that also fails an
            // exception is thrown.
            if (index == -1)
            {
                index = _lexer.lbmuto(0, length).LastIndexOf(ctcrsw.rxbajm("", 63362), StringComparison.Ordinal);
                _lexer.ptwwue = index;
            }
            if (index == -1)
            {
                throw new Exception(ctcrsw.rxbajm("", 61702));
            }
            ReadSymbol(ctcrhm.StartXRef);
            // The integer after the keyword is the offset of the newest cross-reference section,
            // and reading moves there.
            _lexer.ptwwue = ReadInteger();

            // Each section's trailer supplies the offset of the previous one; startxref 5000 reads
            // the section at 5000, a link of 1200 then reads the one at 1200, and a link of 0 or a
            // null trailer ends the walk.
            while (true)
            {
                var trailer = ReadXRefTable(_document.ldwpyj);
                // Only the first non-null trailer is kept, so the one reached from startxref wins
                // over older ones.
                if (_document.ldwpyp == null)
                {
                    _document.ldwpyp = trailer;
                }

                var prev = trailer != null ? ((ctcrff)trailer).mymmdh.ptyvcm(ctcrsw.rxbajm("", 60326)) : 0;
                if (prev == 0)
                {
                    break;
                }

                _lexer.ptwwue = prev;
            }

            // If the chain produced no trailer at all, one more section is read at the current
            // position.
            if (_document.ldwpyp == null)
            {
                _document.ldwpyp = ReadXRefTable(_document.ldwpyj);
            }

            return _document.ldwpyp;
        }

        /// <summary>
        /// A negative stored position leaves the lexer in place and returns its current position,
        /// which the object reader treats as having no object to read.
        /// </summary>
        public int yuv(ctcrfy objectNumber)
        {
            int position = _document.ldwpyj[objectNumber].uwlisp;
            if (position < 0)
            {
                return _lexer.ptwwue;
            }

            return _lexer.ptwwue = position;
        }

        /// <summary>
        /// Same flow as the dictionary reader, but every collected item is kept in order, including
        /// null values.
        /// </summary>
        public ctcrey uordmx(ctcrey array, bool includeReferences)
        {
            if (array == null)
            {
                array = new ctcrey(_document);
            }

            int start = _stack.sxtjvu;
            ParseObject(ctcrhm.EndArray);
            int num = _stack.sxtjvu - start;
            ctcrfm[] numbers = _stack.kfrocl(start, num);
            _stack.yuy(num);
            for (int i = 0; i < num; i++)
            {
                var cObject = numbers[i];
                if (includeReferences && cObject is ctcrku)
                {
                    cObject = ReadReference((ctcrku)cObject, true);
                }
                array.bmjiph.Add(cObject);
            }

            return array;
        }

        /// <summary>
        /// The new parser shares the document's lexer, so the read starts from the lexer's current
        /// state.
        /// </summary>
        public static ctcrfx uordmx(ctcrfg document, ctcrfy objectNumber)
        {
            if (document == null)
            {
                throw new ArgumentNullException(ctcrsw.rxbajm("", 59189));
            }

            var tokenizer = new ctcrho(document);

            var result = tokenizer.uordmx(null, objectNumber, false, false);
            return result;
        }

        /// <summary>
        /// For uncompressed objects the lexer is moved to the table's position, and an unchanged
        /// position returns null; the "number generation obj" header is then consumed. Compressed
        /// objects start at the value itself. Scalars consume their endobj and return at once,
        /// while arrays and dictionaries go on to the stream check below.
        /// </summary>
        public ctcrfx uordmx(ctcrfx streamHolder, ctcrfy objectNumber, bool includeReferences, bool isCompressedObjectStream)
        {
            if (!isCompressedObjectStream)
            {
                int position = _lexer.ptwwue;
                if (yuv(objectNumber) == position)
                {
                    return null;
                }

                ReadInteger();
                ReadInteger();
            }

            int objectExtentPosition = objectNumber.dkayte;
            int objectExtentLength = objectNumber.dkaytd;
            if (!isCompressedObjectStream)
            {
                ReadSymbol(ctcrhm.Obj);
            }

            var next = ScanNextToken();
            switch (next)
            {
                case ctcrhm.BeginArray:
                    streamHolder = uordmx(streamHolder == null ? new ctcrey(_document) : (ctcrey)streamHolder, includeReferences);
                    streamHolder.ooubdh(objectExtentPosition, objectExtentLength);
                    break;
                case ctcrhm.BeginDictionary:
                    streamHolder = uordmx(streamHolder == null ? new ctcrff(_document) : (ctcrff)streamHolder, includeReferences);
                    streamHolder.ooubdh(objectExtentPosition, objectExtentLength);
                    break;
                case ctcrhm.Null:
                    streamHolder = new ctcrft(_document);
                    streamHolder.ooubdh(objectExtentPosition, objectExtentLength);

                    if (!isCompressedObjectStream)
                    {
                        ReadSymbol(ctcrhm.EndObj);
                    }

                    return streamHolder;
                // An object with no value gives the same holder type as an explicit null, without
                // reading further.
                case ctcrhm.EndObj:
                    streamHolder = new ctcrft(_document);
                    streamHolder.ooubdh(objectExtentPosition, objectExtentLength);

                    return streamHolder;
                case ctcrhm.Boolean:
                case ctcrhm.Keyword:
                    // Any keyword in value position becomes a boolean, true only for a
                    // case-insensitive match with "True", so other keywords yield false.
                    streamHolder = new ctcrfa(_document, string.Compare(_lexer.ptwwud, bool.TrueString, StringComparison.OrdinalIgnoreCase) == 0);
                    streamHolder.ooubdh(objectExtentPosition, objectExtentLength);

                    if (!isCompressedObjectStream)
                    {
                        ReadSymbol(ctcrhm.EndObj);
                    }

                    return streamHolder;
                case ctcrhm.Integer:
                    streamHolder = new ctcrfl(_document, _lexer.ptwwuf);
                    streamHolder.ooubdh(objectExtentPosition, objectExtentLength);

                    if (!isCompressedObjectStream)
                    {
                        ReadSymbol(ctcrhm.EndObj);
                    }

                    return streamHolder;
                case ctcrhm.UInteger:
                    streamHolder = new ctcrgl(_document, _lexer.ptwwud);
                    streamHolder.ooubdh(objectExtentPosition, objectExtentLength);

                    if (!isCompressedObjectStream)
                    {
                        ReadSymbol(ctcrhm.EndObj);
                    }

                    return streamHolder;
                case ctcrhm.Real:
                    streamHolder = new ctcrge(_document, _lexer.ptwwud);
                    streamHolder.ooubdh(objectExtentPosition, objectExtentLength);

                    if (!isCompressedObjectStream)
                    {
                        ReadSymbol(ctcrhm.EndObj);
                    }

                    return streamHolder;
                case ctcrhm.String:
                case ctcrhm.HexString:
                case ctcrhm.UnicodeString:
                case ctcrhm.UnicodeHexString:
                    streamHolder = new ctcrgj(_document, _lexer.ptwwud);
                    streamHolder.ooubdh(objectExtentPosition, objectExtentLength);

                    if (!isCompressedObjectStream)
                    {
                        ReadSymbol(ctcrhm.EndObj);
                    }

                    return streamHolder;
                case ctcrhm.Obj:
                    // A nested "obj" is read again as compressed, so no second header is expected.
                    streamHolder = uordmx(streamHolder, objectNumber, includeReferences, true);
                    return streamHolder;
                case ctcrhm.Name:
                    streamHolder = new ctcrfq(_document, _lexer.ptwwud);
                    streamHolder.ooubdh(objectExtentPosition, objectExtentLength);

                    if (!isCompressedObjectStream)
                    {
                        ReadSymbol(ctcrhm.EndObj);
                    }

                    return streamHolder;
                default:
                    ctcrsg.awxuop(_lexer.ptwwud);
                    break;
            }

            var streamDictionaryObject = ScanNextToken();

            // After a container, a stream keyword means raw data follows, with its length taken
            // from the dictionary.
            if (streamDictionaryObject == ctcrhm.BeginStream)
            {
                var streamDictionary = (ctcrff)streamHolder;
                if (streamDictionary.mymmdh.ContainsKey(ctcrsw.rxbajm("", 59497)))
                {
                    // An object whose value under this key equals this string, and whose psodar is
                    // not the document's ldwpys, is skipped with null.
                    if (streamDictionary.mymmdh.ptyvcx(ctcrsw.rxbajm("", 59497)) == ctcrsw.rxbajm("", 61574)
                        && (object)((ctcrfx)streamDictionary).psodar != (object)_document.ldwpys)
                    {
                        return null;
                    }
                }

                var length = yut(streamDictionary);

                // A length greater than the lexer's ptwwud value returns null without reading
                // data.
                if (length > _lexer.ptwwud)
                {
                    return null;
                }

                var start = new ctcrff.oanjdy(_lexer.lbmuto(length), streamDictionary);
                streamDictionary.mymmdh = start;
                // When ncdfsf is not positive, the holder is returned without consuming the stream
                // and object end keywords.
                if (start.ncdfsf <= 0)
                {
                    return streamHolder;
                }

                ReadSymbol(ctcrhm.EndStream);
                streamDictionaryObject = ScanNextToken();
            }

            // Uncompressed objects must end with endobj; anything else is reported with true,
            // using the token's text passed through ctcrde.tmfhui.
            if (!isCompressedObjectStream)
            {
                if (streamDictionaryObject != ctcrhm.EndObj)
                {
                    ctcrsg.awxuop(ctcrde.tmfhui(_lexer.ptwwud), true);
                }
            }

            return streamHolder;
        }

        /// <summary>
        /// Reads the "number generation" pair at the offset and leaves the lexer just after it.
        /// </summary>
        public ctcrfy uordmx(int offset)
        {
            _lexer.ptwwue = offset;
            var val1 = ReadInteger();
            var gen = ReadInteger();
            return new ctcrfy(val1, gen);
        }

        /// <summary>
        /// Exposes the lexer's ptwwud value to callers.
        /// </summary>
        public ctcrhm ugrskq
        {
            get
            {
                return _lexer.ptwwud;
            }
        }

        /// <summary>
        /// A snapshot of the lexer's position and current token, used by SaveState and
        /// RestoreState.
        /// </summary>
        private class ParserState
        {
            public int Position;
            public ctcrhm Symbol;
        }
    }
}
