/*
 * Reads PDF file structure from a lexer. jvgmqt searches the end of the data for "startxref",
 * jumps to the offset after it and follows each trailer's Prev offset, reading classic tables and
 * cross-reference streams into the document's ttuduh table. jvgmqx then seeks to an object's
 * recorded offset and builds an array, dictionary, scalar or stream value from the tokens there.
 * ParseUntil hands each nested value to the shared stack, and jvgmqq and jvgmqv remove only the
 * values added since they started, so nested containers each keep just their own items. The lexer
 * position uhitaj is shared state that nearly every method moves, so callers that jump elsewhere,
 * such as jvgmqm, save and restore it.
 */
namespace IronPdf.Extensions
{
    using System;
    using System.Globalization;
    using System.Linq;

    internal sealed class vswprn
    {
        /// <summary>
        /// The document whose cross-reference table ttuduh and trailer ttudun are read and filled.
        /// </summary>
        private readonly vswppf document;
        /// <summary>
        /// The source of tokens and raw bytes; its position uhitaj is moved by almost every method
        /// here.
        /// </summary>
        private readonly vswprm lexer;
        /// <summary>
        /// Working storage for the values of the array or dictionary being parsed, shared by nested
        /// calls of ParseUntil.
        /// </summary>
        private readonly vswpru stack;

        public vswprn(vswppf arba)
        {
            this.document = arba;

            // Reuses the document's own lexer, so reads made here move the position that other
            // users of arba.ttudui see.
            this.lexer = arba.ttudui;
            this.stack = new vswpru();
        }

        public vswprn(vswppf arbb, System.IO.Stream arbc)
        {
            this.document = arbb;

            // Gives this parser its own lexer over arbc, so its position is separate from the
            // document's lexer.
            this.lexer = new vswprm(arbc);
            this.stack = new vswpru();
        }

        /// <summary>
        /// Turns tokens into values and hands them to the stack until terminator is read, which is
        /// consumed and not stored. Nested arrays and dictionaries recurse through jvgmqv and
        /// jvgmqq, which read up to their own closing tokens. An unhandled token makes it skip to
        /// terminator through SkipUntil and return early. Running into ttuduh before terminator is
        /// reported through vswqcf.bmmgmg.
        /// </summary>
        private void ParseUntil(vswprl terminator)
        {
            vswprl token;

            while ((token = this.NextToken()) != vswprl.ttuduh)
            {
                if (token == terminator)
                {
                    return;
                }

                switch (token)
                {
                    // This token adds no value, so it leaves the stack count unchanged.
                    case vswprl.ttudtn:
                        break;

                    // Uses the shared vswppr.ttuduv value rather than a new object.
                    case vswprl.ttudum:
                        this.stack.fcwetr(vswppr.ttuduv);
                        break;

                    case vswprl.ttuduu:
                        this.stack.fcwetr(new vswpoy(this.lexer.uhitam));
                        break;

                    case vswprl.ttudup:
                        this.stack.fcwetr(new vswppj(this.lexer.uhitan));
                        break;

                    case vswprl.ttudut:
                        this.stack.fcwetr(new vswpqj(this.lexer.uhitaq));
                        break;

                    case vswprl.ttudus:
                        this.stack.fcwetr(new vswpqc(this.lexer.uhitap));
                        break;

                    // These four token kinds all become vswpqh built from the token text and
                    // differ only in the vswpqg tag passed with it.
                    case vswprl.ttudux:
                        this.stack.fcwetr(new vswpqh(this.lexer.uhital, vswpqg.ttuduw));
                        break;

                    case vswprl.ttuduz:
                        this.stack.fcwetr(new vswpqh(this.lexer.uhital, vswpqg.ttudva));
                        break;

                    case vswprl.ttudvb:
                        this.stack.fcwetr(new vswpqh(this.lexer.uhital, vswpqg.ttudvf));
                        break;

                    case vswprl.ttudvg:
                        this.stack.fcwetr(new vswpqh(this.lexer.uhital, vswpqg.ttudvj));
                        break;

                    case vswprl.ttudvk:
                        this.stack.fcwetr(new vswppo(this.lexer.uhital));
                        break;

                    // Builds an object id from two values taken from the stack through fcwetn,
                    // then calls fcwetq with 2 so that a single reference entry takes the place of
                    // the two values that formed the id.
                    case vswprl.ttudwj:
                        {
                            int number = this.stack.fcwetn(vswqqf.ymnhmm(31));
                            int generation = this.stack.fcwetn(-1);
                            var id = new vswppx(number, generation);
                            vswput entry = this.document.ttuduh[id];

                            if (entry == null)
                            {
                                // For an id missing from the table, gtqmgl decides whether a new
                                // entry with offset 0 stands in for it or the shared vswppr.ttuduv
                                // value does.
                                if (this.document.ttuduh.gtqmgl)
                                {
                                    entry = new vswput(id, 0);
                                    this.stack.fcwetq(entry, 2);
                                }
                                else
                                {
                                    this.stack.fcwetq(vswppr.ttuduv, 2);
                                }
                            }
                            else
                            {
                                this.stack.fcwetq(entry, 2);
                            }

                            break;
                        }

                    case vswprl.ttudvo:
                        {
                            // The array goes onto the stack before it is filled. Its items are
                            // added and removed again inside jvgmqv, so the only thing left in
                            // this slot of the enclosing container is the array itself.
                            var array = new vswpox(this.document);
                            this.stack.fcwetr(array);
                            this.jvgmqv(array, false);
                            break;
                        }

                    case vswprl.ttudvp:
                        throw new System.NotImplementedException();

                    case vswprl.ttudvs:
                        {
                            var dictionary = new vswppe(this.document);
                            this.stack.fcwetr(dictionary);
                            this.jvgmqq(dictionary, false);
                            break;
                        }

                    // A token with no case here ends this container. The input up to terminator is
                    // thrown away, and none of it reaches the stack.
                    default:
                        this.SkipUntil(terminator);
                        return;
                }
            }

            vswqcf.bmmgmg("Unexpected end of dictionary", false);
        }

