/*
 * Runs a backtracking match of a compiled pattern over a slice of a string. Scan stores the input
 * and bounds, then tries start positions one step at a time in the pattern's direction, letting a
 * subclass locate a candidate (FindFirstChar) and run the matcher (Go). The track, stack and crawl
 * arrays fill from their ends toward index zero, so a position equal to the array length means
 * empty. Capture and TransferCapture log each group number on the crawl stack, so Uncapture can
 * undo them in reverse order.
 */
using System;

namespace IronPdf.Extensions
{
    internal abstract partial class PatternRunner
    {
        protected internal int textBeginning;
        protected internal int textEnd;
        protected internal int textStart;
        protected internal string text;
        protected internal int textPosition;
        protected internal int[] track;
        protected internal int trackPosition;
        protected internal int[] stack;
        protected internal int stackPosition;
        protected internal int[] crawl;
        protected internal int crawlPosition;
        protected internal int trackCount;
        protected internal PatternMatch match;
        protected internal Pattern pattern;
        /// <summary>
        /// timeout is in milliseconds; when ignoreTimeout is set, CheckTimeout returns at once,
        /// otherwise timeoutChecksToSkip counts calls down to the next real check.
        /// </summary>
        private int timeout;
        private bool ignoreTimeout;
        private int timeoutOccursAt;
        private const int TimeoutCheckFrequency = 1000;
        private int timeoutChecksToSkip;

        protected abstract void Go();

        protected abstract bool FindFirstChar();

        protected abstract void InitTrackCount();

        protected internal PatternRunner()
        {
        }

        protected internal PatternMatch Scan(Pattern regex, string input, int beginning, int end, int start, int previousLength, bool quick)
        {
            return Scan(regex, input, beginning, end, start, previousLength, quick, regex.MatchTimeout);
        }

        protected internal PatternMatch Scan(Pattern regex, string input, int beginning, int end, int start, int previousLength, bool quick, TimeSpan matchTimeout)
        {
            bool initialized = NumberTable.Get(0) != 0;
            Pattern.ValidateMatchTimeout(matchTimeout);
            // An infinite timeout turns checking off entirely; any other value, already validated
            // above, becomes whole milliseconds plus a table-provided amount.
            ignoreTimeout = Pattern.InfiniteMatchTimeout == matchTimeout;
            timeout = ignoreTimeout
                ? (int)Pattern.InfiniteMatchTimeout.TotalMilliseconds
                : (int)(matchTimeout.TotalMilliseconds + NumberTable.GetDouble(35));

            pattern = regex;
            text = input;
            textBeginning = beginning;
            textEnd = end;
            textStart = start;

            // bump is the step per attempt: negative for right-to-left patterns, which stop at
            // textBeginning, otherwise forward toward textEnd.
            int bump = pattern.RightToLeft ? -1 : NumberTable.Get(1);
            int stopPosition = pattern.RightToLeft ? textBeginning : textEnd;
            textPosition = start;

            // After an empty previous match the start moves one step before searching; if it
            // already sits at the stop position, Empty is returned at once.
            if (previousLength == 0)
            {
                if (textPosition == stopPosition)
                    return PatternMatch.Empty;
                textPosition += bump;
            }

            StartTimeoutWatch();

            while (true)
            {
                if (FindFirstChar())
                {
                    CheckTimeout();
                    // InitMatch runs only while the initialized flag is false, so the match object
                    // is prepared before Go first uses it.
                    if (!initialized)
                    {
                        InitMatch();
                        initialized = NumberTable.Get(1) != 0;
                    }
                    Go();
                    // Go reports success through the match's capture count; on failure the three
                    // positions are reset to the array lengths, which empties those stacks before
                    // the next start position is tried.
                    if (match.MatchCount[NumberTable.Get(0)] > NumberTable.Get(0))
                        return TidyMatch(quick);
                    trackPosition = track.Length;
                    stackPosition = stack.Length;
                    crawlPosition = crawl.Length;
                }

                if (textPosition == stopPosition)
                {
                    TidyMatch(NumberTable.Get(1) != 0);
                    return PatternMatch.Empty;
                }

                textPosition += bump;
            }
        }

        /// <summary>
        /// Only some calls reach DoCheckTimeout: each call lowers the counter by a table step, and
        /// the counter is reloaded when it hits zero.
        /// </summary>
        protected void CheckTimeout()
        {
            if (ignoreTimeout)
                return;
            timeoutChecksToSkip -= NumberTable.Get(1);
            if (timeoutChecksToSkip != 0)
                return;
            timeoutChecksToSkip = NumberTable.Get(263);
            DoCheckTimeout();
        }

