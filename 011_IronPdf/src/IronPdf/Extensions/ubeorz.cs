/*
 * Parses PDF syntax into the ubeopr document's object model. Tokens come from the ubeory lexer in
 * yljchz, and value tokens collect in the ubeosg buffer yljcia until a dictionary or array end
 * token appears; the collected slice is then turned into a ubeopq or ubeopj. The four-argument
 * vywcmr seeks to an object's recorded offset, reads its header and builds the matching object,
 * including a following stream body sized by /Length. zhj finds startxref near the end of the
 * input and reads each cross-reference section and trailer by following /Prev. Many helpers move
 * yljchz.bytbdt, so code that reads elsewhere saves and restores the position with zhh and the
 * fxporx overload.
 */
namespace IronPdf.Extensions
{
    using System;
    using System.Globalization;
    using System.IO;
    using System.Linq;

    internal sealed partial class ubeorz
    {
        /// <summary>
        /// Owning document; supplies the object table efruxd, the trailer slot efruxj and efruxm,
        /// and is passed to every object built here.
        /// </summary>
        private readonly ubeopr yljchy;
        /// <summary>
        /// Token source; seeks set its bytbdt position, and after each bcssuk call bytbds and
        /// bytbdu carry the current token's data.
        /// </summary>
        private readonly ubeory yljchz;
        /// <summary>
        /// Value buffer; gyabcw is its entry count, so a dictionary or array parse takes only the
        /// entries added since it started and then shrinks the buffer back with zhr.
        /// </summary>
        private readonly ubeosg yljcia;

        public ubeorz(ubeopr document)
        {
            // Shares the document's own lexer, so every read here moves the same position that
            // other users of efruxe see.
            this.yljchy = document;
            this.yljchz = document.efruxe;
            this.yljcia = new ubeosg();
        }

        public ubeorz(ubeopr document, Stream stream)
        {
            this.yljchy = document;
            // Reads through a separate lexer over the given stream, while object lookups still go
            // through the document's efruxd.
            this.yljchz = new ubeory(stream);
            this.yljcia = new ubeosg();
        }

