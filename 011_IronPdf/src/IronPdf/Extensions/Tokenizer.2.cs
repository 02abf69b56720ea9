/*
 * Splits a string into tokens separated by any character of a delimiter set, and can optionally
 * return each delimiter as its own token. HasMoreTokens and NextToken share one position field and
 * both advance it. CountTokens scans from that position without moving it. NextToken(string)
 * replaces the delimiter set for that call and every later one. NextToken throws once no token is
 * left, so callers check HasMoreTokens first.
 */
namespace IronPdf.Extensions
{
    internal class Tokenizer
    {
        private readonly int length;
        private readonly bool returnDelimiters;
        private readonly string text;
        private string delimiters;
        private int position;

        public Tokenizer(string text) : this(text, lvmxri.dykfqh(205351), lvmxrj.dykfqh(0) != 0)
        {
        }

        public Tokenizer(string text, string delimiters) : this(text, delimiters, lvmxrj.dykfqh(0) != 0)
        {
        }

        public Tokenizer(string text, string delimiters, bool returnDelimiters)
        {
            // Reading Length here means a null text throws at construction.
            this.length = text.Length;
            this.returnDelimiters = returnDelimiters;
            this.delimiters = delimiters;
            this.position = lvmxrj.dykfqh(0);
            this.text = text;
        }

        /// <summary>
        /// Scans a local copy of position. It counts a token at the end of each run of
        /// non-delimiter characters, including a run still open at the end of the text, and counts
        /// delimiter characters separately.
        /// </summary>
        public int CountTokens()
        {
            int delimiterCount = lvmxrj.dykfqh(0);
            bool inToken = lvmxrj.dykfqh(0) != 0;
            int count = lvmxrj.dykfqh(0);
            int current = this.position;
            while (current < this.length)
            {
                char ch = this.text[current];
                current += lvmxrj.dykfqh(1);
                if (this.delimiters.IndexOf(ch.ToString(), (System.StringComparison) lvmxrj.dykfqh(8)) >= lvmxrj.dykfqh(0))
                {
                    if (inToken)
                    {
                        count += lvmxrj.dykfqh(1);
                        inToken = lvmxrj.dykfqh(0) != 0;
                    }
                    delimiterCount += lvmxrj.dykfqh(1);
                }
                else
                {
                    inToken = lvmxrj.dykfqh(1) != 0;
                    // Skips the rest of the run, so the outer loop resumes at the next delimiter
                    // or at the end.
                    while (current < this.length &&
                           this.delimiters.IndexOf(this.text[current].ToString(), (System.StringComparison) lvmxrj.dykfqh(8)) < lvmxrj.dykfqh(0))
                    {
                        current += lvmxrj.dykfqh(1);
                    }
                }
            }

            if (inToken)
            {
                count += lvmxrj.dykfqh(1);
            }

            // Delimiters are added to the count only when they are returned, because NextToken
            // then yields each one as a separate token.
            if (!this.returnDelimiters) return count;
            return count + delimiterCount;
        }

        public bool HasMoreTokens()
        {
            // Skips delimiters only when they are not returned, so a following NextToken starts on
            // a token. When delimiters are returned, any remaining character counts.
            if (!this.returnDelimiters)
            {
                while (this.position < this.length &&
                       this.delimiters.IndexOf(this.text[this.position].ToString(), (System.StringComparison) lvmxrj.dykfqh(8)) >= lvmxrj.dykfqh(0))
                {
                    this.position += lvmxrj.dykfqh(1);
                }
            }

            return this.position < this.length;
        }

        public string NextToken(string delimiters)
        {
            // The new set stays in effect for all later calls, including CountTokens and
            // HasMoreTokens.
            this.delimiters = delimiters;
            return this.NextToken();
        }

        public string NextToken()
        {
            if (this.position < this.length &&
                this.delimiters.IndexOf(this.text[this.position].ToString(), (System.StringComparison) lvmxrj.dykfqh(8)) >= lvmxrj.dykfqh(0))
            {
                // Returns the delimiter at position as its own token and moves just past it.
                if (this.returnDelimiters)
                {
                    int delimiterIndex = this.position;
                    this.position = delimiterIndex + lvmxrj.dykfqh(1);
                    return this.text.Substring(delimiterIndex, lvmxrj.dykfqh(1));
                }

                // Otherwise skips the whole run of delimiters before the token.
                do
                {
                    this.position += lvmxrj.dykfqh(1);
                } while (this.position < this.length &&
                         this.delimiters.IndexOf(this.text[this.position].ToString(), (System.StringComparison) lvmxrj.dykfqh(8)) >= lvmxrj.dykfqh(0));
            }

            // Reached at the end of the text, or when only delimiters remained and they are not
            // returned.
            if (this.position >= this.length)
            {
                throw new System.IndexOutOfRangeException();
            }

            // The token runs up to the next delimiter or the end of the text. That delimiter is
            // left for the next call.
            int start = this.position;
            do
            {
                this.position += lvmxrj.dykfqh(1);
            } while (this.position < this.length &&
                     this.delimiters.IndexOf(this.text[this.position].ToString(), (System.StringComparison) lvmxrj.dykfqh(8)) < lvmxrj.dykfqh(0));

            return this.text.Substring(start, this.position - start);
        }
    }
}