        /// <summary>
        /// Quick mode hands back null and leaves the match with the runner; otherwise the match is
        /// tidied at the final position and detached, so the caller owns it.
        /// </summary>
        private PatternMatch TidyMatch(bool quick)
        {
            if (quick)
                return null;
            PatternMatch result = match;
            result.Tidy(textPosition);
            match = null;
            return result;
        }

        /// <summary>
        /// Grows stack or track once its free slots fall below trackCount times a table factor.
        /// </summary>
        protected void EnsureStorage()
        {
            if (stackPosition < trackCount * NumberTable.Get(13))
                DoubleStack();
            if (trackPosition < trackCount * NumberTable.Get(13))
                DoubleTrack();
        }

        protected static bool CharInClass(char ch, string set, string category)
        {
            string charClass = CharClass.ConvertOldStringsToClass(set, category);
            return CharClass.CharInClass(ch, charClass);
        }

        protected static bool CharInClass(char ch, string charClass)
        {
            return CharClass.CharInClass(ch, charClass);
        }

        /// <summary>
        /// Old entries are copied to start at the old length and trackPosition moves by that
        /// length, so it still points at the first used entry and the new free space lies below it;
        /// DoubleStack does the same for stack.
        /// </summary>
        protected void DoubleTrack()
        {
            int[] newTrack = new int[track.Length * NumberTable.Get(2)];
            Array.Copy(track, NumberTable.Get(0), newTrack, track.Length, track.Length);
            trackPosition += track.Length;
            track = newTrack;
        }

        protected void DoubleStack()
        {
            int[] newStack = new int[stack.Length * NumberTable.Get(2)];
            Array.Copy(stack, NumberTable.Get(0), newStack, stack.Length, stack.Length);
            stackPosition += stack.Length;
            stack = newStack;
        }

        /// <summary>
        /// Group numbers are pushed downward; when no slot is free, the log is grown first.
        /// </summary>
        protected void Crawl(int number)
        {
            if (crawlPosition == 0)
                DoubleCrawl();
            crawlPosition -= NumberTable.Get(1);
            crawl[crawlPosition] = number;
        }

        protected int PopCrawl()
        {
            int value = crawl[crawlPosition];
            crawlPosition += NumberTable.Get(1);
            return value;
        }

        protected int CrawlDepth()
        {
            return crawl.Length - crawlPosition;
        }

        /// <summary>
        /// Swapping keeps the length non-negative when end comes before start: start 7, end 3
        /// records index 3, length 4.
        /// </summary>
        protected void Capture(int captureNumber, int start, int end)
        {
            if (end < start)
            {
                int swap = end;
                end = start;
                start = swap;
            }

            Crawl(captureNumber);
            match.AddMatch(captureNumber, start, end - start);
        }

        /// <summary>
        /// Removes the latest capture of uncaptureNumber and, unless captureNumber is -1, records a
        /// span derived from it: removed 2..5 with a new 8..10 after it gives the gap 5..8, while
        /// overlapping spans keep their intersection, so removed 2..8 and new 4..10 give 4..8. Both
        /// changes go on the crawl log.
        /// </summary>
        protected void TransferCapture(int captureNumber, int uncaptureNumber, int start, int end)
        {
            if (end < start)
            {
                int swap = end;
                end = start;
                start = swap;
            }

            int otherStart = MatchIndex(uncaptureNumber);
            int otherEnd = otherStart + MatchLength(uncaptureNumber);

            if (start >= otherEnd)
            {
                end = start;
                start = otherEnd;
            }
            else if (end <= otherStart)
            {
                start = otherStart;
            }
            else
            {
                if (end > otherEnd)
                    end = otherEnd;
                if (otherStart > start)
                    start = otherStart;
            }

            Crawl(uncaptureNumber);
            match.BalanceMatch(uncaptureNumber);

            if (captureNumber != -1)
            {
                Crawl(captureNumber);
                match.AddMatch(captureNumber, start, end - start);
            }
        }

        /// <summary>
        /// Pops the newest crawl entry and removes that group's latest capture, undoing changes in
        /// reverse order.
        /// </summary>
        protected void Uncapture()
        {
            int captureNumber = PopCrawl();
            match.RemoveMatch(captureNumber);
        }

        protected bool IsMatched(int captureNumber)
        {
            return match.IsMatched(captureNumber);
        }

        protected int MatchIndex(int captureNumber)
        {
            return match.MatchIndex(captureNumber);
        }

        protected int MatchLength(int captureNumber)
        {
            return match.MatchLength(captureNumber);
        }
    }
}
