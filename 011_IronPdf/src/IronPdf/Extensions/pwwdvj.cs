using System;
using System.Collections;
using System.Globalization;
using System.Text;
using System.IO;

namespace IronPdf.Extensions
{
	/// <summary>
	/// 	<para>
	/// 	Summary description for PdfContentParser.
	/// 	</para>
	/// </summary>
	internal sealed class pwwdvj
	{
		private const int StateAfterName = 13;

		private const int StateName = 12;

		private const int StateValueStart = 14;

		private const int StateDo = 7;

		private const int StateTj = 8;

		private const int StateEscape = 10;

		private const int StateOperator = 3;

		private const int StateComment = 5;

		private const int StateInlineImage = 9;

		private const int StateString = 11;

		private const int StateOperands = 6;

		private const int StateOperatorStart = 2;

		private const int StateIgnore = 4;

		private const int StateTokens = 1;

		private const int StateStart = 0;

		/// <summary>
		/// 	<para>
		/// 	The last processed keyword.
		/// 	</para>
		/// </summary>
		/// <remarks>
		/// 	<para>
		/// 	The last processed keyword.
		/// 	</para>
		/// </remarks>
		internal string lastKeyword;

		/// <summary>
		/// 	<para>
		/// Current argument list.
		/// 	</para>
		/// </summary>
		/// <remarks>
		/// 	<para>
		/// Current argument list.
		/// 	</para>
		/// </remarks>
		internal Hashtable arguments;

		/// <summary>
		/// 	<para>
		/// 	Last parsed value.
		/// 	</para>
		/// </summary>
		/// <remarks>
		/// 	<para>
		/// 	Last parsed value.
		/// 	</para>
		/// </remarks>
		internal string lastValue;

		/// <summary>
		/// 	<para>
		/// 	Last parsed character.
		/// 	</para>
		/// </summary>
		/// <remarks>
		/// 	<para>
		/// 	Last parsed character.
		/// 	</para>
		/// </remarks>
		internal int currentChar;

		/// <summary>
		/// 	<para>
		/// 	Tracks the location in the current line.
		/// 	</para>
		/// </summary>
		/// <remarks>
		/// 	<para>
		/// 	Tracks the location in the current line.
		/// 	</para>
		/// </remarks>
		internal int column;

		/// <summary>
		/// 	<para>
		/// 	Argument delegate.
		/// 	</para>
		/// </summary>
		/// <remarks>
		/// 	<para>
		/// 	Argument delegate.
		/// 	</para>
		/// </remarks>
		internal pwwdvi argumentHandler;

		/// <summary>
		/// 	<para>
		/// 	Pdf content parse delegate.
		/// 	</para>
		/// </summary>
		/// <remarks>
		/// 	<para>
		/// 	Pdf content parse delegate.
		/// 	</para>
		/// </remarks>
		internal pwwdvh contentHandler;

		/// <summary>
		/// 	<para>
		/// 	Skip the line feed after a carriage return.
		/// 	</para>
		/// </summary>
		/// <remarks>
		/// 	<para>
		/// 	Skip the line feed after a carriage return.
		/// 	</para>
		/// </remarks>
		internal bool skipLineFeed;

		/// <summary>
		/// 	<para>
		/// Parse as content stream?
		/// 	</para>
		/// </summary>
		/// <remarks>
		/// 	<para>
		/// Parse as content stream?
		/// 	</para>
		/// </remarks>
		internal bool parseContent;

		/// <summary>
		/// 	<para>
		/// 	Nesting level.
		/// 	</para>
		/// </summary>
		/// <remarks>
		/// 	<para>
		/// 	Nesting level.
		/// 	</para>
		/// </remarks>
		internal int depth;

		/// <summary>
		/// 	<para>
		/// 	Whether the last character was not whitespace.
		/// 	</para>
		/// </summary>
		/// <remarks>
		/// 	<para>
		/// 	Whether the last character was not whitespace.
		/// 	</para>
		/// </remarks>
		internal bool afterToken;

		/// <summary>
		/// 	<para>
		/// 	Stack that holds values between reads.
		/// 	</para>
		/// </summary>
		/// <remarks>
		/// 	<para>
		/// 	Stack that holds values between reads.
		/// 	</para>
		/// </remarks>
		internal Stack stateStack;