        /// <summary>
        /// Reads one integer and returns 0 when the next token is neither an integer nor ttudqw.
        /// </summary>
        private int ReadInteger()
        {
            return this.ReadInteger(false);
        }

        /// <summary>
        /// An integer token gives its value directly. After a ttudqw token the method reads an
        /// object header, an integer and a ttudpz token. It then moves the position back to just
        /// after ttudqw, so the caller's position looks as if only that one token was read. Any
        /// other token gives 0 without an error. The flag is not read.
        /// </summary>
        private int ReadInteger(bool ignored)
        {
            var token = this.lexer.fwnjji();

            if (token == vswprl.ttudup)
            {
                return this.lexer.uhitan;
            }

            if (token != vswprl.ttudqw)
            {
                return 0;
            }

            var position = this.lexer.uhitaj;
            this.ReadObjectHeader(null);
            var value = this.ReadInteger();
            this.ReadToken(vswprl.ttudpz);
            this.lexer.uhitaj = position;
            return value;
        }

        /// <summary>
        /// A token that is not ttudrd is reported with its text through bmmgmf. The text is
        /// returned in either case.
        /// </summary>
        private string ReadWord()
        {
            string text;
            vswprl token = this.NextToken(out text);

            if (token != vswprl.ttudrd)
            {
                vswqcf.bmmgmf(text);
            }

            return text;
        }

        /// <summary>
        /// Reads a number, a generation and the ttudqs token. A null target just skips the header.
        /// Otherwise smuuqf stores the pair on target.
        /// </summary>
        private void ReadObjectHeader(vswppw target)
        {
            var number = this.ReadInteger();
            var generation = this.ReadInteger();

            this.ReadToken(vswprl.ttudqs);

            if (target != null)
            {
                target.smuuqf(number, generation);
            }
        }

        private vswppl ResolveReference(vswput reference, bool recursive)
        {
            throw new System.NotImplementedException("jidqgv(shbpqf)");
        }

        /// <summary>
        /// Takes the byte count from jvgmqm, which can seek elsewhere and restore the position. It
        /// then reads exactly that many bytes from the current position, attaches them as
        /// stream.cevkwl and moves past the end marker.
        /// </summary>
        private void ReadStreamData(vswppe stream)
        {
            int length = this.jvgmqm(stream);
            var data = new vswppe.lwmhdz(this.lexer.fwnjjc(length), stream);
            stream.cevkwl = data;

            this.ReadToken(vswprl.ttudti);
            this.NextToken();
        }

        /// <summary>
        /// Does not check that the token read matches expected. Only ttudti changes its behaviour:
        /// characters are first consumed until fwnjja reports the character code
        /// vswqqf.ymnhmm(144). The next token is always returned for the caller to check.
        /// </summary>
        private vswprl ReadToken(vswprl expected)
        {
            if (expected == vswprl.ttudti)
            {
                while (this.lexer.fwnjja() != vswqqf.ymnhmm(144))
                {
                    this.lexer.fwnjiz(false);
                }
            }

            return this.lexer.fwnjji();
        }

