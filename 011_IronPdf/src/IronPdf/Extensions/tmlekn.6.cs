/*
 * Scans and copies character data held in a shared buffer. budvip carries that state: euftcg is
 * the array, euftch the current position, euftci the end of the data, and euftcv, euftcz flags.
 * Each async method reads from euftch and calls xltwdq to get more data when it runs out, then
 * re-reads the array and position. xltvwz walks ahead to a terminator while tracking quote,
 * comment and raw-section state. xltvxh copies a run of characters to a writer, and xltvza and
 * xltvzb retry the xltwaj and xltwal scans until each gets an answer.
 */
using System;
using System.Threading.Tasks;

namespace IronPdf.Extensions
{
    sealed partial class tmlekn : tmleki, tmleil, tmleim
    {
        /// <summary>
        /// Scans from euftch until it finds terminator outside a quoted run, then stores the
        /// position just past it in euftch. The local flags and quoteChar hold scan state across
        /// refills, because only the buffer and index are reloaded after xltwdq. State only changes
        /// when trackState is set. Calls to xltwaw after each stepped index keep that helper in
        /// step with the scan.
        /// </summary>
        public override async Task xltvwz(char terminator, bool trackState)
            {
                bool inQuotes = tmless.cilcdv(0) != 0;
                bool inRawSection = tmless.cilcdv(0) != 0;
                bool inComment = tmless.cilcdv(0) != 0;
                // quoteChar remembers which character opened the current quoted run, so only the
                // same character closes it.
                char quoteChar = (char)tmless.cilcdv(41);
                char[] buffer = this.budvip.euftcg;
                int index = this.budvip.euftch;
                for (;;
                    )
                {
                    char ch;
                    // The fast loop steps over characters that budvhn.pxlhuq accepts, but stops at
                    // the terminator and at the two looked-up characters that need the slower
                    // branches below.
                    while (this.budvhn.pxlhuq(ch = buffer[index]) && ch != terminator &&
                        ch != tmless.cilcdv(96) && ch != tmless.cilcdv(110))
                        index += tmless.cilcdv(2);
                    // A terminator inside quotes does not end the scan; it falls through to the
                    // classification below.
                    if (ch == terminator && !inQuotes)
                    {
                        this.budvip.euftch = index + tmless.cilcdv(2);
                        return;
                    }
                    // The position is saved before any branch can await a refill, so unscanned
                    // characters are kept when the buffer is refilled.
                    this.budvip.euftch = index;
                    bool isQuote = false;
                    bool skip = false;
                    bool other = false;
                    // Each character ends up in at most one of isQuote, skip or other, or it jumps
                    // straight to continue after moving index. If no flag is set, control falls to
                    // the refill at the bottom.
                    if (ch <= tmless.cilcdv(92))
                    {
                        int offset = ch - tmless.cilcdv(32);
                        if (offset == 0)
                            skip = true;
                        else if (offset == 1)
                        {
                            index += tmless.cilcdv(2);
                            this.xltwaw(index);
                            continue;
                        }
                        else if (offset == 4)
                        {
                            // Peeks one slot ahead. The check below allows that read only when
                            // more data is buffered or euftcv is set; otherwise the refill runs
                            // first.
                            if (buffer[index + tmless.cilcdv(2)] == tmless.cilcdv(16))
                            {
                                index += tmless.cilcdv(4);
                                this.xltwaw(index);
                                continue;
                            }
                            if (index + tmless.cilcdv(2) < this.budvip.euftci || this.budvip.euftcv)
                            {
                                index += tmless.cilcdv(2);
                                this.xltwaw(index);
                                continue;
                            }
                        }
                        else if (offset == 2 || offset == 3)
                            other = true;
                        else if (ch == tmless.cilcdv(41))
                            isQuote = true;
                        else if (ch == tmless.cilcdv(92))
                            skip = true;
                        else
                            other = true;
                    }
                    else if (ch <= tmless.cilcdv(96))
                    {
                        if (ch == tmless.cilcdv(40))
                            isQuote = true;
                        else if (ch == tmless.cilcdv(96))
                        {
                            // Inside a raw section, the two-slot look-ahead needs that much
                            // buffered data (or euftcv). Without it, the character is left
                            // unscanned so the refill can supply the rest.
                            if (!inRawSection || index + tmless.cilcdv(4) < this.budvip.euftci ||
                                this.budvip.euftcv)
                            {
                                if (inRawSection && buffer[index + tmless.cilcdv(2)] == tmless.cilcdv(96) &&
                                    buffer[index + tmless.cilcdv(4)] == tmless.cilcdv(109))
                                {
                                    inRawSection = tmless.cilcdv(0) != 0;
                                    index += tmless.cilcdv(4);
                                    continue;
                                }
                                skip = true;
                            }
                        }
                        else
                            other = true;
                    }
                    else
                    {
                        int offset = ch - tmless.cilcdv(63);
                        if (offset == 0)
                        {
                            if (buffer[index + tmless.cilcdv(2)] == tmless.cilcdv(110))
                            {
                                // A comment only opens when state is tracked and the scan is in
                                // neither quotes nor a raw section. Otherwise the pair is treated
                                // as ordinary text.
                                if (trackState && !inQuotes && !inRawSection)
                                {
                                    inComment = tmless.cilcdv(2) != 0;
                                    index += tmless.cilcdv(4);
                                    continue;
                                }
                                skip = true;
                            }
                            else if (buffer[index + tmless.cilcdv(2)] == tmless.cilcdv(47))
                            {
                                // The raw-section opener is matched across several slots, so it is
                                // only tested when enough data is buffered or euftcv is set.
                                if (index + tmless.cilcdv(5) < this.budvip.euftci || this.budvip.euftcv)
                                {
                                    if (buffer[index + tmless.cilcdv(4)] == tmless.cilcdv(96) &&
                                        buffer[index + tmless.cilcdv(5)] == tmless.cilcdv(96) &&
                                        trackState && !inQuotes && !inComment)
                                    {
                                        inRawSection = tmless.cilcdv(2) != 0;
                                        index += tmless.cilcdv(1);
                                        continue;
                                    }
                                    skip = true;
                                }
                            }
                            else if (index + tmless.cilcdv(2) < this.budvip.euftci || this.budvip.euftcv)
                                skip = true;
                        }
                        else if (offset == 3)
                        {
                            // Outside a comment, this character is skipped at once. Inside one,
                            // the look-ahead that may close the comment waits for buffered data.
                            if (!inComment || index + tmless.cilcdv(2) < this.budvip.euftci ||
                                this.budvip.euftcv)
                            {
                                if (inComment && buffer[index + tmless.cilcdv(2)] == tmless.cilcdv(109))
                                    inComment = tmless.cilcdv(0) != 0;
                                skip = true;
                            }
                        }
                        else if (offset == 2)
                            skip = true;
                        else if (offset == 1)
                            other = true;
                        else if (ch == tmless.cilcdv(137))
                            skip = true;
                        else
                            other = true;
                    }
                    if (isQuote)
                    {
                        // A quote character of a different kind inside a quoted run is stepped
                        // over without changing state.
                        if (inQuotes)
                        {
                            if (quoteChar == ch)
                                inQuotes = tmless.cilcdv(0) != 0;
                        }
                        else if (trackState && !inRawSection && !inComment)
                        {
                            inQuotes = tmless.cilcdv(2) != 0;
                            quoteChar = ch;
                        }
                        index += tmless.cilcdv(2);
                        continue;
                    }
                    if (skip)
                    {
                        index += tmless.cilcdv(2);
                        continue;
                    }
                    // Before a refill, a character classed as other is checked with tmleir.pxlhux
                    // and, when paired, with pxlhuy on the next one. When they fail, xltvxy gets
                    // the array, the end and the offending index.
                    if (other && index != this.budvip.euftci)
                    {
                        char next = buffer[index];
                        if (!tmleir.pxlhux(next))
                            this.xltvxy(buffer, this.budvip.euftci, index);
                        else if (index + tmless.cilcdv(2) != this.budvip.euftci)
                        {
                            index += tmless.cilcdv(2);
                            if (tmleir.pxlhuy(buffer[index]))
                            {
                                index += tmless.cilcdv(2);
                                continue;
                            }
                            this.xltvxy(buffer, this.budvip.euftci, index);
                        }
                    }
                    // xltwdq returns how many characters it added; zero means no more data came
                    // in.
                    int read = await this.xltwdq().ConfigureAwait(tmless.cilcdv(0) != 0);
                    if (read == 0)
                    {
                        // With no new data, tmleia.fqxoed goes to xltvxm unless characters remain
                        // at euftch and the first of them matches the looked-up value.
                        if (this.budvip.euftci - this.budvip.euftch <= tmless.cilcdv(0) ||
                            this.budvip.euftcg[this.budvip.euftch] != tmless.cilcdv(73))
                            this.xltvxm(
                                tmleia.
                                fqxoed);
                    }
                    // Both are re-read, so the scan carries on from whatever array and position
                    // the refill leaves.
                    buffer = this.budvip.euftcg;
                    index = this.budvip.euftch;
                }
            }