		/// <summary>
		/// 	<para>
		/// 	State.
		/// 	</para>
		/// </summary>
		/// <remarks>
		/// 	<para>
		/// 	State.
		/// 	</para>
		/// </remarks>
		internal int state;

		/// <summary>
		/// 	<para>
		/// 	Current operator.
		/// 	</para>
		/// </summary>
		/// <remarks>
		/// 	<para>
		/// 	Current operator.
		/// 	</para>
		/// </remarks>
		internal string currentOperator;

		/// <summary>
		/// 	<para>
		/// 	Buffer for escape sequences.
		/// 	</para>
		/// </summary>
		/// <remarks>
		/// 	<para>
		/// 	Buffer for escape sequences.
		/// 	</para>
		/// </remarks>
		internal StringBuilder escapeBuffer =
			new StringBuilder();

		/// <summary>
		/// 	<para>
		/// 	Current line.
		/// 	</para>
		/// </summary>
		/// <remarks>
		/// 	<para>
		/// 	Current line.
		/// 	</para>
		/// </remarks>
		internal int line = pwweyq.fcnweh(1);

		/// <summary>
		/// 	<para>
		/// 	Character pushed back for the next read.
		/// 	</para>
		/// </summary>
		/// <remarks>
		/// 	<para>
		/// 	Character pushed back for the next read.
		/// 	</para>
		/// </remarks>
		internal int pushedBack = -1;

		/// <summary>
		/// 	<para>
		/// 	String start character.
		/// 	</para>
		/// </summary>
		/// <remarks>
		/// 	<para>
		/// 	String start character.
		/// 	</para>
		/// </remarks>
		internal int quoteChar = pwweyq.fcnweh(45);

		/// <summary>
		/// 	<para>
		/// 	Buffering.
		/// 	</para>
		/// </summary>
		/// <remarks>
		/// 	<para>
		/// 	Buffering.
		/// 	</para>
		/// </remarks>
		internal StringBuilder buffer =
			new StringBuilder();

		/// <summary>
		/// 	<para>
		/// 	Constructor.
		/// 	</para>
		/// </summary>
		/// <param name="handler">Content handler.</param>
		/// <param name="argHandler">Argument handler.</param>
		/// <param name="content">Parse as content stream.</param>
		/// <remarks>
		/// 	<para>
		/// 	Constructor.
		/// 	</para>
		/// </remarks>
		private pwwdvj(pwwdvh handler, pwwdvi argHandler, bool
			content)
		{
			contentHandler =
				handler;
			// Set the argument handler.
			argumentHandler =
				argHandler;
			// Set the stack.
			stateStack =
				new Stack();
			// Set content parse.
			parseContent =
				content;
			// Default to 1...the status of reading ops.
			state =
				content ? pwweyq.fcnweh(1) : pwweyq.fcnweh(0);
		}

		/// <summary>
		/// Takes the buffered operator.
		/// </summary>
		private void TakeOperator()
		{
			string pending = currentOperator;
			if (pending == null)
			{
				currentOperator =
					buffer.ToString();
			}
			if (parseContent)
			{
				currentOperator =
					currentOperator.ToLower(
					CultureInfo.InvariantCulture);
			}
			buffer.Length =
				pwweyq.fcnweh(0);
		}

		/// <summary>
		/// Passes the buffered token to its handler.
		/// </summary>
		private void FlushToken()
		{
			int current = state;
			if (current == pwweyq.fcnweh(1) ||
				current == pwweyq.fcnweh(35))
			{
				if (buffer.Length > pwweyq.fcnweh(0))
				{
					contentHandler.yriquj(buffer.ToString());
				}
			}
			else
			{
				switch (current - pwweyq.fcnweh(35))
				{
					case 1:
						if (null != argumentHandler)
						{
							argumentHandler.bjfvmv(buffer.ToString());
						}
						break;
					case 5:
						lastKeyword =
							buffer.ToString();
						if (parseContent)
						{
							lastKeyword =
								lastKeyword.ToLower(
								CultureInfo.InvariantCulture);
						}
						break;
					case 4:
					case 7:
						lastValue =
							buffer.ToString();
						arguments[lastKeyword] =
							lastValue;
						break;
				}
			}
			buffer.Length =
				pwweyq.fcnweh(0);
		}