        /// <summary>
        /// The token is read before the comparison, so uhital holds its text. A mismatch is
        /// reported through bmmgmf, and the token is still returned.
        /// </summary>
        private vswprl ExpectWord(string expected)
        {
            vswprl token = this.lexer.fwnjji();
            if (expected != this.lexer.uhital)
            {
                vswqcf.bmmgmf(this.lexer.uhital);
            }

            return token;
        }

        /// <summary>
        /// Called by ReadXrefSection after an integer token has been read, so lexer.uhitan already
        /// holds the object number. The stream is registered in table under its own id before its
        /// dictionary and data are parsed. Each record is then decoded from the data using the W
        /// widths.
        /// </summary>
        private vswpvc ReadXrefStream(vswptt table)
        {
            var number = this.lexer.uhitan;
            var generation = this.ReadInteger();

            this.ReadToken(vswprl.ttudqs);

            var id = new vswppx(number, generation);
            var stream = new vswpts(this.document);
            var entry = new vswput((vswppw)stream);
            entry.jidqff = id;
            entry.jidqfi = stream;
            table.ukxcnt(entry);

            this.ReadToken(vswprl.ttudvs);
            this.jvgmqq(stream, false);
            this.ReadToken(vswprl.ttudpp);
            this.ReadStreamData(stream);

            var data = stream.cevkwl.felhku;
            var index = (object)stream.cevkwk.jwndmc("Index") as vswpox;
            var widths = (vswpox)(object)stream.cevkwk.jwndmc("W");
            // The entry count used when there is no Index array comes from the integer under the
            // key vswqqi.ymnhmw gives.
            var size = stream.cevkwk.jwndlp(vswqqi.ymnhmw("", 61435));

            int sectionCount;
            int[][] sections;

            // Without Index there is one section that starts at 0 and holds size entries.
            if (index == null)
            {
                sectionCount = 1;
                sections = new int[][]
                {
                    new int[] { 0, size },
                };
            }
            else
            {
                // Index is read as pairs of first number and count. For example, 0 6 10 8 gives
                // sections (0, 6) and (10, 8). A trailing odd item is dropped by the integer
                // division.
                sectionCount = index.rvjvgl.Count / 2;
                sections = new int[sectionCount][];
                for (var i = 0; i < sectionCount; i++)
                {
                    sections[i] = new int[]
                    {
                        index.rvjvgl.dgbjir(2 * i),
                        index.rvjvgl.dgbjir(2 * i + 1)
                    };
                }
            }

            int[] w = new int[]
            {
                widths.rvjvgl.dgbjir(0),
                widths.rvjvgl.dgbjir(1),
                widths.rvjvgl.dgbjir(2)
            };

            // Each of the three field widths must be zero or more, or the stream is rejected
            // before any record is decoded.
            if (w[0] < 0 || w[1] < 0 || w[2] < 0)
            {
                throw new System.InvalidOperationException("Invalid W entry in cross-reference stream.");
            }

            // entrySize, computed by vswpro.jtilht from the widths, is the byte step between
            // records.
            int entrySize = vswpro.jtilht(w);
            int entryIndex = -1;
            // The sum is computed as long and guarded against zero, so an all-zero W gives no
            // records instead of dividing by zero. With W = 1 2 1 and 40 data bytes, recordSize is
            // 4 and recordCount is 10.
            long recordSize = (long)w[0] + w[1] + w[2];
            long recordCount = recordSize > 0 ? stream.cevkwl.felhkt / recordSize : 0;

            // Only each section's count drives the loop. entryIndex runs on across sections, and
            // the loop stops once recordCount records have been read. For example, sections of 6
            // and 8 over 10 records read 6 and then 4.
            for (int i = 0; i < sectionCount; i++)
            {
                int count = sections[i][1];

                for (int j = 0; j < count; j++)
                {
                    if (entryIndex + 1 >= recordCount)
                    {
                        break;
                    }

                    entryIndex++;
                    var record = default(vswpts.xdyktu);
                    // Each record field is read at its offset inside the record. The second field
                    // starts w[0] bytes in and the third starts w[0] + w[1] bytes in.
                    record.rbpdwy = vswpro.jtilhs(data, entryIndex * entrySize, w[0]);
                    record.rbpdwz = vswpro.jtilhs(data, entryIndex * entrySize + w[0], w[1]);
                    record.rbpdxa = vswpro.jtilhs(data, entryIndex * entrySize + w[0] + w[1], w[2]);

                    stream.ttudxc.Add(record);

                    // For type 1 records the second field is a file offset. jvgmqy moves the lexer
                    // there and reads the object number and generation to form the id. The id is
                    // added only if absent, so an entry registered earlier keeps precedence.
                    if (record.rbpdwy == 1)
                    {
                        var offset = (int)record.rbpdwz;
                        var objectId = this.jvgmqy(offset);
                        if (!table.ukxcnw(objectId))
                        {
                            table.ukxcnt(new vswput(objectId, offset));
                        }
                    }
                }
            }

            return stream;
        }

