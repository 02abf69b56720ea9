/*
 * Parses text into a tree of dqupuo nodes in a single left-to-right pass over its characters.
 * vpbigt keeps the node being filled in current and its enclosing containers on a stack. Delimited
 * runs are read by ReadString, and other non-space characters collect in one shared token buffer.
 * When a structural character ends a token, ParseValue turns it into a value. dqupur nodes receive
 * named dqupup entries and dqupuq nodes receive plain items, and structural errors throw dqupus
 * with the index reached.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Text;

namespace IronPdf.Extensions
{
	internal sealed class dquput
	{
		public dquput()
		{
		}

		/// <summary>
		/// Only ever raised, never reset, so it holds the deepest stack depth reached across every
		/// call on this instance.
		/// </summary>
		public int htcrsc { get; set; }

		public dqupuo vpbigt(string text)
		{
			// True only while the pending token came from a delimited run; any raw character
			// appended later clears it again, so ParseValue keeps delimited text as a string and
			// tries to convert anything else.
			bool quoted = dquyjj.rdaihh(0) != 0;
			Stack<dqupuo> stack = new Stack<dqupuo>();
			StringBuilder token = new StringBuilder();
			dqupuo current = null;
			int index;
			// ReadString returns the index of the closing delimiter, so this increment is what
			// steps past it.
			for (index = dquyjj.rdaihh(0); index < text.Length; index += dquyjj.rdaihh(1))
			{
				char ch = text[index];
				if (char.IsWhiteSpace(ch))
				{
					continue;
				}
				if (ch == dquyjj.rdaihh(76))
				{
					quoted = dquyjj.rdaihh(1) != 0;
					// The buffer is not cleared first, so delimited text is appended to whatever
					// the token already holds.
					index = ReadString(token, index, text);
					if (current == null)
					{
						continue;
					}
					if (current.ptstfi || current.povyuf)
					{
						current.Add(ParseValue(token, quoted));
						token.Length = dquyjj.rdaihh(0);
					}
					// Nodes without ptstfi hand control straight back to the container on top of
					// the stack.
					if (!current.ptstfi)
					{
						current = stack.Peek();
					}
				}
				else if (ch == dquyjj.rdaihh(77))
				{
					if (token.Length > dquyjj.rdaihh(0))
					{
						if (current == null || current.omqruc)
						{
							throw new dqupus(dquqez.aijqhi(dquyji.rdaihe(118370), dquyjj.rdaihh(1736)), index);
						}
						current.Add(ParseValue(token, quoted));
						token.Length = dquyjj.rdaihh(0);
					}
					// After a separator, a node without ptstfi (such as a finished dqupup) gives
					// way to the stack top; with no enclosing container this is an error.
					if (!current.ptstfi)
					{
						if (stack.Count == 0)
						{
							throw new dqupus(dquqez.aijqhi(dquyji.rdaihe(118454), dquyjj.rdaihh(788)), index);
						}
						current = stack.Peek();
					}
				}
				else if (ch == dquyjj.rdaihh(48))
				{
					// A name must be non-empty and must come from a delimited run, so raw text
					// before this marker is rejected.
					if (token.Length == 0)
					{
						throw new dqupus(dquqez.aijqhi(dquyji.rdaihe(117952), dquyjj.rdaihh(1731)), index);
					}
					if (!quoted)
					{
						throw new dqupus(string.Format(dquqez.aijqhi(dquyji.rdaihe(118239), dquyjj.rdaihh(1734)), token), index);
					}
					string name = token.ToString();
					token.Length = dquyjj.rdaihh(0);
					dqupup property = new dqupup(name, null);
					dqupur owner = current as dqupur;
					if (owner == null)
					{
						throw new dqupus(dquqez.aijqhi(dquyji.rdaihe(118312), dquyjj.rdaihh(1735)), index);
					}
					// The new dqupup starts with a null value and becomes current, so the next
					// value or container attaches to it.
					owner.Add(property);
					current = property;
				}
				else if (ch == dquyjj.rdaihh(139))
				{
					dqupuq array = new dqupuq();
					// A nested dqupuq pushes its parent, not itself, so the matching close pops
					// back to the parent; a root dqupuq pushes itself and is what the final pop
					// returns.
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
						throw new dqupus(dquqez.aijqhi(dquyji.rdaihe(117952), dquyjj.rdaihh(1731)), index);
					}
					token.Length = dquyjj.rdaihh(0);
					current = array;
					if (stack.Count > htcrsc)
					{
						htcrsc = stack.Count;
					}
				}
				else if (ch == dquyjj.rdaihh(141))
				{
					if (stack.Count == 0)
					{
						throw new dqupus(dquqez.aijqhi(dquyji.rdaihe(118029), dquyjj.rdaihh(1732)));
					}
					// A pending token is flushed into a dqupuq only; for other nodes it is dropped
					// by the reset below.
					if (current is dqupuq && token.Length != 0)
					{
						current.Add(ParseValue(token, quoted));
					}
					current = stack.Pop();
					token.Length = dquyjj.rdaihh(0);
				}
				else if (ch == dquyjj.rdaihh(51))
				{
					// Unlike dqupuq, a dqupur pushes itself, so its close pops the object just
					// finished and current stays on it until a later separator moves to the stack
					// top.
					dqupur obj = new dqupur();
					stack.Push(obj);
					if (current != null)
					{
						if (current.omqruc)
						{
							throw new dqupus(dquqez.aijqhi(dquyji.rdaihe(117912), dquyjj.rdaihh(1730)), index);
						}
						current.Add(obj);
					}
					token.Length = dquyjj.rdaihh(0);
					current = obj;
					if (stack.Count > htcrsc)
					{
						htcrsc = stack.Count;
					}
				}
				else if (ch == dquyjj.rdaihh(53))
				{
					if (stack.Count == 0)
					{
						throw new dqupus(dquqez.aijqhi(dquyji.rdaihe(118029), dquyjj.rdaihh(1732)), index);
					}
					dqupup property = current as dqupup;
					// A pending token becomes the value of the open dqupup; a dqupup closed with
					// neither a token nor a value already set is an error.
					if (token.Length != 0)
					{
						if (property == null)
						{
							throw new dqupus(string.Format(dquqez.aijqhi(dquyji.rdaihe(118053), dquyjj.rdaihh(1733)), token), index);
						}
						property.povyue = ParseValue(token, quoted);
					}
					else if (property != null && property.povyue == null)
					{
						throw new dqupus(dquqez.aijqhi(dquyji.rdaihe(118168), dquyjj.rdaihh(1036)), index);
					}
					current = stack.Pop() as dqupur;
					if (current == null)
					{
						throw new dqupus(dquqez.aijqhi(dquyji.rdaihe(117912), dquyjj.rdaihh(1730)), index);
					}
					token.Length = dquyjj.rdaihh(0);
				}
				else
				{
					token.Append(text[index]);
					quoted = dquyjj.rdaihh(0) != 0;
				}
			}
			// Any container still open at the end of the text means the input was cut short.
			if (stack.Count != 0)
			{
				throw new dqupus(dquqez.aijqhi(dquyji.rdaihe(118471), dquyjj.rdaihh(1737)), index);
			}
			return current;
		}

		/// <summary>
		/// With no quotes, the token is tried as int, then long, then double, then bool. The first
		/// success wins, so "5" becomes int and not long. The number parsers use the invariant
		/// culture.
		/// </summary>
		private static object ParseValue(StringBuilder builder, bool quoted)
		{
			string text = builder.ToString();
			if (quoted)
			{
				return text;
			}
			int intValue;
			if (int.TryParse(text, NumberStyles.Integer, CultureInfo.InvariantCulture, out intValue))
			{
				return intValue;
			}
			long longValue;
			if (long.TryParse(text, NumberStyles.Integer, CultureInfo.InvariantCulture, out longValue))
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

		private static int ReadString(StringBuilder builder, int start, string text)
		{
			// Starts just after the opening delimiter and returns the index of the next unescaped
			// delimiter.
			int index = start + dquyjj.rdaihh(1);
			while (index < text.Length)
			{
				char ch = text[index];
				if (ch != dquyjj.rdaihh(140))
				{
					if (ch == dquyjj.rdaihh(76))
					{
						return index;
					}
					builder.Append(ch);
					index += dquyjj.rdaihh(1);
					continue;
				}
				// The character after the escape character picks the substitution; an unrecognised
				// one keeps both characters.
				ch = text[index = index + dquyjj.rdaihh(1)];
				if (ch <= (uint)dquyjj.rdaihh(145))
				{
					if (ch == dquyjj.rdaihh(140))
					{
						builder.Append(ch);
					}
					else if (ch == dquyjj.rdaihh(145))
					{
						builder.Append((char)dquyjj.rdaihh(4));
					}
					else
					{
						builder.Append((char)dquyjj.rdaihh(140));
						builder.Append(ch);
					}
				}
				else if (ch == dquyjj.rdaihh(148))
				{
					builder.Append((char)dquyjj.rdaihh(58));
				}
				else if (ch == dquyjj.rdaihh(154))
				{
					builder.Append((char)dquyjj.rdaihh(14));
				}
				else
				{
					int offset = ch - dquyjj.rdaihh(158);
					if (offset == 3)
					{
						// The next rdaihh(13) characters are parsed as one number and appended as
						// a single char, and the index skips over them.
						string hex = text.Substring(index + dquyjj.rdaihh(1), dquyjj.rdaihh(13));
						builder.Append((char)int.Parse(hex, (NumberStyles)dquyjj.rdaihh(1201)));
						index += dquyjj.rdaihh(13);
					}
					else if (offset == 2)
					{
						builder.Append((char)dquyjj.rdaihh(31));
					}
					else if (offset == 0)
					{
						builder.Append((char)dquyjj.rdaihh(78));
					}
					else
					{
						builder.Append((char)dquyjj.rdaihh(140));
						builder.Append(ch);
					}
				}
				index += dquyjj.rdaihh(1);
			}
			// Reached only when the text ends before a closing delimiter.
			throw new dqupus(dquqez.aijqhi(dquyji.rdaihe(118545), dquyjj.rdaihh(1738)), index);
		}
	}
}