		/// <summary>
		/// Finds the encoding declared in a header text.
		/// </summary>
		/// <param name="text">The header text.</param>
		/// <returns>The encoding name or null.</returns>
		private static string FindDeclaredEncoding(string text)
		{
			if (text == null)
			{
				return null;
			}
			int start = text.IndexOf(pwweyr.bddbwd("", 63045),
				(StringComparison)pwweyq.fcnweh(28));
			if (start < pwweyq.fcnweh(0))
			{
				return null;
			}
			int first = text.IndexOf(pwweyr.bddbwd("", 58395), start,
				(StringComparison)pwweyq.fcnweh(2));
			int second = text.IndexOf(pwweyr.bddbwd("", 60057), start,
				(StringComparison)pwweyq.fcnweh(2));
			if (first == second)
			{
				return null;
			}
			if (first < pwweyq.fcnweh(0) && second > pwweyq.fcnweh(0) ||
				second > pwweyq.fcnweh(0) && second < first)
			{
				int end = text.IndexOf(pwweyr.bddbwd("", 60057),
					second + pwweyq.fcnweh(1), (StringComparison)pwweyq.fcnweh(2));
				if (end < pwweyq.fcnweh(0))
				{
					return null;
				}
				return text.Substring(second + pwweyq.fcnweh(1),
					end - (second + pwweyq.fcnweh(1)));
			}
			if (second < pwweyq.fcnweh(0) && first > pwweyq.fcnweh(0) ||
				first > pwweyq.fcnweh(0) && first < second)
			{
				int end = text.IndexOf(pwweyr.bddbwd("", 58395),
					first + pwweyq.fcnweh(1), (StringComparison)pwweyq.fcnweh(2));
				if (end < pwweyq.fcnweh(0))
				{
					return null;
				}
				return text.Substring(first + pwweyq.fcnweh(1),
					end - (first + pwweyq.fcnweh(1)));
			}
			return null;
		}

		/// <summary>
		/// Detects the encoding from the leading bytes.
		/// </summary>
		/// <param name="header">The leading bytes.</param>
		/// <returns>The encoding name.</returns>
		private static string DetectEncoding(byte[] header)
		{
			int first = header[pwweyq.fcnweh(0)] & pwweyq.fcnweh(27);
			int second = header[pwweyq.fcnweh(1)] & pwweyq.fcnweh(27);
			if (first == pwweyq.fcnweh(17) && second == pwweyq.fcnweh(27))
			{
				return pwweyr.bddbwd("", 61817);
			}
			if (first == pwweyq.fcnweh(27) && second == pwweyq.fcnweh(17))
			{
				return pwweyr.bddbwd("", 59304);
			}
			int third = header[pwweyq.fcnweh(5)] & pwweyq.fcnweh(27);
			if (first == pwweyq.fcnweh(272) && second == pwweyq.fcnweh(735) &&
				third == pwweyq.fcnweh(623))
			{
				return pwweyr.bddbwd("", 60524);
			}
			int fourth = header[pwweyq.fcnweh(6)] & pwweyq.fcnweh(27);
			if (first == 0 && second == 0 && third == 0 && fourth == pwweyq.fcnweh(50))
			{
				return pwweyr.bddbwd("", 61459);
			}
			if (first == pwweyq.fcnweh(50) && second == 0 && third == 0 && fourth == 0)
			{
				return pwweyr.bddbwd("", 61459);
			}
			if (first == 0 && second == 0 && third == pwweyq.fcnweh(50) && fourth == 0)
			{
				return pwweyr.bddbwd("", 61459);
			}
			if (first == 0 && second == pwweyq.fcnweh(50) && third == 0 && fourth == 0)
			{
				return pwweyr.bddbwd("", 61459);
			}
			if (first == 0 && second == pwweyq.fcnweh(50) && third == 0 &&
				fourth == pwweyq.fcnweh(113))
			{
				return pwweyr.bddbwd("", 61817);
			}
			if (first == pwweyq.fcnweh(50) && second == 0 &&
				third == pwweyq.fcnweh(113) && fourth == 0)
			{
				return pwweyr.bddbwd("", 59304);
			}
			if (first == pwweyq.fcnweh(124) && second == pwweyq.fcnweh(156) &&
				third == pwweyq.fcnweh(478) && fourth == pwweyq.fcnweh(443))
			{
				return pwweyr.bddbwd("", 63026);
			}
			return pwweyr.bddbwd("", 60524);
		}