        /// <summary>
        /// The first token decides the form. ttuduq starts a classic table and an integer starts a
        /// cross-reference stream object. Any other token returns null, which ends the Prev walk in
        /// jvgmqt.
        /// </summary>
        private vswpvc ReadXrefSection(vswptt table)
        {
            var token = this.NextToken();

            if (token != vswprl.ttuduq)
            {
                if (token == vswprl.ttudup)
                {
                    return this.ReadXrefStream(table);
                }

                return null;
            }

            while (true)
            {
                token = this.NextToken();

                if (token == vswprl.ttudup)
                {
                    // Each subsection begins with its first object number and count. It is
                    // followed by count lines of offset, generation and a ttudqt keyword token.
                    int first = this.lexer.uhitan;
                    int count = this.ReadInteger();

                    for (int number = first; number < first + count; number++)
                    {
                        int offset = this.ReadInteger();
                        int generation = this.ReadInteger();
                        this.ReadToken(vswprl.ttudqt);
                        string kind = this.lexer.uhital;

                        // Object number 0 is skipped, and only entries whose keyword text equals
                        // the string vswqqi.ymnhmw gives are added. An id already in the table is
                        // kept. jvgmqt reads the section startxref points to first and then
                        // follows Prev, so the entries read first win.
                        if (number != 0 && kind == vswqqi.ymnhmw("", 57832))
                        {
                            var id = new vswppx(number, generation);

                            if (!table.ukxcnw(id))
                            {
                                table.ukxcnt(new vswput(id, offset));
                            }
                        }
                    }
                }
                else if (token == vswprl.ttudqd)
                {
                    this.ReadToken(vswprl.ttudvs);
                    var trailer = new vswpvc(this.document);
                    this.jvgmqq(trailer, false);
                    return trailer;
                }
                else
                {
                    vswqcf.bmmgmf(this.lexer.uhital);
                }
            }
        }

        /// <summary>
        /// Puts back both the position and the current token, so the next read carries on exactly
        /// where SaveState left off.
        /// </summary>
        private void RestoreState(vswprn.LexerState state)
        {
            this.lexer.uhitaj = state.Position;
            this.lexer.uhitak = state.Token;
        }

        private vswprn.LexerState SaveState()
        {
            return new vswprn.LexerState
            {
                Position = this.lexer.uhitaj,
                Token = this.lexer.uhitak
            };
        }

        private vswprl NextToken()
        {
            return this.lexer.fwnjji();
        }

        /// <summary>
        /// The text is read after the token, so it belongs to the token just returned.
        /// </summary>
        private vswprl NextToken(out string text)
        {
            var token = this.lexer.fwnjji();
            text = this.lexer.uhital;

            return token;
        }

        /// <summary>
        /// For the ttudwn terminator the remaining input is scanned character by character for the
        /// text "true", and terminator is returned when it is found. Otherwise tokens are read
        /// until terminator or ttuduh, and the last one read is returned.
        /// </summary>
        private vswprl SkipUntil(vswprl terminator)
        {
            if (terminator == vswprl.ttudwn)
            {
                return this.ScanFor("true", terminator);
            }

            vswprl token;

            do
            {
                token = this.NextToken();
            }
            while (token != terminator && token != vswprl.ttuduh);

            return token;
        }

        /// <summary>
        /// Counts how many characters of text have matched in a row and resets the count on a
        /// mismatch. With "true", input "xtrue" fails on x, matches t, r and u, and completes on e.
        /// One more character is then consumed before found is returned. Reaching the character
        /// code vswqqf.ymnhmm(278) returns ttuduh.
        /// </summary>
        private vswprl ScanFor(string text, vswprl found)
        {
            int length = text.Length;
            int matched = 0;
            char current;

            while ((current = this.lexer.fwnjiz(true)) != vswqqf.ymnhmm(278))
            {
                if (current != text[matched])
                {
                    matched = 0;
                    continue;
                }

                if (matched + 1 != length)
                {
                    matched++;
                    continue;
                }

                this.lexer.fwnjiz(true);
                return found;
            }

            return vswprl.ttuduh;
        }

