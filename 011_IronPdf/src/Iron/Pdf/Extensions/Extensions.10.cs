/*
 * Rewrites a formula's text through a parse tree. The constructor parses the formula once. Each
 * public method copies the parser's text into a StringBuilder, walks the tree from its root and
 * edits matching tokens in that copy. ReplaceName swaps tokens of one type whose text equals a
 * given name. ShiftReferences adds offsets to row tokens and to column tokens, converting column
 * letters to a number and back.
 */
using System;
using System.Collections.Generic;
using System.Text;
using qfmtyp = qfmt.qfmtob;
#pragma warning disable CS1591
namespace Iron.Pdf.Extensions
{





    internal class FormulaReferenceRewriter
    {

        /// <summary>
        /// Shared by both rewrite methods, which read token positions and the source text from it.
        /// </summary>
        private readonly qfmtop parser;
        public FormulaReferenceRewriter(string formula)
        {
            parser = new qfmtop(formula, System.Console.Out);
            // Stays as the result when eqwkmc throws qfmtod, since the catch swallows the
            // exception.
            var parsed = qfmtyp.kpksvl(1) != 0;
            try
            {
                parsed = parser.eqwkmc();
            }
            catch (qfmtod)
            {
            }

            // On a failed parse, passes a fixed text joined with the formula to rrnwpb.
            if (!parsed) parser.rrnwpb(qfmtyp.kpksvi(608200) + formula);
        }
        public string ReplaceName(string oldName, string newName)
        {
            // Each call starts a fresh copy, so repeated calls edit the parser's text and not each
            // other's output.
            var builder = new System.Text.StringBuilder(parser.rrnwov());
            ReplaceInTree(parser.cgmanh(), qfmtyp.kpksvl(109), oldName, newName, builder);
            return builder.ToString();
        }

        public string ShiftReferences(int rowOffset, int columnOffset)
        {
            var builder = new System.Text.StringBuilder(parser.rrnwov());
            ShiftInTree(parser.cgmanh(), rowOffset, columnOffset, builder);
            return builder.ToString();
        }
        /// <summary>
        /// Token positions are read from the parser's text, not from the builder. They are moved by
        /// the length change of the edits already made earlier in the text.
        /// </summary>
        private void ReplaceInTree(qfmtoi node, int tokenType, string oldText, string newText, System.Text.StringBuilder builder)
        {
            if (node.svebvl != null) ReplaceInTree(node.svebvl,tokenType,oldText,newText,builder);
            // Matching needs both the token type and an exact, case-sensitive text match.
            if (node.svebvi == tokenType && parser.rrnwov().Substring(node.svebvm.iyvlpl, node.svebvm.yrtduw) == oldText)
            {
                // The builder's extra length is the net change from earlier edits. For example,
                // with source length 10 and builder length 12, a token at 5 starts at 7.
                var start = node.svebvm.iyvlpl + builder.Length - parser.rrnwov().Length;
                builder.Remove(start, node.svebvm.yrtduw);
                builder.Insert(start, newText);
            }
            else
            {
                // The right child is walked only when this node was not replaced.
                if (node.svebvk != null) ReplaceInTree(node.svebvk,tokenType,oldText,newText,builder);
            }
        }
        private void ShiftInTree(qfmtoi node, int rowOffset, int columnOffset, System.Text.StringBuilder builder)
        {
            if (node.svebvl != null) ShiftInTree(node.svebvl,rowOffset,columnOffset,builder);
            if (node.svebvi == qfmtyp.kpksvl(116) && parser.rrnwov().Substring(node.svebvm.iyvlpl, qfmtyp.kpksvl(0))!=qfmtyp.kpksvi(608222))
            {
                // Convert.ToInt32 throws FormatException if the token text is not an integer.
                var row = Convert.ToInt32(parser.rrnwov().Substring(node.svebvm.iyvlpl, node.svebvm.yrtduw));
                var start = node.svebvm.iyvlpl + builder.Length - parser.rrnwov().Length;
                builder.Remove(start, node.svebvm.yrtduw);
                builder.Insert(start, System.Convert.ToString(row + rowOffset));
            }
            else
            {
                if (node.svebvi == qfmtyp.kpksvl(113) && parser.rrnwov().Substring(node.svebvm.iyvlpl, qfmtyp.kpksvl(0))!=qfmtyp.kpksvi(608222))
                {
                    // The column letters are turned into a number, offset, and written back as
                    // letters.
                    var column = ColumnToNumber(parser.rrnwov().Substring(node.svebvm.iyvlpl, node.svebvm.yrtduw));
                    var start = node.svebvm.iyvlpl + builder.Length - parser.rrnwov().Length;
                    builder.Remove(start, node.svebvm.yrtduw);
                    builder.Insert(start, NumberToColumn(column + columnOffset));
                }
                else
                {
                    if (node.svebvk != null) ShiftInTree(node.svebvk,rowOffset,columnOffset,builder);
                }
            }
        }
        private static int ColumnToNumber(string columnName)
        {
            var number = qfmtyp.kpksvl(1);
            var text = columnName;
            // Characters that are not letters are skipped by the check below, so only letters add
            // to the number.
            for (var index = qfmtyp.kpksvl(1); index < text.Length; index+=qfmtyp.kpksvl(0))
            {
                var letter = text[index];
                if (char.IsLetter(letter))
                    number = number*qfmtyp.kpksvl(64) +
                             System.Convert.ToInt32(letter) - System.Convert.ToInt32((char) qfmtyp.kpksvl(61)) +
                             qfmtyp.kpksvl(0);
            }
            return number;
        }
        private static string NumberToColumn(int number)
        {
            // The do-while emits at least one character, and each pass prepends the next digit, so
            // the name is built right to left.
            var columnName = "";
            do
            {
                columnName = ((char) ((number - qfmtyp.kpksvl(0))%qfmtyp.kpksvl(64) + qfmtyp.kpksvl(61))) + columnName;
                number = (number - qfmtyp.kpksvl(0))/qfmtyp.kpksvl(64);
            } while (number != 0);
            return columnName;
        }
    }





    /// <summary>
    /// Holds chart series data: names, a range, a series count, category labels and a jagged array
    /// of values. The empty constructor leaves every field at its default.
    /// </summary>
    internal class ChartSeriesData
    {
        public string[] SeriesNames;
        public qfmtor Range;
        public int SeriesCount;
        public string[] CategoryLabels;
        public double[][] Values;

        public ChartSeriesData()
        {
        }
    }
}
#pragma warning restore CS1591