        /// <summary>
        /// Reads tokens until expectedType appears, pushing each value token into yljcia as the
        /// matching object. Nested dictionaries and arrays are parsed recursively and pushed as
        /// single items, so the caller's slice holds only top-level values. A token type with no
        /// case hands the rest of the scan to vywcms(expectedType).
        /// </summary>
        private void vywcmr(ubeorx expectedType)
        {
            ubeorx m_last_type;
            while ((m_last_type = this.zhi()) != ubeorx.fxpoez)
            {
                if (m_last_type == expectedType)
                {
                    return;
                }

                switch (m_last_type)
                {
                    // fxpooa tokens push nothing and the scan continues.
                    case ubeorx.fxpooa:
                        break;
                    case ubeorx.fxpoaa:
                        this.yljcia.mgbbsz(ubeoqd.efruxq);
                        break;
                    case ubeorx.fxpovy:
                        {
                            this.yljcia.mgbbsz(new ubeopk(this.yljchz.bytbds));
                            break;
                        }
                    case ubeorx.fxpoaw:
                        {
                            this.yljcia.mgbbsz(new ubeopv(this.yljchz.bytbdu));
                            break;
                        }
                    case ubeorx.fxpoad:
                        this.yljcia.mgbbsz(new ubeoqv(this.yljchz.bytbds));
                        break;
                    case ubeorx.fxpoaf:
                        this.yljcia.mgbbsz(new ubeoqo(this.yljchz.bytbds));
                        break;
                    case ubeorx.fxpoax:
                        this.yljcia.mgbbsz(new ubeoqt(this.yljchz.bytbds, ubeoqs.fxpoaz));
                        break;
                    case ubeorx.fxpotf:
                        this.yljcia.mgbbsz(new ubeoqt(this.yljchz.bytbds, ubeoqs.fxpotn));
                        break;
                    case ubeorx.fxpoar:
                        this.yljcia.mgbbsz(new ubeoqt(this.yljchz.bytbds, ubeoqs.fxpoas));
                        break;
                    case ubeorx.fxpotg:
                        this.yljcia.mgbbsz(new ubeoqt(this.yljchz.bytbds, ubeoqs.fxpoat));
                        break;
                    case ubeorx.fxpoap:
                        this.yljcia.mgbbsz(new ubeoqa(this.yljchz.bytbds));
                        break;
                    case ubeorx.fxpoba:
                        {
                            // An fxpoba token completes an indirect reference: two integers are
                            // obtained from yljcia through mgbbsz and combined into the ubeoqj key
                            // looked up in efruxd.
                            int num = this.yljcia.mgbbsz(ubepde.sqfaer(30));
                            int length = this.yljcia.mgbbsz(-1);
                            ubeoqj key = new ubeoqj(num, length);
                            ubeovf reference = this.yljchy.efruxd[key];
                            // For a key missing from efruxd, a placeholder ubeovf with offset 0 is
                            // pushed when glpevv is set; otherwise the shared ubeoqd.efruxq value
                            // is pushed in its place.
                            if (reference == null)
                            {
                                if (this.yljchy.efruxd.glpevv)
                                {
                                    reference = new ubeovf(key, 0);
                                    this.yljcia.mgbbsz(reference, 2);
                                }
                                else
                                {
                                    this.yljcia.mgbbsz(ubeoqd.efruxq, 2);
                                }
                            }
                            else
                                this.yljcia.mgbbsz(reference, 2);
                            break;
                        }
                    case ubeorx.fxpobb:
                        {
                            // The nested parse consumes the dictionary's own end token before the
                            // finished object is pushed, keeping the outer slice count correct.
                            ubeopq dictionary = new ubeopq(this.yljchy);
                            this.vywcmr(dictionary, false);
                            this.yljcia.mgbbsz(dictionary);
                            break;
                        }
                    case ubeorx.fxpobd:
                        {
                            ubeopj array = new ubeopj(this.yljchy);
                            this.vywcmr(array, false);
                            this.yljcia.mgbbsz(array);
                            break;
                        }
                    case ubeorx.fxpofa:
                        throw new NotImplementedException();
                    default:
                        // Skips ahead to expectedType and returns without pushing the current
                        // token.
                        this.vywcms(expectedType);
                        return;
                }
            }

            // Reached only when the input ends before expectedType is seen.
            ubepcr.acokjw(ubepdf.movqyv("", 57368));
        }

        private int vywcmr()
        {
            return this.vywcmr(false);
        }

        /// <summary>
        /// Returns bytbdu for an integer token and 0 for any token that is neither an integer nor
        /// fxpoav. For fxpoav it reads a header, an integer and fxpobk, then restores bytbdt, so
        /// the caller continues from the position saved before that read.
        /// </summary>
        private int vywcmr(bool for_stream)
        {
            ubeorx ubeorx = this.yljchz.bcssuk();

            if (ubeorx == ubeorx.fxpoaw)
            {
                return this.yljchz.bytbdu;
            }

            if (ubeorx != ubeorx.fxpoav)
            {
                return 0;
            }

            // Position saved before the header read and put back at the end.
            int bytbdt = this.yljchz.bytbdt;
            this.vywcmr((ubeoqi)null);
            int result = this.vywcmr();
            this.zhf(ubeorx.fxpobk);
            this.yljchz.bytbdt = bytbdt;
            return result;
        }

        /// <summary>
        /// Reads one token and returns its text; a token other than fxpobr first has its text
        /// passed to ubepcr.acokjv.
        /// </summary>
        private string zhg()
        {
            string result;
            if (this.vywcmr(out result) != ubeorx.fxpobr)
            {
                ubepcr.acokjv(result);
            }
            return result;
        }

        /// <summary>
        /// Consumes two integers and an fxpobg token; with a null observer it only advances,
        /// otherwise both integers go to vaulxc.
        /// </summary>
        private void vywcmr(ubeoqi interfaceObserver)
        {
            int genID = this.vywcmr();
            int keyID = this.vywcmr();
            this.zhf(ubeorx.fxpobg);

            if (interfaceObserver != null)
            {
                interfaceObserver.vaulxc(genID, keyID);
            }
        }

        private ubeopx vywcmr(ubeovf objectObserver, bool for_steam)
        {
            throw new NotImplementedException("Object reference can have multiple definitions, we need to ensure the last one is used");
        }

