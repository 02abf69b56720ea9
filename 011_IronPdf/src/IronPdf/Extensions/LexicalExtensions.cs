/*
 * Type tests over OracleSyntax nodes, one per node kind, plus a walk that follows the Right links
 * of nested OracleSyntaxTree nodes down to the first node that is not such a tree.
 */
namespace IronPdf.Extensions
{
    static class LexicalExtensions
    {
        /// <summary>
        /// Replaces the current node with its Right while it is an OracleSyntaxTree; e.g. tree A
        /// whose Right is tree B whose Right is lexical L returns L, a non-tree start returns
        /// itself, and a null start or null Right returns null.
        /// </summary>
        public static OracleSyntax findRootSyntax(this OracleSyntax syntax)
        {
            var result = syntax;
            while (result != null)
                if (!result.isSyntaxTree())
                    break;
                else
                    result = (OracleSyntax) ((OracleSyntaxTree) result).Right;

            return result;
        }

        public static bool isLexical(this OracleSyntax syntax)
        {
            // Called as extension methods these accept a null receiver, and the is test then
            // yields false rather than throwing.
            return syntax is OracleLexical;
        }

        public static bool isLexicalTree(this OracleSyntax syntax)
        {
            return syntax is OracleLexicalTree;
        }

        public static bool isSyntaxTree(this OracleSyntax syntax)
        {
            return syntax is OracleSyntaxTree;
        }

        public static bool isContainer(this OracleSyntax syntax)
        {
            return syntax is OracleContainer;
        }

        public static bool isBegin(this OracleSyntax syntax)
        {
            return syntax is OracleBegin;
        }

        public static bool isElseIf(this OracleSyntax syntax)
        {
            return syntax is OracleElseIf;
        }

        public static bool isFor(this OracleSyntax syntax)
        {
            return syntax is OracleFor;
        }

        public static bool isExecuteImmediate(this OracleSyntax syntax)
        {
            return syntax is OracleExecuteImmediate;
        }

        public static bool isIf(this OracleSyntax syntax)
        {
            return syntax is OracleIf;
        }

        public static bool isWhile(this OracleSyntax syntax)
        {
            return syntax is OracleWhile;
        }

        public static bool isDeclare(this OracleSyntax syntax)
        {
            return syntax is OracleDeclare;
        }
    }
}