		/// <summary>
		///	 <para>
		/// 	Reads and dispatches operators.
		///	 </para>
		/// </summary>
		/// <param name="reader">The text reader.</param>
		private void Parse(TextReader reader)
		{
			contentHandler.yriquh();
			while (true)
			{
				// Go get another char
				if (pushedBack != -1)
				{
					currentChar = pushedBack;
					pushedBack = -1;
				}
				else
				{
					currentChar = reader.Read();
				}
				// Do a last op check
				if (currentChar == -1)
				{
					if (parseContent)
					{
						if (parseContent &&
							state == pwweyq.fcnweh(1))
						{
							FlushToken();
						}
						contentHandler.yriquf();
						return;
					}
					Abort(
						pwweyr.bddbwd(
							"Error: parsing ended with mismatched quotes or brackets", 60682));
					return;
				}
				// Skip the line feed that follows a carriage return
				if (currentChar == pwweyq.fcnweh(16) && skipLineFeed)
				{
					skipLineFeed =
						pwweyq.fcnweh(0) != 0;
					continue;
				}
				// Keep line count
				if (skipLineFeed)
				{
					skipLineFeed =
						pwweyq.fcnweh(0) != 0;
				}
				else if (currentChar ==
					pwweyq.fcnweh(16))
				{
					line +=
						pwweyq.fcnweh(1);
					column =
						pwweyq.fcnweh(0);
				}
				else if (currentChar ==
					pwweyq.fcnweh(80))
				{
					skipLineFeed =
						pwweyq.fcnweh(1) != 0;
					currentChar =
						pwweyq.fcnweh(16);
					line +=
						pwweyq.fcnweh(1);
					column =
						pwweyq.fcnweh(0);
				}
				else
				{
					column +=
						pwweyq.fcnweh(1);
				}
				// Scan data
				switch (state)
				{
					case StateStart: // Non-operator start
						// Scan for operator.
						if (currentChar ==
							pwweyq.fcnweh(50))
						{
							PushState(
								pwweyq.fcnweh(1));
							state =
								pwweyq.fcnweh(5);
						}
						break;
					case StateTokens: // No-operator tokens
						// Scan for operator.
						if (currentChar ==
							pwweyq.fcnweh(50))
						{
							FlushToken();
							PushState(state);
							state =
								pwweyq.fcnweh(5);
						}
						else if (currentChar ==
							pwweyq.fcnweh(97))
						{
							PushState(state);
							escapeBuffer.Length =
								pwweyq.fcnweh(0);
							state =
								pwweyq.fcnweh(16);
						}
						else if (char.IsWhiteSpace(
							(char)currentChar))
						{
							if (afterToken)
							{
								buffer.Append(
									(char)currentChar);
							}
							afterToken =
								pwweyq.fcnweh(0) != 0;
						}
						else
						{
							buffer.Append(
								(char)currentChar);
							afterToken =
								pwweyq.fcnweh(1) != 0;
						}
						break;
					case StateOperatorStart: // Gather tokens up to operator
						// Scan for first operator char.
						ClearOperator();
						if (currentChar ==
							pwweyq.fcnweh(43))
						{
							state =
								pwweyq.fcnweh(28);
						}
						else if (currentChar ==
							pwweyq.fcnweh(113))
						{
							PopState();
							state =
								pwweyq.fcnweh(33);
						}
						else
						{
							buffer.Append(
								(char)currentChar);
							state =
								pwweyq.fcnweh(6);
						}
						break;
					case StateOperator: // Capture an operator
						// Scan for operator.
						if (currentChar ==
							pwweyq.fcnweh(112))
						{
							TakeOperator();
							NotifyOperator(
								pwweyq.fcnweh(1) !=
								0);
							ClearOperator();
							state =
								PopState();
						}
						else if (currentChar ==
							pwweyq.fcnweh(43))
						{
							state =
								pwweyq.fcnweh(34);
						}
						//
						// "Do" op detected, special handling required.
						//
						else if (currentChar ==
							pwweyq.fcnweh(52) &&
							buffer.ToString().Equals(
							pwweyr.bddbwd("Do", 63155)))
						{
							FlushToken();
							state =
								pwweyq.fcnweh(7);
						}
						//
						// "re" op detected, special handling required.
						//
						else if (currentChar ==
							pwweyq.fcnweh(138) &&
							buffer.ToString().Equals(
							pwweyr.bddbwd("re", 58277)))
						{
							FlushToken();
							state =
								pwweyq.fcnweh(35);
						}
						//
						// "Tj" op detected, special handling required.
						//
						else if (currentChar ==
							pwweyq.fcnweh(118) &&
							buffer.ToString().Equals(
							pwweyr.bddbwd("Tj", 61352)))
						{
							FlushToken();
							state =
								pwweyq.fcnweh(33);
						}
						else if (char.IsWhiteSpace(
							(char)currentChar))
						{
							TakeOperator();
							state =
								pwweyq.fcnweh(2);
						}
						else
						{
							buffer.Append(
								(char)currentChar);
						}
						break;
					case StateIgnore: // Ignore an operator
						// Scan for operator.
						if (currentChar ==
							pwweyq.fcnweh(112))
						{
							NotifyOperator(
								pwweyq.fcnweh(1) !=
								0);
							ClearOperator();
							state =
								PopState();
						}
						else if (currentChar ==
							pwweyq.fcnweh(43))
						{
							state =
								pwweyq.fcnweh(34);
						}
						else if (!char.IsWhiteSpace(
							(char)currentChar))
						{
							buffer.Append(
								(char)currentChar);
							state =
								pwweyq.fcnweh(79);
						}
						break;
					case StateComment: // Look for end of comment
						// Scan for operator.
						if (currentChar ==
							pwweyq.fcnweh(112))
						{
							TakeOperator();
							NotifyOperator(
								pwweyq.fcnweh(0) !=
								0);
							if (!parseContent &&
								0 == depth)
							{
								return;
							}
							state =
								PopState();
						}
						else if (!char.IsWhiteSpace(
							(char)currentChar))
						{
							buffer.Append(
								(char)currentChar);
						}
						break;
					case StateOperands: // Look for end of comment and gather operands
						// Scan for operator.
						if (currentChar !=
							pwweyq.fcnweh(112))
						{
							Abort(
								pwweyr.bddbwd(
								"Error: missing operator. Got keyword '", 61100)
								+ currentOperator +
								pwweyr.bddbwd(
								"'", 58567));
						}
						TakeOperator();
						NotifyOperator(pwweyq.fcnweh(1) !=
							0);
						NotifyOperator(pwweyq.fcnweh(0) !=
							0);
						ClearOperator();
						if (!parseContent &&
							0 == depth)
						{
							contentHandler.yriquf();
							return;
						}
						state =
							PopState();
						break;
					case StateDo: // Capture "Do" operator
						// Scan for first operator char.
						if (currentChar ==
							pwweyq.fcnweh(112) &&
							buffer.ToString().EndsWith(
							pwweyr.bddbwd(" Do", 63295)))
						{
							buffer.Length =
								buffer.Length - pwweyq.fcnweh(5);
							FlushToken();
							state =
								PopState();
						}
						else
						{
							buffer.Append(
								(char)currentChar);
						}
						break;
					case StateTj: // Capture "Tj" operator
						// Scan for first operator char.
						if (currentChar ==
							pwweyq.fcnweh(112) &&
							buffer.ToString().EndsWith(
							pwweyr.bddbwd(" Tj", 59175)))
						{
							buffer.Length =
								buffer.Length - pwweyq.fcnweh(5);
							FlushToken();
							state =
								PopState();
						}
						else
						{
							buffer.Append(
								(char)currentChar);
						}
						break;
					case StateInlineImage: // Capture ID operator
						// Scan for operator.
						if (currentChar ==
							pwweyq.fcnweh(112))
						{
							state =
								PopState();
							if (state ==
								pwweyq.fcnweh(1))
							{
								state =
									pwweyq.fcnweh(0);
							}
						}
						break;
					case StateEscape: // Gather numerics
						// Scan for end
						if (currentChar ==
							pwweyq.fcnweh(69))
						{
							state =
								PopState();
							string escape =
								escapeBuffer.ToString();
							escapeBuffer.Length =
								pwweyq.fcnweh(0);
							char decoded =
								pwwdvf.juyaly(escape);
							if (decoded == 0)
							{
								buffer.Append(
									(char)pwweyq.fcnweh(97)).
									Append(escape).
									Append(
									(char)pwweyq.fcnweh(69));
							}
							else
							{
								buffer.Append(decoded);
							}
						}
						else if (currentChar !=
							pwweyq.fcnweh(94) &&
							(currentChar < pwweyq.fcnweh(101) ||
							currentChar > pwweyq.fcnweh(110)) &&
							(currentChar < pwweyq.fcnweh(144) ||
							currentChar > pwweyq.fcnweh(169)) &&
							(currentChar < pwweyq.fcnweh(114) ||
							currentChar > pwweyq.fcnweh(59)) ||
							escapeBuffer.Length >=
							pwweyq.fcnweh(35))
						{
							state =
								PopState();
							pushedBack =
								currentChar;
							buffer.Append(
								(char)pwweyq.fcnweh(97)).
								Append(escapeBuffer);
							escapeBuffer.Length =
								pwweyq.fcnweh(0);
						}
						else
						{
							escapeBuffer.Append(
								(char)currentChar);
						}
						break;
					case StateString: // Look for end of string && gather operands
						// Scan for operator.
						if (parseContent &&
							pwweyq.fcnweh(38) ==
							quoteChar && currentChar ==
							pwweyq.fcnweh(112))
						{
							FlushToken();
							NotifyOperator(
								pwweyq.fcnweh(1) !=
								0);
							ClearOperator();
							state =
								PopState();
						}
						else if (parseContent &&
							pwweyq.fcnweh(38) ==
							quoteChar &&
							char.IsWhiteSpace(
							(char)currentChar))
						{
							FlushToken();
							state =
								pwweyq.fcnweh(2);
						}
						else if (parseContent &&
							pwweyq.fcnweh(38) ==
							quoteChar)
						{
							buffer.Append(
								(char)currentChar);
						}
						//
						// Look for the string end
						//
						else if (currentChar == quoteChar)
						{
							FlushToken();
							state =
								pwweyq.fcnweh(2);
						}
						else if (pwweyr.bddbwd(
							"\r\n", 63339).IndexOf(
							((char)currentChar).
							ToString(),
							(StringComparison)pwweyq.fcnweh(2)) >=
							pwweyq.fcnweh(0))
						{
							buffer.Append(
								(char)pwweyq.fcnweh(
								38));
						}
						else if (currentChar ==
							pwweyq.fcnweh(97))
						{
							PushState(state);
							state =
								pwweyq.fcnweh(16);
							escapeBuffer.Length =
								pwweyq.fcnweh(0);
						}
						else
						{
							buffer.Append(
								(char)currentChar);
						}
						break;
					case StateName: // Look for end of name
						// Scan for operator.
						if (char.IsWhiteSpace(
							(char)currentChar))
						{
							FlushToken();
							state =
								pwweyq.fcnweh(80);
						}
						else if (currentChar ==
							pwweyq.fcnweh(111))
						{
							FlushToken();
							state =
								pwweyq.fcnweh(81);
						}
						else if (parseContent &&
							currentChar ==
							pwweyq.fcnweh(112))
						{
							buffer.Length =
								pwweyq.fcnweh(0);
							NotifyOperator(
								pwweyq.fcnweh(1) !=
								0);
							ClearOperator();
							state =
								PopState();
						}
						else
						{
							buffer.Append(
								(char)currentChar);
						}
						break;
					case StateAfterName:
						if (currentChar ==
							pwweyq.fcnweh(111))
						{
							state =
								pwweyq.fcnweh(81);
						}
						else if (!char.IsWhiteSpace(
							(char)currentChar))
						{
							if (parseContent &&
								currentChar ==
								pwweyq.fcnweh(112))
							{
								buffer.Length =
									pwweyq.fcnweh(0);
								NotifyOperator(
									pwweyq.fcnweh(1) !=
									0);
								ClearOperator();
								state =
									PopState();
							}
							else if (parseContent &&
								currentChar ==
								pwweyq.fcnweh(43))
							{
								FlushToken();
								state =
									pwweyq.fcnweh(34);
							}
							else if (parseContent)
							{
								FlushToken();
								buffer.Append(
									(char)currentChar);
								state =
									pwweyq.fcnweh(79);
							}
							else
							{
								Abort(pwweyr.bddbwd("", 57569));
							}
						}
						break;
					case StateValueStart:
						if (currentChar ==
							pwweyq.fcnweh(45) ||
							currentChar ==
							pwweyq.fcnweh(44))
						{
							quoteChar =
								currentChar;
							state =
								pwweyq.fcnweh(4);
						}
						else if (!char.IsWhiteSpace(
							(char)currentChar))
						{
							if (parseContent &&
								currentChar ==
								pwweyq.fcnweh(112))
							{
								FlushToken();
								NotifyOperator(
									pwweyq.fcnweh(1) !=
									0);
								ClearOperator();
								state =
									PopState();
							}
							else if (parseContent)
							{
								buffer.Append(
									(char)currentChar);
								quoteChar =
									pwweyq.fcnweh(38);
								state =
									pwweyq.fcnweh(4);
							}
							else
							{
								Abort(pwweyr.bddbwd("", 57833));
							}
						}
						break;
				}
			}
		}