        /// <summary>
        /// Reads a stream body: the byte count from zhk, that many bytes wrapped in a ubeopq.sxwgqn
        /// that replaces gqmqjf, then an fxpobe token and one more token.
        /// </summary>
        private void vywcmr(ubeopq dictionary)
        {
            int num = this.zhk(dictionary);
            ubeopq.sxwgqn stack = new ubeopq.sxwgqn(this.yljchz.bcssuf(num), dictionary);
            dictionary.gqmqjf = stack;
            this.zhf(ubeorx.fxpobe);
            this.zhi();
        }

        /// <summary>
        /// Returns the token type whether or not the text matched; a mismatch only sends the lexer
        /// text to ubepcr.acokjv.
        /// </summary>
        private ubeorx vywcmr(string val)
        {
            ubeorx num = this.yljchz.bcssuk();
            if (this.yljchz.bytbds != val)
            {
                ubepcr.acokjv(this.yljchz.bytbds);
            }
            return num;
        }

        /// <summary>
        /// Reads one cross-reference block into block and returns its trailer. A leading integer
        /// token hands off to the vywcmr overload taking the block, and any other token besides
        /// fxpobq returns null.
        /// </summary>
        private ubeovo vywcms(ubeouf block)
        {
            ubeorx ubeorx = this.zhi();
            if (ubeorx != ubeorx.fxpobq)
            {
                if (ubeorx == ubeorx.fxpoaw)
                {
                    return this.vywcmr(block);
                }
                return null;
            }

            while (true)
            {
                ubeorx = this.zhi();
                if (ubeorx == ubeorx.fxpoaw)
                {
                    // Each subsection starts with its first object number and entry count; for
                    // example first 5 and count 3 cover objects 5, 6 and 7.
                    int first = this.yljchz.bytbdu;
                    int count = this.vywcmr();
                    for (int num = first; num < first + count; num++)
                    {
                        // Each entry is an offset, a generation and a type token whose text
                        // decides whether the entry is added.
                        int offset = this.vywcmr();
                        int generation = this.vywcmr();
                        this.zhf(ubeorx.fxpoaq);
                        string bytbds = this.yljchz.bytbds;
                        // Object number 0 is excluded even when its entry has the matching text.
                        if (num != 0 && bytbds == ubepdf.movqyv("", 59796))
                        {
                            ubeoqj key = new ubeoqj(num, generation);
                            // An existing key is kept, so entries from sections read earlier
                            // override those from older sections reached later through /Prev in
                            // zhj.
                            if (!block.wfwsdk(key))
                            {
                                block.wfwsdk(new ubeovf(key, offset));
                            }
                        }
                    }
                }
                else if (ubeorx == ubeorx.fxpobn)
                {
                    // After the fxpobn token the trailer dictionary must follow; it is parsed into
                    // a new ubeovo, which ends the block.
                    this.zhf(ubeorx.fxpobb);
                    ubeovo ubeovo = new ubeovo(this.yljchy);
                    this.vywcmr(ubeovo, false);
                    return ubeovo;
                }
                else
                {
                    ubepcr.acokjv(this.yljchz.bytbds);
                }
            }
        }

        /// <summary>
        /// Restores a position captured by zhh, both the offset and the saved token type.
        /// </summary>
        private void vywcmr(ubeorz.fxporx pos)
        {
            this.yljchz.bytbdt = pos.ftmlse;
            this.yljchz.bytbds = pos.ftmlsf;
        }

        private ubeorz.fxporx zhh()
        {
            return new ubeorz.fxporx
            {
                ftmlse = this.yljchz.bytbdt,
                ftmlsf = this.yljchz.bytbds
            };
        }

        private ubeorx zhi()
        {
            return this.yljchz.bcssuk();
        }

        /// <summary>
        /// Same as zhi, but also hands back the lexer text of the token just read.
        /// </summary>
        private ubeorx vywcmr(out string buffer)
        {
            ubeorx result = this.yljchz.bcssuk();
            buffer = this.yljchz.bytbds;
            return result;
        }

