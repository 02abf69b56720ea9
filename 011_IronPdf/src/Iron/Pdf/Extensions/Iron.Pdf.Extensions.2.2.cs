using System;
using System.Text;

namespace Iron.Pdf.Extensions 
{
    /// <summary>
    /// Each public edit starts again from the parser's text and returns a new string, so edits from
    /// one call never carry over into the next.
    /// </summary>
    internal class GrammarTextEditor
    {
        /// <summary>
        /// the parser of the grammar file
        /// </summary>
        private ntufwe parser;

        /// <summary>
        /// constructor
        /// </summary>
        /// <param name="grammarFileName">grammar file name</param>
        public GrammarTextEditor(string grammarFileName)
        {
            parser = new ntufwe(grammarFileName, Console.Out);

            // This starting value is what the check below sees when parsing throws ntufvs, since
            // that exception is swallowed.
            bool correctParse = ntuggf.mfalvq(1) != 0;
            try
            {
                // uses the parser's method for grammar parsing 
                correctParse = parser.mchvgh();
            }
            catch (ntufvs)
            {
            }

            // in case of grammar errors found during the parsing show message about it 
            if (!correctParse) parser.vuopxq(ntugge.mfalvn(592917) + grammarFileName);
        }

        /// <summary>
        /// replaces a word with some other
        /// </summary>
        /// <param name="word">wanted word</param>
        /// <param name="replacement">replacement</param>
        /// <returns>changed text</returns>
        public string ReplaceWord(string word, string replacement)
        {
            // loads the text
            StringBuilder sb = new StringBuilder(parser.vuopxk());
            // Matches are read from the parser's unchanged text while edits go into the copy, so
            // each comparison sees the original words.
            ReplaceInTree(parser.lrvcfg(), ntuggf.mfalvq(108), word, replacement, sb);

            // returns modified text
            return sb.ToString();
        }

        /// <summary>
        /// method does the replacement
        /// </summary>
        /// <param name="node">current head of the syntax tree</param>
        /// <param name="symbolType">type of the nonterminals we are interested</param>
        /// <param name="word">word to be changed</param>
        /// <param name="replacement">target word</param>
        /// <param name="text">text to be changed</param>
        private void ReplaceInTree(ntufvx node, int symbolType, string word, string replacement, StringBuilder text)
        {
            // goes through the nodes recursively
            if (node.nqygew != null) ReplaceInTree(node.nqygew, symbolType, word, replacement, text);

            // checks the nonterminal symbol type
            if (node.nqyget == symbolType &&
                parser.vuopxk().Substring(node.nqygex.ywximm, node.nqygex.nawhjy) == word)
            {
                // Remove and Insert use the same start, so the replacement sits exactly where the
                // matched word was, whatever its length.
                text.Remove(node.nqygex.ywximm, node.nqygex.nawhjy);
                text.Insert(node.nqygex.ywximm, replacement);
            }
            else
            {
                if (node.nqygev != null) ReplaceInTree(node.nqygev, symbolType, word, replacement, text);
            }
        }

        /// <summary>
        /// changes number tokens and alphabetic index tokens
        /// </summary>
        /// <param name="type">type of words we are interested in</param>
        /// <param name="change">the changing number</param>
        /// <returns>changed text</returns>
        public string ShiftTokens(int type, int change)
        {

            // loads the text
            StringBuilder sb = new StringBuilder(parser.vuopxk());
            ShiftInTree(parser.lrvcfg(), type, change, sb);

            // returns modified text
            return sb.ToString();
        }

        /// <summary>
        /// method does the changes
        /// </summary>
        /// <param name="node">current head of the syntax tree</param>
        /// <param name="symbolType">type of the nonterminals we are interested</param>
        /// <param name="change">the changing number</param>
        /// <param name="text">text to be changed</param>
        private void ShiftInTree(ntufvx node, int symbolType, int change, StringBuilder text)
        {

            // goes through the nodes recursively
            if (node.nqygew != null) ShiftInTree(node.nqygew, symbolType, change, text);

            // checks if the nonterminal symbol is terminal containing number
            if (node.nqyget == ntuggf.mfalvq(115) &&
                parser.vuopxk().Substring(node.nqygex.ywximm, ntuggf.mfalvq(0)) != ntugge.mfalvn(592948))
            {
                // Convert.ToInt32 throws when the token is not an integer or lies outside the
                // Int32 range, and in an unchecked context inv + change wraps on overflow.
                int inv = Convert.ToInt32(parser.vuopxk().Substring(node.nqygex.ywximm, node.nqygex.nawhjy));
                text.Remove(node.nqygex.ywximm, node.nqygex.nawhjy);
                text.Insert(node.nqygex.ywximm, Convert.ToString(inv + change));
            }
            // checks if the nonterminal symbol is terminal containing alphabetic char type
            else if (node.nqyget == ntuggf.mfalvq(112) &&
                     parser.vuopxk().Substring(node.nqygex.ywximm, ntuggf.mfalvq(0)) != ntugge.mfalvn(592948))
            {
                // The letter token is turned into a number, shifted by change and written back as
                // letters.
                int inx = LettersToIndex(parser.vuopxk().Substring(node.nqygex.ywximm, node.nqygex.nawhjy));
                text.Remove(node.nqygex.ywximm, node.nqygex.nawhjy);
                text.Insert(node.nqygex.ywximm, IndexToLetters(inx + change));
            }
            else
            {
                if (node.nqygev != null) ShiftInTree(node.nqygev, symbolType, change, text);
            }
        }

        /// <summary>
        /// counts the corresponding index of the parameter string
        /// </summary>
        /// <param name="equation">equation we have to calculate</param>
        /// <returns>index number corresponding with parameter string</returns>
        /// if parameter string contains anything other than alphabetic chars counts only alphabetic chars
        private static int LettersToIndex(string equation)
        {
            // Characters that are not letters are skipped, so they add nothing to the index.
            int indexing = ntuggf.mfalvq(1);
            string str = equation;
            for (int i = ntuggf.mfalvq(1); i < str.Length; i += ntuggf.mfalvq(0))
            {
                char chr = str[i];
                if (char.IsLetter(chr))
                    indexing = indexing * ntuggf.mfalvq(64) + (Convert.ToInt32(chr) - Convert.ToInt32((char)ntuggf.mfalvq(60)) + ntuggf.mfalvq(0));
            }

            return indexing;
        }

        /// <summary>
        /// counts the index characters corresponding to the number
        /// </summary>
        /// <param name="index">
        /// number corresponding to the index characters
        /// </param>
        /// <returns>index characters</returns>
        private static string IndexToLetters(int index)
        {
            // The loop body always runs once, so even a zero index yields at least one character.
            string colStr = "";
            do
            {
                // Each new character is put in front, so the most significant one ends up first.
                colStr = ((char)((index - ntuggf.mfalvq(0)) % ntuggf.mfalvq(64) + ntuggf.mfalvq(60))).ToString() + colStr;
                index = (index - ntuggf.mfalvq(0)) / ntuggf.mfalvq(64);
            } while (index != 0);

            return colStr;
        }
    }

    /// <summary>
    /// variable keeping special rule in syntax error analysis
    /// </summary>
    internal class SyntaxErrorRule
    {
        /// <summary>
        /// The fields start as null arrays and zero, and nothing here fills or checks them.
        /// </summary>
        public string[] Symbols;
        public ntufwg Kind;
        public int Count;
        public string[] Names;
        public double[][] Weights;
    }
}