		/// <summary>
		/// Clears the operator and its arguments.
		/// </summary>
		private void ClearOperator()
		{
			// Clear the operator
			currentOperator =
				null;
			// Clear the argument list
			arguments =
				new Hashtable();
		}

		/// <summary>
		/// 	<para>
		/// 	Processes the current data as an operator and its arguments and
		/// 	notifies the Pdf object.
		/// 	</para>
		/// </summary>
		/// <param name="begin">Start or end the args mode.</param>
		/// <remarks>
		/// 	<para>
		/// 	Processes the current data as an operator and its arguments and
		/// 	notifies the Pdf object.
		/// 	</para>
		/// </remarks>
		private void NotifyOperator(bool begin)
		{
			if (begin)
			{
				depth += pwweyq.fcnweh(1);
				contentHandler.yriqui(currentOperator, arguments);
			}
			else
			{
				depth -= pwweyq.fcnweh(1);
				// Notify the delegate
				contentHandler.yriqug(currentOperator);
			}
		}

		/// <summary>
		/// Pops the stack or returns zero if empty.
		/// </summary>
		/// <returns>An int.</returns>
		private int PopState()
		{
			return
				stateStack.Count != 0 ? (int)stateStack.Pop() : pwweyq.fcnweh(0);
		}

		/// <summary>
		/// Pushes an integer value onto the stack.
		/// </summary>
		/// <param name="value">Value</param>
		private void PushState(int value)
		{
			stateStack.Push(value);
		}

