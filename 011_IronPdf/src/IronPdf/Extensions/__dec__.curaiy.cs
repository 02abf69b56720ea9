/*
 * Groups public mutable fields, including an untyped Stack and a StringBuilder, and holds no
 * logic.
 */
using System.Collections;
using System.Text;

namespace IronPdf.Extensions
{
	/** Working state of the streaming parser */
	internal sealed class ParserState
	{
		public object currentValue;
		/// <summary>
		/// Non-generic Stack, so popped items come back as object.
		/// </summary>
		public Stack stack;
		public curajg source;
		public object pendingValue;
		public bool isComplete;
		public bool isEscaped;
		public int limit;
		public curajb token;
		public StringBuilder text;
		public int capacity;
	}
}