        /// <summary>
        /// A Length that is already a vswppj integer is converted directly. A reference is read
        /// through jvgmqx with the position saved and restored around it, and a result that is not
        /// vswppk counts as 0. The value is written back into the dictionary as a direct vswppj, so
        /// later calls skip the seek.
        /// </summary>
        internal int jvgmqm(vswppe arbs)
        {
            if (arbs.cevkwk["Length"] == null)
            {
                throw new System.NotImplementedException("Length missing in some stream dictionary. This is not implemented");
            }

            vswppl length = arbs.cevkwk["Length"];

            if ((object)length as vswppj != null)
            {
                return System.Convert.ToInt32((object)length);
            }

            var reference = (object)length as vswput;
            if (reference == null)
            {
                throw new System.InvalidOperationException("Length must be indirect object.");
            }

            var state = this.SaveState();
            var value = (object)this.jvgmqx(null, reference.jidqff, false, false) as vswppk;
            this.RestoreState(state);

            int result = value != null ? value.aoqeuv : 0;
            arbs.cevkwk["Length"] = new vswppj(result);
            return result;
        }

        /// <summary>
        /// Any exception during parsing leaves arbu as the result. Strings starting with the
        /// vswqqi.ymnhmw prefix are read at fixed positions. Characters 2–5 hold the year and 6–7
        /// the month. Characters 8–9 hold the day when the length is at least 10. Characters 10–15
        /// hold the time when the length is at least 16. Other strings go through an
        /// invariant-culture TryParse.
        /// </summary>
        internal static DateTime jvgmqn(string arbt, DateTime arbu)
        {
            DateTime result = arbu;

            try
            {
                if (arbt.StartsWith(vswqqi.ymnhmw("", 62596)))
                {
                    int length = arbt.Length;
                    int year, month, day = 0, hour = 0, minute = 0, second = 0, offsetHours = 0, offsetMinutes = 0;
                    char zone = (char)vswqqf.ymnhmm(55);

                    year = int.Parse(arbt.Substring(2, 4));
                    month = int.Parse(arbt.Substring(6, 2));

                    if (length >= 10)
                    {
                        day = int.Parse(arbt.Substring(8, 2));

                        if (length >= 16)
                        {
                            hour = int.Parse(arbt.Substring(10, 2));
                            minute = int.Parse(arbt.Substring(12, 2));
                            second = int.Parse(arbt.Substring(14, 2));

                            // The zone character is taken from index 16 only when the string is
                            // long enough. The offset hours come from characters 17–18 and the
                            // minutes from 20–21, so the separator at 19 is skipped.
                            if (length >= vswqqf.ymnhmm(81) && (zone = arbt[16]) != vswqqf.ymnhmm(55))
                            {
                                offsetHours = int.Parse(arbt.Substring(17, 2));
                                offsetMinutes = int.Parse(arbt.Substring(20, 2));
                            }
                        }
                    }

                    // The month is clamped into 1–12 before DateTime is built, so a month of 0
                    // becomes 1 and 15 becomes 12.
                    month = Math.Min(Math.Max(month, 1), 12);
                    result = new DateTime(year, month, day, hour, minute, second);

                    if (zone != vswqqf.ymnhmm(55))
                    {
                        var offset = new TimeSpan(offsetHours, offsetMinutes, 0);
                        // The zone character vswqqf.ymnhmm(97) adds the offset, and any other zone
                        // character subtracts it. The result is then marked as UTC.
                        result = zone != vswqqf.ymnhmm(97) ? result.Subtract(offset) : result.Add(offset);
                    }

                    result = DateTime.SpecifyKind(result, DateTimeKind.Utc);
                }
                else
                {
                    DateTime parsed;
                    if (DateTime.TryParse(arbt, CultureInfo.InvariantCulture, DateTimeStyles.None, out parsed))
                    {
                        result = parsed;
                    }
                }
            }
            catch (Exception)
            {
            }

            return result;
        }

        /// <summary>
        /// Finds arbv in the table and throws if it is missing. The object at the entry's jidqff id
        /// is read and wrapped as vswpur on first use, and that wrapper is cached in jidqfi. The
        /// entry vswpur.pvlvti returns for arbw is what this method returns.
        /// </summary>
        internal vswput jvgmqo(vswppx arbv, int arbw)
        {
            vswput entry;
            if (!this.document.ttuduh.qbbcom.TryGetValue(arbv, out entry))
            {
                throw new System.NotImplementedException("Can't find object in file");
            }

            if (entry.jidqfi == null)
            {
                entry.jidqfi = new vswpur((vswppe)this.jvgmqx(null, entry.jidqff, false, false));
            }

            var stream = (object)entry.jidqfi as vswpur;
            if (stream == null)
            {
                stream = new vswpur((vswppe)entry.jidqfi);
            }

            if (stream == null)
            {
                throw new Exception("Trailer stream not found");
            }

            return stream.pvlvti(arbw);
        }