        /// <summary>
        /// Skips forward to the start token; for any start other than fxpobl it returns start when
        /// found and fxpoez when input runs out.
        /// </summary>
        private ubeorx vywcms(ubeorx start)
        {
            ubeorx ubeorx;
            if (start == ubeorx.fxpobl)
            {
                // The fxpobl end is found by matching raw characters against a pattern string
                // instead of by reading tokens.
                return this.vywcmr(ubepdf.movqyv("", 57400), start);
            }

            do
            {
                ubeorx = this.zhi();
                if (ubeorx == start)
                {
                    return ubeorx;
                }
            }
            while (ubeorx != ubeorx.fxpoez);

            return ubeorx;
        }

        /// <summary>
        /// Matches pattern character by character and returns start after a full match, consuming
        /// one extra character; after a mismatch the counter resets and the next character is
        /// compared with the pattern's first character.
        /// </summary>
        private ubeorx vywcmr(string pattern, ubeorx start)
        {
            int length = pattern.Length;
            int num = 0;
            char c;
            // The character value ubepde.sqfaer(164) ends the scan, and fxpoez is then returned.
            while ((c = this.yljchz.bcssuf(true)) != ubepde.sqfaer(164))
            {
                if (c != pattern[num])
                {
                    num = 0;
                    continue;
                }

                if (num + 1 == length)
                {
                    this.yljchz.bcssuf(true);
                    return start;
                }
                num++;
            }
            return ubeorx.fxpoez;
        }

        /// <summary>
        /// Returns a stream dictionary's /Length as an integer. A direct ubeopv is converted at
        /// once. An indirect value is read at its referenced key, and the lexer position is
        /// restored afterwards.
        /// </summary>
        internal int zhk(ubeopq ojbStm)
        {
            if (ojbStm.gqmqjf[ubepdf.movqyv("", 57619)] != null)
            {
                throw new NotImplementedException(ubepdf.movqyv("", 63715));
            }

            ubeopx ubeopx = ojbStm.gqmqjf["/Length"];
            if (ubeopx is ubeopv)
            {
                // Direct length; no seek is needed.
                return Convert.ToInt32(ubeopx);
            }

            ubeovf obj = ubeopx as ubeovf;
            if (obj == null)
            {
                throw new InvalidOperationException("Wrong Length value");
            }

            ubeorz.fxporx pos = this.zhh();
            // Reads the referenced object; any result other than a ubeopw gives length 0.
            ubeopw ubeopw = this.vywcmr(null, obj.gqbajh, false, false) as ubeopw;
            this.vywcmr(pos);
            int value = ubeopw != null ? ubeopw.qdhffh : 0;
            // Stores the resolved length back as a direct ubeopv, so later calls on this
            // dictionary take the direct path.
            ojbStm.gqmqjf["/Length"] = new ubeopv(value);
            return value;
        }

        /// <summary>
        /// Parses a date string and returns defaultValue when parsing throws. Text without the "D:"
        /// prefix goes to DateTime.Parse with the invariant culture; "D:" text is read by fixed
        /// character positions and returned with kind Utc.
        /// </summary>
        internal static DateTime vywcmr(string date, DateTime defaultValue)
        {
            int year = 0;
            int month = 0;
            int day = 0;
            int hour = 0;
            int minute = 0;
            int second = 0;
            int offsetHours = 0;
            int offsetMinutes = 0;
            char zone = default(char);
            DateTime result = defaultValue;
            try
            {
                if (!date.StartsWith("D:"))
                {
                    result = DateTime.Parse(date, CultureInfo.InvariantCulture);
                }
                else
                {
                    // Fields are read only as far as the length allows: under 10 characters every
                    // field stays 0, 10 or more gives year (2-5), month (6-7) and day (8-9), and
                    // 16 or more adds hour, minute and second at 10-15.
                    int length = date.Length;
                    zone = (char)ubepde.sqfaer(59);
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
                            // The zone character sits at index 16, with offset hours at 17-18 and
                            // offset minutes at 20-21; index 19 is skipped.
                            if (length >= ubepde.sqfaer(71) && (zone = date[16]) != ubepde.sqfaer(59))
                            {
                                offsetHours = int.Parse(date.Substring(17, 2));
                                offsetMinutes = int.Parse(date.Substring(20, 2));
                            }
                        }
                    }
                    // Month is clamped into 1 to 12, so 0 becomes 1 and 13 becomes 12; day is not
                    // clamped, so a day of 0 throws in the constructor and defaultValue is
                    // returned.
                    month = Math.Min(Math.Max(month, 1), 12);
                    result = new DateTime(year, month, day, hour, minute, second);
                    if (zone != ubepde.sqfaer(59))
                    {
                        TimeSpan offset = new TimeSpan(offsetHours, offsetMinutes, 0);
                        // The zone character decides the sign: ubepde.sqfaer(52) adds the offset
                        // and any other non-default zone subtracts it; a throw from Add or
                        // Subtract leaves the unadjusted value without the Utc kind.
                        if (zone == ubepde.sqfaer(52))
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
            }
            catch (Exception)
            {
            }
            return result;
        }