		/// <summary>
		///	 <para>
		/// 	Aborts the parsing with an error condition.
		///	 </para>
		/// </summary>
		/// <param name="message">The error message.</param>
		private void Abort(string message)
		{
			throw new IOException(string.Format(
				pwweyr.bddbwd("{0}: error parsing at line={1}, char={2}", 62428), message, line,
				column));
		}

		/// <summary>
		/// 	<para>
		/// 	Escapes the special characters of a string.
		/// 	</para>
		/// </summary>
		/// <param name="text">The string-in.</param>
		/// <param name="escapeNonAscii">Escape non-ascii chars.</param>
		/// <returns>The string.</returns>
		public static string ggbhhj(string text, bool escapeNonAscii)
		{
			char[] chars = text.ToCharArray();
			int count = chars.Length;
			StringBuilder result = new StringBuilder();
			for (int index = pwweyq.fcnweh(0); index < count; index += pwweyq.fcnweh(1))
			{
				int ch = chars[index];
				if (ch == pwweyq.fcnweh(45))
				{
					result.Append(pwweyr.bddbwd("", 61290));
				}
				else if (ch == pwweyq.fcnweh(97))
				{
					result.Append(pwweyr.bddbwd("", 59343));
				}
				else if (ch == pwweyq.fcnweh(44))
				{
					result.Append(pwweyr.bddbwd("", 62157));
				}
				else if (ch == pwweyq.fcnweh(50))
				{
					result.Append(pwweyr.bddbwd("", 62397));
				}
				else if (ch == pwweyq.fcnweh(112))
				{
					result.Append(pwweyr.bddbwd("", 62284));
				}
				else if (ch == pwweyq.fcnweh(33) || ch == pwweyq.fcnweh(16)
					|| ch == pwweyq.fcnweh(80)
					|| (ch >= pwweyq.fcnweh(38) && ch <= pwweyq.fcnweh(1313) ||
						ch >= pwweyq.fcnweh(1314) && ch <= pwweyq.fcnweh(207) ||
						ch >= pwweyq.fcnweh(219) && ch <= pwweyq.fcnweh(1315)))
				{
					if (escapeNonAscii && ch > pwweyq.fcnweh(265))
					{
						result.Append(pwweyr.bddbwd("", 62374)).Append(ch).Append(
							(char)pwweyq.fcnweh(69));
					}
					else
					{
						result.Append((char)ch);
					}
				}
			}
			return result.ToString();
		}

