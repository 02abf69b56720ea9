/*
 * Scans a character buffer held in budvip, where euftch is the read position and euftci is the end
 * of the data read so far, and returns chunks as start, end and done-flag triples.
 * EmitContentAsync keeps calling xltwfq until a chunk carries the done flag, and either reports
 * the text to budvij or just reads past it. xltwab refills the buffer until enough characters are
 * present, checks a fixed string at euftch, moves euftch past it, and then awaits xltwfv and
 * xltwfs in that order. xltwbw walks the buffer to the end of a block and moves characters
 * together with xltvyr so that each returned range has no gaps.
 */
using System;
using System.Threading.Tasks;
using tmleho;
using tmlekg;

namespace IronPdf.Extensions
{
    internal sealed partial class tmlekn : tmleki, tmleil, tmleim
    {
        private async Task EmitContentAsync(EncodingFamily etype)
        {
            // In each token, gokjkn is the start offset in budvip.euftcg, gokjko is the end
            // offset, so their difference is the length, and gokjkp says whether the block is
            // finished.
            tmlehx<int, int, bool> token;
            if (budvkj == 0)
            {
                // dewhmn is called before any chunk is read, so it comes before both dewhmq and
                // dewhmp.
                budvij.dewhmn(budvip.ijdffg, budvip.ijdffh);
                token = await xltwfq(etype).ConfigureAwait(tmless.cilcdv(0) != 0);
                // If the first chunk is already the whole block, it goes straight from the buffer
                // to dewhmq as an offset and length, and budvkf is not used.
                if (token.gokjkp)
                {
                    budvij.dewhmq(etype, budvip.euftcg, token.gokjkn, token.gokjko - token.gokjkn);
                    return;
                }
                // Chunks that are not finished are appended to budvkf in the order they arrive.
                do
                {
                    budvkf.jxssdz(budvip.euftcg, token.gokjkn, token.gokjko - token.gokjkn);
                    token = await xltwfq(etype).ConfigureAwait(tmless.cilcdv(0) != 0);
                }
                while (!token.gokjkp);
                // The final chunk, the one that carried the done flag, is appended too before the
                // joined text goes to dewhmp.
                budvkf.jxssdz(budvip.euftcg, token.gokjkn, token.gokjko - token.gokjkn);
                budvij.dewhmp(etype, budvkf.ToString());
                // budvkf.dicitz is set back after its text is taken, before the next block.
                budvkf.dicitz = tmless.cilcdv(0);
            }
            else
            {
                // When budvkj is nonzero, the chunks are still read until one is finished, so
                // euftch ends past the block, but nothing is reported.
                do
                {
                    token = await xltwfq(etype).ConfigureAwait(tmless.cilcdv(0) != 0);
                }
                while (!token.gokjkp);
            }
        }

        private async Task<bool> xltwab()
        {
            // This step runs only while budvhl is zero, and budvjo picks which of two tmleia
            // values goes to xltvxv.
            if (budvhl == 0)
            {
                if (!budvjo)
                    xltvxv(tmleia.fqxogg);
                else
                    xltvxv(tmleia.fqxogf);
            }

            // If there are not enough characters for the signature, read some more
            while (budvip.euftci - budvip.euftch < tmless.cilcdv(7))
            {
                // A result of zero from xltwdq means no more data could be read, and that is
                // reported through xltvxo.
                if (await xltwdq().ConfigureAwait(tmless.cilcdv(0) != 0) == 0)
                    xltvxo(tmleia.fqxoec, tmlesr.cilcds(734261));
            }

            // On a mismatch, xltwbq is given one of two strings, and which one depends on budvkg.
            if (!tmleiu.rxhgty(budvip.euftcg, budvip.euftch, tmless.cilcdv(34), tmlesr.cilcds(734261)))
            {
                var alternate = tmless.cilcdv(0) != 0;
                if (budvkg || alternate)
                    xltwbq(tmlesr.cilcds(734269));
                else
                    xltwbq(tmlesr.cilcds(734261));
            }
            // The character right after the compared text is tested with pxlhui, and if the test
            // fails its position goes to xltwbv.
            if (!budvhn.pxlhui(budvip.euftcg[budvip.euftch + tmless.cilcdv(34)]))
                xltwbv(budvip.euftch + tmless.cilcdv(34));
            if (budvkg)
                xltvxl(budvip.euftch - tmless.cilcdv(4), tmleia.fqxogd);
            // euftch moves on by the same count that the refill loop required to be buffered.
            budvip.euftch += tmless.cilcdv(7);

            await xltwfv(null).ConfigureAwait(tmless.cilcdv(0) != 0);
            await xltwfs().ConfigureAwait(tmless.cilcdv(0) != 0);
            return tmless.cilcdv(0) != 0;
        }