        /// <summary>
        /// Looks up objKey in qaxsvk, loads its container through the main reader when gqbajh is
        /// still null, and returns the entry that ubeovd.smaelq gives for offset; an unknown key
        /// throws NotImplementedException.
        /// </summary>
        internal ubeovf vywcmr(ubeoqj objKey, int offset)
        {
            ubeovf value;
            if (!this.yljchy.efruxd.qaxsvk.TryGetValue(objKey, out value))
            {
                throw new NotImplementedException("Invalid object key");
            }

            if (value.gqbajh == null)
            {
                try
                {
                    value.gqbajh = new ubeovd((ubeopq)this.vywcmr(null, value.gqbajh, false, false));
                }
                catch (Exception)
                {
                    throw;
                }
            }

            ubeovd ubeovd = value.gqbajh as ubeovd;
            if (ubeovd == null)
            {
                // A gqbajh that already holds a plain dictionary is wrapped in a new ubeovd on
                // each call.
                ubeovd = new ubeovd((ubeopq)value.gqbajh);
            }

            return ubeovd.smaelq(offset);
        }

        /// <summary>
        /// Seeks to ojbOffset and reads with expect_type set, so no header is consumed before the
        /// value, and returns the resulting object's xtgaan.
        /// </summary>
        internal ubeovf vywcmr(int ojbNum, int ojbOffset)
        {
            ubeoqj key = new ubeoqj(ojbNum);
            this.yljchz.bytbdt = ojbOffset;
            return this.vywcmr(null, key, false, true).xtgaan;
        }

        /// <summary>
        /// Collects buffer entries up to the fxpobl end token and assigns them to dictionary in
        /// key-value pairs.
        /// </summary>
        internal ubeopq vywcmr(ubeopq dictionary, bool for_stream)
        {
            if (dictionary == null)
            {
                dictionary = new ubeopq(this.yljchy);
            }

            // The count before the scan marks where this dictionary's entries begin in yljcia.
            int num = this.yljcia.gyabcw;
            this.vywcmr(ubeorx.fxpobl);
            int num2 = this.yljcia.gyabcw - num;
            ubeopx[] array = this.yljcia.mgbbsz(num, num2);
            this.yljcia.zhr(num2);

            int num3 = 0;
            while (num3 < num2)
            {
                // ElementAtOrDefault gives null past the end, so with an odd count the trailing
                // key is dropped.
                ubeopx ubeop = array.ElementAtOrDefault(num3);
                ubeopx ubeop2 = array.ElementAtOrDefault(num3 + 1);

                // Only pairs whose first item is a ubeoqa and whose second is non-null are stored;
                // other pairs are skipped, but the index still advances by two.
                if (ubeop is ubeoqa && ubeop2 != null)
                {
                    string key = ubeop.ToString();
                    ubeovf reference = ubeop2 as ubeovf;
                    if (for_stream && reference != null)
                    {
                        ubeop2 = this.vywcmr(reference, true);
                    }

                    // A repeated key overwrites the earlier value, so the last occurrence wins.
                    dictionary.gqmqjf[key] = ubeop2;
                }
                num3 += 2;
            }
            return dictionary;
        }