        /// <summary>
        /// Copies characters from euftch onward to writer in runs with jxssdz and returns the total
        /// count. A null writer still advances euftch in the stop and buffer-end paths and adds to
        /// the count there. For example, with euftch 10 and a stop at index 14, jxssdz gets
        /// (buffer, 10, 4), written grows by 4 and euftch becomes 14.
        /// </summary>
        public override async tmldap<int> xltvxh(dynamic writer)
            {
                int index = this.budvip.euftch;
                int written = tmless.cilcdv(0);
                char[] buffer = this.budvip.euftcg;
                for (;;
                    )
                {
                    char ch = buffer[index];
                    int offset = ch - tmless.cilcdv(32);
                    if (ch == tmless.cilcdv(37) || offset == 0)
                    {
                        index += tmless.cilcdv(2);
                        continue;
                    }
                    if (offset == 1)
                    {
                        index += tmless.cilcdv(2);
                        this.xltwaw(index);
                        continue;
                    }
                    // At this paired sequence, the run before it is flushed and euftch moves past
                    // its first character, so that character is left out of the next run. When
                    // euftcz is set, nothing is flushed and euftch stays put.
                    if (offset == 4)
                    {
                        if (buffer[index + tmless.cilcdv(2)] == tmless.cilcdv(16))
                        {
                            int count = index - this.budvip.euftch;
                            if (writer != null && !this.budvip.euftcz)
                            {
                                if (count > tmless.cilcdv(0))
                                {
                                    writer.jxssdz(buffer, this.budvip.euftch, count);
                                    written += count;
                                }
                                this.budvip.euftch = index + tmless.cilcdv(2);
                            }
                            index += tmless.cilcdv(4);
                            this.xltwaw(index);
                            continue;
                        }
                        if (index + tmless.cilcdv(2) < this.budvip.euftci || this.budvip.euftcv)
                        {
                            // A lone character of this kind is overwritten in place with the
                            // looked-up value unless euftcz is set, so the next flushed run
                            // carries the replacement.
                            if (!this.budvip.euftcz)
                                buffer[index] = (char)tmless.cilcdv(16);
                            index += tmless.cilcdv(2);
                            this.xltwaw(index);
                            continue;
                        }
                    }
                    else if (index != this.budvip.euftci)
                    {
                        int count = index - this.budvip.euftch;
                        if (count > tmless.cilcdv(0))
                        {
                            if (writer != null)
                                writer.jxssdz(this.budvip.euftcg, this.budvip.euftch, count);
                            this.budvip.euftch = index;
                            written += count;
                        }
                        return written;
                    }
                    // At the end of the buffered data, the pending run is flushed before the
                    // refill, so it does not have to be kept across it.
                    int pending = index - this.budvip.euftch;
                    if (pending > tmless.cilcdv(0))
                    {
                        if (writer != null)
                            writer.jxssdz(this.budvip.euftcg, this.budvip.euftch, pending);
                        this.budvip.euftch = index;
                        written += pending;
                    }
                    int read = await this.xltwdq().ConfigureAwait(tmless.cilcdv(0) != 0);
                    if (read == 0)
                    {
                        // With no new data, an empty remainder ends the copy normally. A non-empty
                        // one that does not start with the looked-up value sends tmleia.fqxoed to
                        // xltvxm.
                        if (this.budvip.euftci - this.budvip.euftch == 0)
                            return written;
                        if (this.budvip.euftcg[this.budvip.euftch] != tmless.cilcdv(73))
                            this.xltvxm(
                                tmleia.
                                fqxoed);
                    }
                    index = this.budvip.euftch;
                    buffer = this.budvip.euftcg;
                }
            }