        private async Task<tmlehx<int, int, bool>> xltwbw(EncodingFamily etype)
        {
            int start;
            int checkCount;

            if (budvip.euftci - budvip.euftch < tmless.cilcdv(5))
            {
                if (await xltwdq().ConfigureAwait(tmless.cilcdv(0) != 0) == 0)
                    xltvxo(tmleia.fqxoec, etype == EncodingFamily.javhjj ? tmlesr.cilcds(734221) : tmlesr.cilcds(734215));
            }

            int end = budvip.euftch;
            char[] buffer = budvip.euftcg;
            int shift = tmless.cilcdv(0);
            // shift counts how far later characters must move back, and qIndex marks where the gap
            // starts, so that characters cut out of the middle leave a contiguous range for the
            // caller.
            int qIndex = -1;
            // endGoal is the character that marks the end of a block.
            char endGoal = (char)(etype == EncodingFamily.javhjj ? tmless.cilcdv(96) : tmless.cilcdv(137));
            bool reachedEnd = false;

            while (true)
            {
                char current = buffer[end];
                if (budvhn.pxlhup(current) && current != endGoal)
                {
                    end += tmless.cilcdv(2);
                    continue;
                }

                // Two endGoal characters followed by one more character end the block. Any pending
                // shift is applied, euftch moves past the terminator, and the done flag is set.
                if (buffer[end] == endGoal)
                {
                    if (buffer[end + tmless.cilcdv(2)] == endGoal)
                    {
                        if (buffer[end + tmless.cilcdv(4)] == tmless.cilcdv(109))
                        {
                            if (shift > tmless.cilcdv(0))
                            {
                                xltvyr(qIndex + shift, qIndex, end - qIndex - shift);
                                checkCount = end - shift;
                            }
                            else
                                checkCount = end;
                            start = budvip.euftch;
                            budvip.euftch = end + tmless.cilcdv(5);
                            return new tmlehx<int, int, bool>(start, checkCount, tmless.cilcdv(2) != 0);
                        }

                        // to handle end-of-buffer state
                        if (end + tmless.cilcdv(4) == budvip.euftci)
                        {
                            reachedEnd = true;
                            break;
                        }
                        if (etype == EncodingFamily.javhjj)
                            xltvxl(end, tmleia.fqxoid);
                    }
                    // to handle end-of-buffer state
                    else if (end + tmless.cilcdv(2) == budvip.euftci)
                    {
                        reachedEnd = true;
                        break;
                    }
                    end += tmless.cilcdv(2);
                    continue;
                }

                char c = buffer[end];
                int offset = c - tmless.cilcdv(32);
                bool inLowRange = c <= tmless.cilcdv(92);

                // Cases are picked by offset from a base value. Both branches below advance end
                // and then call xltwaw with the new position.
                if (inLowRange && offset == 1)
                {
                    end += tmless.cilcdv(2);
                    xltwaw(end);
                    continue;
                }

                if (inLowRange && offset == 4)
                {
                    // For a pair, when euftcz is false and budvkj is zero, the first character is
                    // removed. At the very start this just advances euftch; otherwise the gap
                    // grows and the text between gaps is moved back.
                    if (buffer[end + tmless.cilcdv(2)] == tmless.cilcdv(16))
                    {
                        if (!budvip.euftcz && budvkj == 0)
                        {
                            if (end - budvip.euftch > tmless.cilcdv(0))
                            {
                                if (shift == 0)
                                {
                                    shift = tmless.cilcdv(2);
                                    qIndex = end;
                                }
                                else
                                {
                                    xltvyr(qIndex + shift, qIndex, end - qIndex - shift);
                                    qIndex = end - shift;
                                    shift += tmless.cilcdv(2);
                                }
                            }
                            else
                            {
                                budvip.euftch += tmless.cilcdv(2);
                            }
                        }
                        end += tmless.cilcdv(4);
                    }
                    else
                    {
                        // If a lone character is the last one buffered and euftcv is false,
                        // scanning stops so the next read can complete the pair.
                        if (end + tmless.cilcdv(2) >= budvip.euftci && !budvip.euftcv)
                        {
                            reachedEnd = true;
                            break;
                        }
                        if (!budvip.euftcz)
                            buffer[end] = (char)tmless.cilcdv(16);
                        end += tmless.cilcdv(2);
                    }
                    xltwaw(end);
                    continue;
                }

                // passThrough characters need no other check and are only stepped over.
                bool passThrough = inLowRange
                    ? offset == 0 || (offset != 2 && offset != 3 && c == tmless.cilcdv(92))
                    : c == tmless.cilcdv(63) || c == tmless.cilcdv(137);
                if (passThrough)
                {
                    end += tmless.cilcdv(2);
                    continue;
                }

                if (end == budvip.euftci)
                {
                    reachedEnd = true;
                    break;
                }
                // Any other character is checked as a two-part sequence with pxlhux and then
                // pxlhuy, and a failure ends the scan without setting reachedEnd.
                if (!tmleir.pxlhux(buffer[end]))
                    break;
                if (end + tmless.cilcdv(2) == budvip.euftci)
                {
                    reachedEnd = true;
                    break;
                }
                end += tmless.cilcdv(2);
                if (!tmleir.pxlhuy(buffer[end]))
                    break;
                end += tmless.cilcdv(2);
            }

            // If the scan stopped on a bad character rather than at the end of the data, xltvxy is
            // given the buffer, its limit and the position.
            if (!reachedEnd)
                xltvxy(buffer, budvip.euftci, end);

            // A partial chunk also applies the pending shift. euftch is left at end so the next
            // call continues from there, and the done flag is false.
            if (shift > tmless.cilcdv(0))
            {
                xltvyr(qIndex + shift, qIndex, end - qIndex - shift);
                checkCount = end - shift;
            }
            else
                checkCount = end;
            start = budvip.euftch;
            budvip.euftch = end;
            tmlehx<int, int, bool> tuple = new tmlehx<int, int, bool>(start, checkCount, tmless.cilcdv(0) != 0);
            return tuple;
        }
    }
}