        /// <summary>
        /// Loads the container for key the same way as the offset overload, then passes the
        /// document's table efruxd to its smaelq; an unknown key throws NotImplementedException.
        /// </summary>
        internal void vywcmr(ubeoqj key)
        {
            ubeovf value;
            if (!this.yljchy.efruxd.qaxsvk.TryGetValue(key, out value))
            {
                throw new NotImplementedException("Invalid object key");
            }

            if (value.gqbajh == null)
            {
                try
                {
                    value.gqbajh = new ubeovd((ubeopq)this.vywcmr(null, value.gqbajh, false, false));
                }
                catch (Exception)
                {
                    throw;
                }
            }

            ubeovd value2 = value.gqbajh as ubeovd;
            if (value2 == null)
            {
                value2 = new ubeovd((ubeopq)value.gqbajh);
            }

            value2.smaelq(this.yljchy.efruxd);
        }

        /// <summary>
        /// Reads size integer pairs and adds startOffset to the second of each; with startOffset
        /// 100, input "5 0 6 20" gives [5,100] and [6,120].
        /// </summary>
        internal int[][] zhl(int size, int startOffset)
        {
            int[][] array = new int[size][];
            for (int i = 0; i < size; i++)
            {
                int num = this.vywcmr();
                int num2 = this.vywcmr() + startOffset;
                array[i] = new int[2]
                {
                    num,
                    num2
                };
            }
            return array;
        }

        /// <summary>
        /// Finds startxref by searching a tail window first and the whole input second, seeks to
        /// the offset after it, and reads cross-reference blocks along /Prev until that value is 0.
        /// yljchz.bytbds supplies the length.
        /// </summary>
        internal ubeovo zhj()
        {
            int length = this.yljchz.bytbds;
            int num;
            if (length >= ubepde.sqfaer(1918))
            {
                // Inputs of at least ubepde.sqfaer(1918) search a window starting
                // ubepde.sqfaer(1919) before the end; shorter inputs use the smaller window given
                // by ubepde.sqfaer(93) and (92).
                num = this.yljchz.bcssuf(length - ubepde.sqfaer(1919), ubepde.sqfaer(1918)).LastIndexOf("startxref", StringComparison.Ordinal);
                this.yljchz.bytbdt = length - ubepde.sqfaer(1919) + num;
            }
            else
            {
                num = this.yljchz.bcssuf(length - ubepde.sqfaer(93), ubepde.sqfaer(92)).LastIndexOf("startxref", StringComparison.Ordinal);
                this.yljchz.bytbdt = length - ubepde.sqfaer(93) + num;
            }
            // A miss in the tail window falls back to a search over the whole input, and a second
            // miss throws.
            if (num == -1)
            {
                num = this.yljchz.bcssuf(0, length).LastIndexOf("startxref", StringComparison.Ordinal);
                this.yljchz.bytbdt = num;
            }
            if (num == -1)
            {
                throw new Exception(ubepdf.movqyv("", 58425));
            }
            this.zhf(ubeorx.fxpobi);
            // The integer after the startxref token is the offset of the newest cross-reference
            // block.
            this.yljchz.bytbdt = this.vywcmr();

            while (true)
            {
                ubeovo ubeovo = this.vywcms(this.yljchy.efruxd);
                if (this.yljchy.efruxj == null)
                {
                    // Only the first trailer read, the newest one, is kept in efruxj.
                    this.yljchy.efruxj = ubeovo;
                }
                // A null trailer or a missing or zero /Prev ends the walk.
                int position = ubeovo != null ? ubeovo.gqmqjf.zfq("/Prev") : 0;
                if (position == 0)
                {
                    return this.yljchy.efruxj;
                }
                this.yljchz.bytbdt = position;
            }
        }

        /// <summary>
        /// Seeks to the recorded offset for key and returns it; a negative offset leaves the
        /// position unchanged and returns it, which the main reader treats as nothing to read.
        /// </summary>
        public int zhm(ubeoqj key)
        {
            int bytbdt = this.yljchy.efruxd[key].gqbajj;
            if (bytbdt < 0)
            {
                return this.yljchz.bytbdt;
            }
            this.yljchz.bytbdt = bytbdt;
            return bytbdt;
        }