        /// <summary>
        /// Calls xltwaj on the data from euftch until its result is no longer the looked-up
        /// sentinel, refilling between tries. An empty refill sends tmleia.fqxoec to xltvxm. When
        /// advance is set, euftch moves to end minus consumed; for example, end 20 with consumed 3
        /// leaves euftch at 17. Returns the kind found and end as a pair.
        /// </summary>
        public override async tmldap<tmlehw<tmlekn.obulnx, int>> xltvza(bool advance, bool flag)
            {
                int end;
                int consumed;
                tmlekn.obulnx kind;
                while ((end = this.xltwaj(this.budvip.euftch, advance, flag, out consumed,
                    out kind)) == tmless.cilcdv(29))
                {
                    int read = await this.xltwdq().ConfigureAwait(tmless.cilcdv(0) != 0);
                    if (read == 0)
                        this.xltvxm(
                            tmleia.
                            fqxoec);
                }
                if (advance)
                    this.budvip.euftch = end - consumed;
                return new tmlehw<tmlekn.obulnx, int>(kind, end);
            }

        /// <summary>
        /// Works like xltvza but with xltwal, and it reports failure as -1 instead of calling
        /// xltvxm: both an empty refill and an end of -1 return -1 without moving euftch. On
        /// success with advance set, euftch is placed one looked-up step before end.
        /// </summary>
        public override async tmldap<int> xltvzb(bool advance, bool flag)
            {
                int end;
                while ((end = this.xltwal(this.budvip.euftch, advance, flag)) == tmless.cilcdv(29))
                {
                    int read = await this.xltwdq().ConfigureAwait(tmless.cilcdv(0) != 0);
                    if (read == 0)
                        return -1;
                }
                if (end == -1)
                {
                    return -1;
                }
                if (advance)
                    this.budvip.euftch = end - tmless.cilcdv(2);
                return end;
            }
    }
}