		/// <summary>
		/// <para>
		/// Processes a source.
		/// </para>
		/// </summary>
		/// <param name="handler">The content delegate.</param>
		/// <param name="source">The input stream.</param>
		public static void ggbhhj(pwwdvh handler, Stream source)
		{
			// Read the header to detect the encoding.
			byte[] header = new byte[pwweyq.fcnweh(2)];
			int read = source.Read(header, pwweyq.fcnweh(0), header.Length);
			if (read != pwweyq.fcnweh(2))
			{
				throw new IOException(
					pwweyr.bddbwd("Error: Failed to read data from source. No reader type found.", 57873));
			}
			string encoding = DetectEncoding(header);
			// Read in the text or binary.
			string text = null;
			if (encoding.Equals(pwweyr.bddbwd("b", 57459)))
			{
				StringBuilder builder = new StringBuilder();
				int value;
				while ((value = source.ReadByte()) != -1)
				{
					if (value == pwweyq.fcnweh(112))
					{
						break;
					}
					builder.Append((char)value);
				}
				text = builder.ToString();
			}
			else if (encoding.Equals(pwweyr.bddbwd("text", 60176)))
			{
				MemoryStream bytes = new MemoryStream();
				int value;
				while ((value = source.ReadByte()) != -1)
				{
					if (value == pwweyq.fcnweh(155))
					{
						break;
					}
					bytes.WriteByte((byte)value);
				}
				text = pwwdsk.ndsatq.madvvj(pwweyq.fcnweh(96)).GetString(bytes.ToArray());
			}
			// Use an encoding declared in the header
			if (text != null)
			{
				text = FindDeclaredEncoding(text);
				if (text != null)
				{
					encoding = text;
				}
			}
			// Process via Reader.
			ggbhhj(handler, new StreamReader(source, pwwdvg.oyalen(encoding)));
		}

		/// <summary>
		/// <para>
		///	 Processes a text Reader as Pdf content stream.
		/// </para>
		/// </summary>
		/// <param name="handler">Pdf content stream handler.</param>
		/// <param name="reader">TextReader.</param>
		public static void ggbhhj(pwwdvh handler, TextReader
			reader)
		{
			// Create one
			ggbhhj(handler, null, reader, pwweyq.fcnweh(0) != 0);
		}

		/// <summary>
		///	 <para>
		///	 Processes a text Reader as Pdf content stream.
		///	 </para>
		/// </summary>
		/// <param name="handler">Pdf content stream handler.</param>
		/// <param name="argHandler">Argument delegate handler.</param>
		/// <param name="reader">The text reader.</param>
		/// <param name="content">Whether to parse as pdf content.</param>
		public static void ggbhhj(pwwdvh handler, pwwdvi
			argHandler, TextReader reader, bool content)
		{
			pwwdvj parser =
				new pwwdvj(handler, argHandler, content);
			// Go
			parser.Parse(reader);
		}
	}
}
