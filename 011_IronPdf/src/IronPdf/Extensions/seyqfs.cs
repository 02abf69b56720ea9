/*
 * Parses JSON-style text into a tree of seyqfn nodes in one pass. vtbkdw walks the characters,
 * keeps open containers on a stack and the node receiving values in current, and gathers bare text
 * in a buffer that ReadString fills for strings and ParseValue types. jvaymi records the deepest
 * stack reached and is never reset by vtbkdw, so it grows across calls on one instance.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Text;

namespace IronPdf.Extensions
{
	internal sealed class seyqfs
	{
		private int maxDepth;

		public seyqfs()
		{
		}

		public int jvaymi
		{
			get
			{
				return this.maxDepth;
			}
			set
			{
				this.maxDepth = value;
			}
		}

		/// <summary>
		/// Returns the root node, or null for empty or all-whitespace input; structural errors
		/// throw seyqfr with the character index.
		/// </summary>
		public seyqfn vtbkdw(string alf)
		{
			seyqfn current = null;
			Stack<seyqfn> stack = new Stack<seyqfn>();
			StringBuilder token = new StringBuilder();
			int index = 0;
			// Tells ParseValue whether the buffer came from a string, so "42" stays text while 42
			// becomes an int.
			bool quoted = false;
			while (index < alf.Length)
			{
				char ch = alf[index];
				// Whitespace outside strings is dropped, so a bare token split by spaces joins: tr
				// ue reads as true.
				if (char.IsWhiteSpace(ch))
				{
					index++;
					continue;
				}
				switch (ch)
				{
					// An object pushes itself, so its closing brace pops the object itself back
					// into current.
					case '{':
					{
						seyqfq obj = new seyqfq();
						stack.Push(obj);
						if (current != null)
						{
							if (current.cgwsag)
							{
								throw new seyqfr(seyqsz.gukloc(seyvvz.vgnykm("", 57539), seyvvw.vgnykc(912)), index);
							}
							current.Add(obj);
						}
						token.Length = 0;
						current = obj;
						// In {"a":[1]} the brace makes the stack 1 deep and the bracket 2, so
						// jvaymi ends at 2.
						if (stack.Count > this.jvaymi)
						{
							this.jvaymi = stack.Count;
						}
						break;
					}
					// An array pushes its parent instead, or itself only at the root, so its
					// closing bracket returns to the enclosing node.
					case '[':
					{
						seyqfp array = new seyqfp();
						if (current != null)
						{
							current.Add(array);
							stack.Push(current);
						}
						else if (stack.Count == 0)
						{
							stack.Push(array);
						}
						else
						{
							throw new seyqfr(seyqsz.gukloc(seyvvz.vgnykm("", 58150), seyvvw.vgnykc(913)), index);
						}
						token.Length = 0;
						current = array;
						if (stack.Count > this.jvaymi)
						{
							this.jvaymi = stack.Count;
						}
						break;
					}
					case '}':
					{
						if (stack.Count == 0)
						{
							throw new seyqfr(seyqsz.gukloc(seyvvz.vgnykm("", 60227), seyvvw.vgnykc(914)), index);
						}
						seyqfo pair = current as seyqfo;
						if (token.Length != 0)
						{
							if (pair == null)
							{
								throw new seyqfr(string.Format(seyqsz.gukloc(seyvvz.vgnykm("", 57400), seyvvw.vgnykc(915)), token), index);
							}
							// A pending bare token is the last member's value, as in {"n":5}.
							pair.iusckk = ParseValue(token, quoted);
						}
						else if (pair != null && pair.iusckk == null)
						{
							throw new seyqfr(seyqsz.gukloc(seyvvz.vgnykm("", 61844), seyvvw.vgnykc(916)), index);
						}
						current = stack.Pop() as seyqfq;
						if (current == null)
						{
							throw new seyqfr(seyqsz.gukloc(seyvvz.vgnykm("", 57539), seyvvw.vgnykc(912)), index);
						}
						token.Length = 0;
						break;
					}
					case ']':
					{
						if (stack.Count == 0)
						{
							throw new seyqfr(seyqsz.gukloc(seyvvz.vgnykm("", 60227), seyvvw.vgnykc(914)));
						}
						if (current is seyqfp && token.Length != 0)
						{
							current.Add(ParseValue(token, quoted));
						}
						current = stack.Pop();
						token.Length = 0;
						break;
					}
					case ':':
					{
						if (token.Length == 0)
						{
							throw new seyqfr(seyqsz.gukloc(seyvvz.vgnykm("", 58150), seyvvw.vgnykc(913)), index);
						}
						// Keys must be quoted; the default branch clears quoted, so {a:1} throws
						// here.
						if (!quoted)
						{
							throw new seyqfr(string.Format(seyqsz.gukloc(seyvvz.vgnykm("", 59377), seyvvw.vgnykc(917)), token), index);
						}
						string key = token.ToString();
						token.Length = 0;
						// The pair starts with no value and becomes current so the next value is
						// stored on it.
						seyqfo pair = new seyqfo(key, null);
						seyqfq owner = current as seyqfq;
						if (owner == null)
						{
							throw new seyqfr(seyqsz.gukloc(seyvvz.vgnykm("", 58055), seyvvw.vgnykc(918)), index);
						}
						owner.Add(pair);
						current = pair;
						break;
					}
					case '"':
					{
						quoted = true;
						index = ReadString(token, index, alf);
						if (current != null)
						{
							// Otherwise the string stays in the buffer, where a following ':'
							// takes it as a key.
							if (current.rmlgok || current.iusckl)
							{
								current.Add(ParseValue(token, quoted));
								token.Length = 0;
							}
							if (!current.rmlgok)
							{
								current = stack.Peek();
							}
						}
						break;
					}
					case ',':
					{
						if (token.Length > 0)
						{
							if (current == null || current.cgwsag)
							{
								throw new seyqfr(seyqsz.gukloc(seyvvz.vgnykm("", 60594), seyvvw.vgnykc(919)), index);
							}
							current.Add(ParseValue(token, quoted));
							token.Length = 0;
						}
						if (!current.rmlgok)
						{
							if (stack.Count == 0)
							{
								throw new seyqfr(seyqsz.gukloc(seyvvz.vgnykm("", 59216), seyvvw.vgnykc(920)), index);
							}
							current = stack.Peek();
						}
						break;
					}
					// Any other character extends a bare token and marks it unquoted, even right
					// after a string.
					default:
						token.Append(alf[index]);
						quoted = false;
						break;
				}
				index++;
			}
			if (stack.Count != 0)
			{
				throw new seyqfr(seyqsz.gukloc(seyvvz.vgnykm("", 63536), seyvvw.vgnykc(921)), index);
			}
			return current;
		}

		/// <summary>
		/// Tries the narrowest type first: 42 gives int, 3000000000 overflows int and gives long,
		/// 1.5e3 gives double 1500, true gives bool, and null stays the string "null".
		/// </summary>
		private static object ParseValue(StringBuilder token, bool quoted)
		{
			string text = token.ToString();
			if (quoted)
			{
				return text;
			}
			int intValue;
			if (int.TryParse(text, out intValue))
			{
				return intValue;
			}
			long longValue;
			if (long.TryParse(text, out longValue))
			{
				return longValue;
			}
			double doubleValue;
			if (double.TryParse(text, NumberStyles.Float | NumberStyles.AllowThousands, CultureInfo.InvariantCulture, out doubleValue))
			{
				return doubleValue;
			}
			bool boolValue;
			if (bool.TryParse(text, out boolValue))
			{
				return boolValue;
			}
			return text;
		}

		/// <summary>
		/// Starts after the opening quote, appends decoded characters to token and returns the
		/// closing quote's index, which the caller's index++ steps past.
		/// </summary>
		private static int ReadString(StringBuilder token, int start, string text)
		{
			int index = start + 1;
			while (index < text.Length)
			{
				char ch = text[index];
				if (ch == '\\')
				{
					index++;
					ch = text[index];
					switch (ch)
					{
						case '\\':
						case '"':
						case '/':
							token.Append(ch);
							break;
						case 'b':
							token.Append('\b');
							break;
						case 'f':
							token.Append('\f');
							break;
						case 'n':
							token.Append('\n');
							break;
						case 'r':
							token.Append('\r');
							break;
						case 't':
							token.Append('\t');
							break;
						case 'u':
						{
							string hex = text.Substring(index + 1, 4);
							token.Append((char)int.Parse(hex, NumberStyles.HexNumber));
							index += 4;
							break;
						}
						// Unknown escapes keep both the backslash and the character.
						default:
							token.Append('\\');
							token.Append(ch);
							break;
					}
					index++;
					continue;
				}
				if (ch == '"')
				{
					return index;
				}
				token.Append(ch);
				index++;
			}
			throw new seyqfr(seyqsz.gukloc(seyvvz.vgnykm("", 60155), seyvvw.vgnykc(922)), index);
		}
	}
}