        /// <summary>
        /// Moves the lexer to arby and parses with arcm true, so no header or end token is expected
        /// there. Returns the mkjcyv of the object read.
        /// </summary>
        internal vswput jvgmqp(int arbx, int arby)
        {
            var id = new vswppx(arbx);
            this.lexer.uhitaj = arby;

            return this.jvgmqx(null, id, false, true).mkjcyv;
        }

        /// <summary>
        /// Records the stack count, parses up to ttudwn, and then takes and removes the values
        /// added since. Removing them puts the stack back to its earlier size, so an enclosing
        /// container counts only its own items. Items are read as key and value pairs. A pair whose
        /// key is not a vswppo name or whose value is null is skipped, and a repeated key keeps the
        /// last value.
        /// </summary>
        internal vswppe jvgmqq(vswppe arbz, bool arca)
        {
            if (arbz == null)
            {
                arbz = new vswppe(this.document);
            }

            var start = this.stack.bohkwx;

            this.ParseUntil(vswprl.ttudwn);

            var count = this.stack.bohkwx - start;
            var items = this.stack.fcwets(start, count);
            this.stack.fcwetp(count);

            for (var i = 0; i < count; i += 2)
            {
                var key = System.Linq.Enumerable.ElementAtOrDefault(items, i);
                var value = System.Linq.Enumerable.ElementAtOrDefault(items, i + 1);

                if (!((object)key is vswppo) || value == null)
                {
                    continue;
                }

                var name = key.ToString();
                if (arca && (object)value is vswput)
                {
                    value = this.ResolveReference((vswput)(object)value, true);
                }

                arbz.cevkwk[name] = value;
            }

            return arbz;
        }

        /// <summary>
        /// Finds the entry for arcb in the same way as jvgmqo and caches the vswpur wrapper on it.
        /// It then passes the document's table to pvlvtj.
        /// </summary>
        internal void jvgmqr(vswppx arcb)
        {
            vswput entry;
            if (!this.document.ttuduh.qbbcom.TryGetValue(arcb, out entry))
            {
                throw new System.NotImplementedException("Failed to resolve object in LoadXref");
            }

            if (entry.jidqfi == null)
            {
                entry.jidqfi = new vswpur((vswppe)this.jvgmqx(null, entry.jidqff, false, false));
            }

            var stream = (object)entry.jidqfi as vswpur;
            if (stream == null)
            {
                stream = new vswpur((vswppe)entry.jidqfi);
            }

            if (stream == null)
            {
                throw new System.Exception("Unknown stream for pdf.XrefStream");
            }

            stream.pvlvtj(this.document.ttuduh);
        }

        /// <summary>
        /// Reads arcc integer pairs and adds arcd to the second number of each. With arcc 2, arcd 5
        /// and input 0 3 10 2, the result is [0, 8] and [10, 7].
        /// </summary>
        internal int[][] jvgmqs(int arcc, int arcd)
        {
            var sections = new int[arcc][];

            for (var i = 0; i < arcc; i++)
            {
                var first = this.ReadInteger();
                var second = this.ReadInteger() + arcd;

                sections[i] = new int[]
                {
                    first,
                    second
                };
            }

            return sections;
        }

        /// <summary>
        /// Looks for the last "startxref" in a tail window of the data, whose size depends on
        /// whether the data reaches vswqqf.ymnhmm(4550) bytes. If it is not found there, the whole
        /// data is searched. The number after the keyword is taken as the offset of the first
        /// cross-reference section.
        /// </summary>
        internal vswpvc jvgmqt()
        {
            var length = this.lexer.uhitai;
            int index;

            if (length >= vswqqf.ymnhmm(4550))
            {
                index = this.lexer.fwnjjb(length - vswqqf.ymnhmm(4551), vswqqf.ymnhmm(4550))
                        .LastIndexOf("startxref", System.StringComparison.Ordinal);
                this.lexer.uhitaj = length - vswqqf.ymnhmm(4551) + index;
            }
            else
            {
                index = this.lexer.fwnjjb(length - vswqqf.ymnhmm(89), vswqqf.ymnhmm(88))
                        .LastIndexOf("startxref", System.StringComparison.Ordinal);
                this.lexer.uhitaj = length - vswqqf.ymnhmm(89) + index;
            }

            if (index == -1)
            {
                index = this.lexer.fwnjjb(0, length).LastIndexOf("startxref", System.StringComparison.Ordinal);
                this.lexer.uhitaj = index;
            }

            if (index == -1)
            {
                throw new System.Exception("Can't find 'startxref'");
            }

            // Reads the keyword token so that ReadInteger then returns the offset that follows it.
            this.ReadToken(vswprl.ttudqu);
            this.lexer.uhitaj = this.ReadInteger();

            // Only the first trailer read is kept as the document trailer. A missing trailer or a
            // Prev of 0 ends the walk. For example, Prev 1200 moves the lexer to 1200 and reads
            // another section there.
            while (true)
            {
                var trailer = this.ReadXrefSection(this.document.ttuduh);

                if (this.document.ttudun == null)
                {
                    this.document.ttudun = trailer;
                }

                var previous = trailer != null ? trailer.cevkwk.jwndlp("Prev") : 0;

                if (previous == 0)
                {
                    break;
                }

                this.lexer.uhitaj = previous;
            }

            // If no trailer was found, one more section is read at the current position.
            if (this.document.ttudun == null)
            {
                this.document.ttudun = this.ReadXrefSection(this.document.ttuduh);
            }

            return this.document.ttudun;
        }

