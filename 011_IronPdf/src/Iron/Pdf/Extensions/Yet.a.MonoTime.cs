/*
 * Wraps a tokenizer built over an input string and rewrites that string by walking the token tree
 * returned from scqnlr(). The constructor runs the tokenizer once and reports a failed run through
 * it. TermReplace and RenumberReplace each copy the tokenized text into a builder, edit matching
 * tokens in traversal order and return the new string, leaving the tokenizer's own text untouched.
 * mgvqyv is a plain field holder with no behaviour.
 */
namespace Iron.Pdf.Extensions
{
    using System;
    using System.Collections.Generic;

    internal class mgvqyt
    {
        private mgvqys tokenizer;

        public mgvqyt(string args)
        {
            tokenizer = new mgvqys(args, Console.Out);
            // This starting value matters only when xvyhyz throws mgvqyg, because the empty catch
            // then leaves done unchanged.
            bool done = mgvrit.dtpexl(1) != 0;
            try
            {
                done = tokenizer.xvyhyz();
            }
            catch (mgvqyg)
            {}
            // On failure the tokenizer is handed a looked-up message string followed by the raw
            // input.
            if (!done) tokenizer.imnmcq(mgvris.dtpexi(616047) + args);
        }

        public string TermReplace(string term, string replacement)
        {
            // The builder starts as a copy of the tokenized text. Each match is edited at the token's
            // start, moved by the length change of earlier edits, and length as read from that text.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(this.tokenizer.imnmck());
            TermReplaceRecursive(this.tokenizer.scqnlr(), mgvrit.dtpexl(109), term, replacement, builder);
            return builder.ToString();
        }

        public string RenumberReplace(int numberOffset, int letterOffset)
        {
            System.Text.StringBuilder builder = new System.Text.StringBuilder(this.tokenizer.imnmck());
            RenumberReplaceRecursive(this.tokenizer.scqnlr(), numberOffset, letterOffset, builder);
            return builder.ToString();
        }

        private void TermReplaceRecursive(mgvqyl node, int kind, string term, string replacement, System.Text.StringBuilder builder)
        {
            // The owgeor subtree is handled before the node and the owgeoq subtree after it. The
            // offset arithmetic below assumes that every earlier edit lies before the current
            // token in the text.
            if (node.owgeor != null) TermReplaceRecursive(node.owgeor, kind, term, replacement, builder);
            // Both the kind and the exact token text must match, and string equality here is
            // ordinal and case-sensitive.
            if (node.owgeoo == kind && this.tokenizer.imnmck().Substring(node.owgeos.lhpkby, node.owgeos.pjwnxs) == term)
            {
                int start = node.owgeos.lhpkby + builder.Length - this.tokenizer.imnmck().Length;
                builder.Remove(start, node.owgeos.pjwnxs);
                builder.Insert(start, replacement);
            }
            else if (node.owgeoq != null) TermReplaceRecursive(node.owgeoq, kind, term, replacement, builder);
        }

        private void RenumberReplaceRecursive(mgvqyl node, int numberOffset, int letterOffset, System.Text.StringBuilder builder)
        {
            if (node.owgeor != null) RenumberReplaceRecursive(node.owgeor, numberOffset, letterOffset, builder);
            // A token whose leading substring equals the looked-up string is not renumbered. It
            // falls through to the owgeoq walk instead.
            if (node.owgeoo == mgvrit.dtpexl(116) && this.tokenizer.imnmck().Substring(node.owgeos.lhpkby, mgvrit.dtpexl(0)) != mgvris.dtpexi(615837))
            {
                // Convert.ToInt32 throws on text that is not a valid integer, and that aborts the
                // whole rewrite.
                int number = Convert.ToInt32(this.tokenizer.imnmck().Substring(node.owgeos.lhpkby, node.owgeos.pjwnxs));
                // Example: a token at position 10 follows an earlier edit that made the text 2
                // characters longer, so it starts at 12 in the builder.
                int start = node.owgeos.lhpkby + builder.Length - this.tokenizer.imnmck().Length;
                builder.Remove(start, node.owgeos.pjwnxs);
                builder.Insert(start, Convert.ToString(number + numberOffset));
            }
            else if (node.owgeoo == mgvrit.dtpexl(113) && this.tokenizer.imnmck().Substring(node.owgeos.lhpkby, mgvrit.dtpexl(0)) != mgvris.dtpexi(615837))
            {
                // The letter token is read as a number, shifted by letterOffset, and written back
                // by the matching writer below.
                int number = YetAnotherReferenceNumberConvert(this.tokenizer.imnmck().Substring(node.owgeos.lhpkby, node.owgeos.pjwnxs));
                int start = node.owgeos.lhpkby + builder.Length - this.tokenizer.imnmck().Length;
                builder.Remove(start, node.owgeos.pjwnxs);
                builder.Insert(start, AnotherNumberToReferenceNumberString(number + letterOffset));
            }
            else if (node.owgeoq != null) RenumberReplaceRecursive(node.owgeoq, numberOffset, letterOffset, builder);
        }

        private static int YetAnotherReferenceNumberConvert(string args)
        {
            int ret = mgvrit.dtpexl(1);
            string word = args;
            // Scanning starts at index dtpexl(1), and non-letter characters are skipped so they
            // add nothing to the value.
            for (int i = mgvrit.dtpexl(1); i < word.Length; i += mgvrit.dtpexl(0))
            {
                char c = word[i];
                if (char.IsLetter(c)) ret = ret*mgvrit.dtpexl(65) + Convert.ToInt32(c) - Convert.ToInt32((char) mgvrit.dtpexl(61)) + mgvrit.dtpexl(0);
            }
            return ret;
        }

        private static string AnotherNumberToReferenceNumberString(int args)
        {
            string ret = "";
            do
            {
                // Each pass prepends one character and so undoes one step of the reader's
                // multiply-and-add. It uses the same constants, so the lowest place is produced
                // first.
                ret = ((char)((args - mgvrit.dtpexl(0))%mgvrit.dtpexl(65) + mgvrit.dtpexl(61))).ToString() + ret;
                args = (args - mgvrit.dtpexl(0))/mgvrit.dtpexl(65);
            } while (args != 0);
            return ret;
        }
    }

    /// <summary>
    /// Plain data holder with public fields and no logic of its own.
    /// </summary>
    internal class mgvqyv
    {
        public string[] ersxps;
        public mgvqyu ersxpt;
        public int ersxpu;
        public string[] ersxpv;
        public double[][] ersxpw;
    }
}
