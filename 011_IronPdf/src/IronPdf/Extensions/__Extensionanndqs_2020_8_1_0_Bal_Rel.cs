/*
 * Holds the working state of a parse in Parser and names its integer status codes in ParseResult.
 * A Parser is either built fresh or built from another Parser, taking over that one's data, table,
 * position and object count while starting with its own empty stack and property name buffer.
 */
using IronPdf.Extensions;
using System.Collections;
using System.Runtime.CompilerServices;
using System.Text;

namespace IronPdf.Extensions
{
    internal class Parser
    {
        public object input;
        public Stack stack;
        public wwbkbb table;
        public object fileName;
        public bool exportHeader;
        public bool exportRows;
        public int position;
        public wwbkaw data;
        public StringBuilder propertyName;
        public int objectCount;

        public Parser()
        {
            position = wwbpct.dulxbi(1247);
            objectCount = wwbpct.dulxbi(186);
            propertyName = new StringBuilder();
            data = new wwbkaw();
            table = wwbkbi.avfv();
            stack = new Stack();
            exportRows = wwbpct.dulxbi(0) != 0;
        }

        public Parser(Parser source)
        {
            position = wwbpct.dulxbi(1247);
            objectCount = wwbpct.dulxbi(186);
            // data and table are shared by reference with the source, so changes made through
            // either Parser show in both.
            data = source.data;
            objectCount = source.objectCount;
            position = source.position;
            exportRows = wwbpct.dulxbi(0) != 0;
            fileName = null;
            table = source.table;
            stack = new Stack();
            propertyName = new StringBuilder();
        }
    }

    /// <summary>
    /// Error is the only negative code.
    /// </summary>
    internal class ParseResult
    {
        public const int EnteredObject = 1;
        public const int Completed = 3;
        public const int Normal = 0;
        public const int EnteredArray = 2;
        public const int Error = -1;
    }
}