        /// <summary>
        /// Collects buffer entries up to the fxpobc end token into the array's bksxhq, in order;
        /// with for_stream set, references go through vywcmr(ubeovf, bool).
        /// </summary>
        public ubeopj vywcmr(ubeopj array, bool for_stream)
        {
            if (array == null)
            {
                array = new ubeopj(this.yljchy);
            }

            int num = this.yljcia.gyabcw;
            this.vywcmr(ubeorx.fxpobc);
            int num2 = this.yljcia.gyabcw - num;
            ubeopx[] array2 = this.yljcia.mgbbsz(num, num2);
            this.yljcia.zhr(num2);

            int num3 = 0;
            while (num3 < num2)
            {
                ubeopx ubeop = array2[num3];
                ubeovf reference = ubeop as ubeovf;
                if (for_stream && reference != null)
                {
                    ubeop = this.vywcmr(reference, true);
                }
                array.bksxhq.Add(ubeop);
                num3++;
            }
            return array;
        }

        /// <summary>
        /// convert lexer tokens into the document object model
        /// </summary>
        /// <param name="document">dom document</param>
        /// <param name="defaultKey">key of the object to read</param>
        public static ubeoqi vywcmr(ubeopr document, ubeoqj defaultKey)
        {
            // A null document is rejected before a reader is built over its lexer.
            if (document == null)
            {
                throw new ArgumentNullException("Document can not be null");
            }

            return new ubeorz(document).vywcmr(null, defaultKey, false, false);
        }