        /// <summary>
        /// Moves the lexer to the entry's offset and returns that offset. A negative offset leaves
        /// the position unchanged and returns it, which jvgmqx reads as no object to load.
        /// </summary>
        public int jvgmqu(vswppx arce)
        {
            var offset = this.document.ttuduh[arce].jidqfh;

            if (offset < 0)
            {
                return this.lexer.uhitaj;
            }

            this.lexer.uhitaj = offset;
            return offset;
        }

        /// <summary>
        /// Works in the same way as jvgmqq but ends at ttudvh and keeps every item in order,
        /// including null ones.
        /// </summary>
        public vswpox jvgmqv(vswpox arcf, bool arcg)
        {
            if (arcf == null)
            {
                arcf = new vswpox(this.document);
            }

            var start = this.stack.bohkwx;

            this.ParseUntil(vswprl.ttudvh);

            var count = this.stack.bohkwx - start;
            var items = this.stack.fcwets(start, count);
            this.stack.fcwetp(count);

            for (var i = 0; i < count; i++)
            {
                var item = items[i];

                if (arcg && (object)item is vswput)
                {
                    item = this.ResolveReference((vswput)(object)item, true);
                }

                arcf.rvjvgl.Add(item);
            }

            return arcf;
        }

        /// <summary>
        /// Builds a parser on the document's own lexer and reads the object arci from its recorded
        /// offset.
        /// </summary>
        public static vswppw jvgmqw(vswppf arch, vswppx arci)
        {
            if (arch == null)
            {
                throw new System.ArgumentNullException("doc");
            }

            return new vswprn(arch).jvgmqx(null, arci, false, false);
        }

        /// <summary>
        /// With arcm false, the method seeks to arck's offset and skips the header's two integers
        /// and the ttudqs token. It returns null when jvgmqu leaves the position unchanged. With
        /// arcm true, it parses at the current position and checks for no end token. Arrays and
        /// dictionaries go on to the stream check. Scalars return at once, after consuming ttudpz
        /// when arcm is false.
        /// </summary>
        public vswppw jvgmqx(vswppw arcj, vswppx arck, bool arcl, bool arcm)
        {
            if (!arcm)
            {
                var position = this.lexer.uhitaj;

                if (this.jvgmqu(arck) == position)
                {
                    return null;
                }

                this.ReadInteger();
                this.ReadInteger();
            }

            var number = arck.evutvu;
            var generation = arck.evutvs;

            if (!arcm)
            {
                this.ReadToken(vswprl.ttudqs);
            }

            var token = this.NextToken();

            switch (token)
            {
                case vswprl.ttudvo:
                    {
                        var array = arcj == null ? new vswpox(this.document) : (vswpox)arcj;
                        arcj = this.jvgmqv(array, arcl);
                        arcj.smuuqf(number, generation);
                        break;
                    }

                case vswprl.ttudvs:
                    {
                        var dictionary = arcj == null ? new vswppe(this.document) : (vswppe)arcj;
                        arcj = this.jvgmqq(dictionary, arcl);
                        arcj.smuuqf(number, generation);
                        break;
                    }

                case vswprl.ttudum:
                    {
                        arcj = new vswpps(this.document);
                        arcj.smuuqf(number, generation);
                        if (!arcm)
                        {
                            this.ReadToken(vswprl.ttudpz);
                        }

                        return arcj;
                    }

                // An end token straight after the header gives an empty vswpps object.
                case vswprl.ttudpz:
                    {
                        arcj = new vswpps(this.document);
                        arcj.smuuqf(number, generation);
                        return arcj;
                    }

                case vswprl.ttuduu:
                case vswprl.ttudqt:
                    {
                        // The token text is compared with bool.TrueString using the comparison
                        // mode vswqqf.ymnhmm(29) gives, and a match gives a true value.
                        arcj = new vswpoz(this.document, string.Compare(this.lexer.uhital, bool.TrueString, (System.StringComparison)vswqqf.ymnhmm(29)) == 0);
                        arcj.smuuqf(number, generation);
                        if (!arcm)
                        {
                            this.ReadToken(vswprl.ttudpz);
                        }

                        return arcj;
                    }

                case vswprl.ttudup:
                    {
                        arcj = new vswppk(this.document, this.lexer.uhitan);
                        arcj.smuuqf(number, generation);
                        if (!arcm)
                        {
                            this.ReadToken(vswprl.ttudpz);
                        }

                        return arcj;
                    }

                case vswprl.ttudut:
                    {
                        arcj = new vswpqk(this.document, this.lexer.uhitaq);
                        arcj.smuuqf(number, generation);
                        if (!arcm)
                        {
                            this.ReadToken(vswprl.ttudpz);
                        }

                        return arcj;
                    }

                case vswprl.ttudus:
                    {
                        arcj = new vswpqd(this.document, this.lexer.uhitap);
                        arcj.smuuqf(number, generation);
                        if (!arcm)
                        {
                            this.ReadToken(vswprl.ttudpz);
                        }

                        return arcj;
                    }

                case vswprl.ttudux:
                case vswprl.ttuduz:
                case vswprl.ttudvb:
                case vswprl.ttudvg:
                    {
                        arcj = new vswpqi(this.document, this.lexer.uhital);
                        arcj.smuuqf(number, generation);
                        if (!arcm)
                        {
                            this.ReadToken(vswprl.ttudpz);
                        }

                        return arcj;
                    }

                // This token is passed over. The next value is parsed with arcm true for the same
                // id, so that call checks for no end token.
                case vswprl.ttudtl:
                    {
                        arcj = this.jvgmqx(arcj, arck, arcl, true);
                        return arcj;
                    }

                case vswprl.ttudvk:
                    {
                        arcj = new vswppp(this.document, this.lexer.uhital);
                        arcj.smuuqf(number, generation);
                        if (!arcm)
                        {
                            this.ReadToken(vswprl.ttudpz);
                        }

                        return arcj;
                    }

                default:
                    {
                        vswqcf.bmmgmf(this.lexer.uhital);
                        break;
                    }
            }

            token = this.NextToken();

            // A ttudpp token after the dictionary starts stream data. CCITTFaxDecode streams whose
            // mkjcyv differs from document.ttuduq return null, and so does a length larger than
            // the whole input.
            if (token == vswprl.ttudpp)
            {
                var stream = (vswppe)arcj;

                if (stream.cevkwk.ContainsKey("Filter") &&
                        stream.cevkwk.jwndma("Filter") == "CCITTFaxDecode" &&
                        (object)stream.mkjcyv != (object)this.document.ttuduq)
                {
                    return null;
                }

                var length = this.jvgmqm(stream);
                if (length > this.lexer.uhitai)
                {
                    return null;
                }

                var data = new vswppe.lwmhdz(this.lexer.fwnjjc(length), stream);

                // When no bytes are read, the dictionary is returned without data, and the end
                // marker is left unread.
                if (data.felhkt <= 0)
                {
                    return arcj;
                }

                stream.cevkwl = data;
                this.ReadToken(vswprl.ttudti);
                token = this.NextToken();
            }

            // Outside arcm mode the object must close with ttudpz, or the token text is reported
            // through vswqcf.bmmgmg.
            if (!arcm && token != vswprl.ttudpz)
            {
                vswqcf.bmmgmg(vswpnd.manggd(this.lexer.uhital), true);
            }

            return arcj;
        }

        /// <summary>
        /// Leaves the lexer just after the two integers read at arcn, which callers like
        /// ReadXrefStream rely on only for the id.
        /// </summary>
        public vswppx jvgmqy(int arcn)
        {
            this.lexer.uhitaj = arcn;
            var number = this.ReadInteger();
            var generation = this.ReadInteger();

            return new vswppx(number, generation);
        }

        public vswprl heerlf => this.lexer.uhitak;

        /// <summary>
        /// Holds the lexer position and current token for SaveState and RestoreState.
        /// </summary>
        private class LexerState
        {
            public int Position;
            public vswprl Token;
        }
    }
}