        /// <summary>
        /// Builds the object for defaultKey. Without expect_type it seeks to the recorded offset,
        /// consumes the two-integer header and fxpobg, and requires fxpobk after the value. With
        /// expect_type the value is read at the current position. Arrays and dictionaries get the
        /// key's numbers through vaulxc, and a dictionary may be followed by a stream body.
        /// </summary>
        public ubeoqi vywcmr(ubeoqi interfaceObserver, ubeoqj defaultKey, bool for_stream, bool expect_type)
        {
            int bytbdt = defaultKey.hqgwfw;
            int num = defaultKey.hqgwfv;
            ubeorx ubeorx;
            if (!expect_type)
            {
                // zhm returns the current position when the key has no usable offset, and the
                // method then returns null without reading.
                if (this.zhm(defaultKey) == this.yljchz.bytbdt)
                {
                    return null;
                }

                this.vywcmr();
                this.vywcmr();
                this.zhf(ubeorx.fxpobg);
            }

            ubeorx = this.zhi();
            switch (ubeorx)
            {
                case ubeorx.fxpobd:
                    {
                        if (interfaceObserver == null)
                        {
                            interfaceObserver = new ubeopj(this.yljchy);
                        }

                        interfaceObserver = this.vywcmr((ubeopj)interfaceObserver, for_stream);
                        interfaceObserver.vaulxc(bytbdt, num);
                        break;
                    }
                case ubeorx.fxpobb:
                    {
                        if (interfaceObserver == null)
                        {
                            interfaceObserver = new ubeopq(this.yljchy);
                        }

                        interfaceObserver = this.vywcmr((ubeopq)interfaceObserver, for_stream);
                        interfaceObserver.vaulxc(bytbdt, num);
                        break;
                    }
                case ubeorx.fxpoaa:
                    {
                        interfaceObserver = new ubeoqe(this.yljchy);
                        interfaceObserver.vaulxc(bytbdt, num);
                        if (!expect_type)
                        {
                            this.zhf(ubeorx.fxpobk);
                        }

                        return interfaceObserver;
                    }
                // An fxpobk straight after the header yields an empty ubeoqe, with no further
                // token consumed.
                case ubeorx.fxpobk:
                    {
                        interfaceObserver = new ubeoqe(this.yljchy);
                        interfaceObserver.vaulxc(bytbdt, num);
                        return interfaceObserver;
                    }
                case ubeorx.fxpovy:
                case ubeorx.fxpoaq:
                    {
                        // Both token types build a ubeopl whose value is true only when the token
                        // text equals "True", ignoring case.
                        interfaceObserver = new ubeopl(this.yljchy, string.Compare(this.yljchz.bytbds, bool.TrueString, StringComparison.OrdinalIgnoreCase) == 0);
                        interfaceObserver.vaulxc(bytbdt, num);
                        if (!expect_type)
                        {
                            this.zhf(ubeorx.fxpobk);
                        }

                        return interfaceObserver;
                    }

                case ubeorx.fxpoaw:
                    interfaceObserver = new ubeopw(this.yljchy, this.yljchz.bytbdu);
                    interfaceObserver.vaulxc(bytbdt, num);
                    if (!expect_type)
                    {
                        this.zhf(ubeorx.fxpobk);
                    }

                    return interfaceObserver;

                case ubeorx.fxpoad:
                    interfaceObserver = new ubeoqw(this.yljchy, this.yljchz.bytbds);
                    interfaceObserver.vaulxc(bytbdt, num);
                    if (!expect_type)
                    {
                        this.zhf(ubeorx.fxpobk);
                    }

                    return interfaceObserver;
                case ubeorx.fxpoaf:
                    interfaceObserver = new ubeoqp(this.yljchy, this.yljchz.bytbds);
                    interfaceObserver.vaulxc(bytbdt, num);
                    if (!expect_type)
                    {
                        this.zhf(ubeorx.fxpobk);
                    }

                    return interfaceObserver;
                case ubeorx.fxpoax:
                case ubeorx.fxpoar:
                case ubeorx.fxpotf:
                case ubeorx.fxpotg:
                    interfaceObserver = new ubeoqu(this.yljchy, this.yljchz.bytbds);
                    interfaceObserver.vaulxc(bytbdt, num);
                    if (!expect_type)
                    {
                        this.zhf(ubeorx.fxpobk);
                    }

                    return interfaceObserver;
                case ubeorx.fxpoap:
                    interfaceObserver = new ubeoqb(this.yljchy, this.yljchz.bytbds);
                    interfaceObserver.vaulxc(bytbdt, num);
                    if (!expect_type)
                    {
                        this.zhf(ubeorx.fxpobk);
                    }

                    return interfaceObserver;
                default:
                    // Unlisted token types send their text to ubepcr.acokjv and fall through to
                    // the trailing check.
                    ubepcr.acokjv(this.yljchz.bytbds);
                    break;
            }

            ubeorx = this.zhi();
            // An fxpofa token after a dictionary starts a stream body, which is read into gqmqjf.
            if (ubeorx == ubeorx.fxpofa)
            {
                ubeopq dictionary = (ubeopq)interfaceObserver;

                if (dictionary.gqmqjf.ContainsKey("/Length"))
                {
                    // When the /Length text equals "H2N3" and this object is not efruxm, null is
                    // returned without reading the body.
                    if (dictionary.gqmqjf.vscicw("/Length") == "H2N3"
                        && !object.ReferenceEquals(interfaceObserver.xtgaan, this.yljchy.efruxm))
                    {
                        return null;
                    }
                }

                int num3 = this.zhk(dictionary);
                // A length larger than yljchz.bytbds returns null instead of reading past it.
                if (num3 > this.yljchz.bytbds)
                {
                    return null;
                }

                ubeopq.sxwgqn stack = new ubeopq.sxwgqn(this.yljchz.bcssuf(num3), dictionary);
                dictionary.gqmqjf = stack;
                // A stream with no bytes returns at once, without expecting the fxpobe token.
                if (stack.eoduoy <= 0)
                {
                    return interfaceObserver;
                }

                this.zhf(ubeorx.fxpobe);
                ubeorx = this.zhi();
            }

            // Without expect_type the object must close with fxpobk; anything else sends a message
            // built from the lexer data to ubepcr.acokjw.
            if (!expect_type && ubeorx != ubeorx.fxpobk)
            {
                ubepcr.acokjw(ubeonp.krlsii(this.yljchz.bytbds));
            }

            return interfaceObserver;
        }

        /// <summary>
        /// Uses its argument as a position: seeks there and reads two integers into a ubeoqj.
        /// </summary>
        public ubeoqj vywcmr(int objectNumber)
        {
            this.yljchz.bytbdt = objectNumber;
            int number = this.vywcmr();
            int generation = this.vywcmr();
            return new ubeoqj(number, generation);
        }

        /// <summary>
        /// Exposes the lexer's current bytbds value.
        /// </summary>
        public ubeorx xjiijw => this.yljchz.bytbds;

        /// <summary>
        /// Saved lexer state: ftmlse is the offset bytbdt and ftmlsf is the token type from bytbds.
        /// </summary>
        private class fxporx
        {
            public int ftmlse;
            public ubeorx ftmlsf;
        }
    }
}
