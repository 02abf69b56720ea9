/*
 * Parses JSON text in a single character-by-character pass into a tree built from the types
 * created here: one per '{', one per '[', and a named one per key. A stack holds the open
 * containers, while `current` marks where the next value is attached. Unquoted characters build up
 * in a shared buffer until a structural character flushes them through ParseValue. Quoted strings
 * are read by ParseString. The deepest stack size reached is recorded in MaxDepth.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Text;

namespace IronPdf.Extensions
{
	internal sealed class JsonParser
	{
		/// <summary>
		/// Only grows: Parse raises it whenever the stack gets deeper and never lowers it, so a
		/// reused parser keeps the highest depth it has seen.
		/// </summary>
		private int maxDepth;

		public JsonParser()
		{
		}

		public int MaxDepth
		{
			get
			{
				return maxDepth;
			}
			set
			{
				maxDepth = value;
			}
		}

		/// <summary>
		/// Returns the root node, or null for empty or all-whitespace input. Whitespace outside
		/// strings is skipped because ParseString consumes the contents of strings itself.
		/// </summary>
		public ywndzx Parse(string json)
		{
			bool quoted = false;
			Stack<ywndzx> stack = new Stack<ywndzx>();
			StringBuilder buffer = new StringBuilder();
			// `quoted` tells ParseValue whether the buffer came from a string literal; any
			// unquoted character appended in the default case clears it.
			ywndzx current = null;
			int index;
			for (index = 0; index < json.Length; index++)
			{
				char c = json[index];
				if (char.IsWhiteSpace(c))
				{
					continue;
				}
				switch (c)
				{
				case '{':
				{
					ywneaa obj = new ywneaa();
					stack.Push(obj);
					if (current != null)
					{
						// If `current.jocijv` is set, the new object cannot be attached to
						// `current`, and parsing fails.
						if (current.jocijv)
						{
							throw new ywneab(ywnenj.jkpsbk(ywnjqk.llstbl("", 60426), ywnjqh.llstbb(904)), index);
						}
						current.Add(obj);
					}
					buffer.Length = 0;
					current = obj;
					if (stack.Count > MaxDepth)
					{
						MaxDepth = stack.Count;
					}
					break;
				}
				case '[':
				{
					// The enclosing container is pushed instead of the array, so the pop at ']'
					// returns to it. Only a top-level array pushes itself.
					ywndzz array = new ywndzz();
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
						throw new ywneab(ywnenj.jkpsbk(ywnjqk.llstbl("", 62554), ywnjqh.llstbb(905)), index);
					}
					buffer.Length = 0;
					current = array;
					if (stack.Count > MaxDepth)
					{
						MaxDepth = stack.Count;
					}
					break;
				}
				case '}':
				{
					if (stack.Count == 0)
					{
						throw new ywneab(ywnenj.jkpsbk(ywnjqk.llstbl("", 60629), ywnjqh.llstbb(906)), index);
					}
					// Any pending scalar becomes the value of the open property, and a property
					// left with no value is an error. The pop must then yield an object node,
					// otherwise the braces are mismatched.
					ywndzy property = current as ywndzy;
					if (buffer.Length != 0)
					{
						if (property != null)
						{
							property.eukirg = ParseValue(buffer, quoted);
						}
						else
						{
							throw new ywneab(string.Format(ywnenj.jkpsbk(ywnjqk.llstbl("", 61425), ywnjqh.llstbb(907)), buffer), index);
						}
					}
					else if (property != null && property.eukirg == null)
					{
						throw new ywneab(ywnenj.jkpsbk(ywnjqk.llstbl("", 62255), ywnjqh.llstbb(908)), index);
					}
					current = stack.Pop() as ywneaa;
					if (current == null)
					{
						throw new ywneab(ywnenj.jkpsbk(ywnjqk.llstbl("", 60426), ywnjqh.llstbb(904)), index);
					}
					buffer.Length = 0;
					break;
				}
				case ']':
					if (stack.Count == 0)
					{
						throw new ywneab(ywnenj.jkpsbk(ywnjqk.llstbl("", 60629), ywnjqh.llstbb(906)));
					}
					if (current is ywndzz && buffer.Length != 0)
					{
						current.Add(ParseValue(buffer, quoted));
					}
					current = stack.Pop();
					buffer.Length = 0;
					break;
				case ':':
				{
					// A key must be a non-empty string literal. The new property starts with a
					// null value and becomes `current`, so the next value fills it.
					if (buffer.Length == 0)
					{
						throw new ywneab(ywnenj.jkpsbk(ywnjqk.llstbl("", 62554), ywnjqh.llstbb(905)), index);
					}
					if (!quoted)
					{
						throw new ywneab(string.Format(ywnenj.jkpsbk(ywnjqk.llstbl("", 58500), ywnjqh.llstbb(909)), buffer), index);
					}
					string name = buffer.ToString();
					buffer.Length = 0;
					ywndzy property = new ywndzy(name, null);
					ywneaa owner = current as ywneaa;
					if (owner == null)
					{
						throw new ywneab(ywnenj.jkpsbk(ywnjqk.llstbl("", 60173), ywnjqh.llstbb(910)), index);
					}
					owner.Add(property);
					current = property;
					break;
				}
				case '"':
					quoted = true;
					// ParseString returns the index of the closing quote, and the loop's increment
					// then moves past it.
					index = ParseString(buffer, index, json);
					if (current == null)
					{
						break;
					}
					if (current.sjqqgw || current.fhbnly)
					{
						current.Add(ParseValue(buffer, quoted));
						buffer.Length = 0;
					}
					// When `current` does not take further values itself, control goes back to the
					// innermost open container.
					if (!current.sjqqgw)
					{
						current = stack.Peek();
					}
					break;
				case ',':
				{
					bool closeValue = false;
					if (buffer.Length > 0)
					{
						if (current == null || current.jocijv)
						{
							throw new ywneab(ywnenj.jkpsbk(ywnjqk.llstbl("", 60026), ywnjqh.llstbb(911)), index);
						}
						current.Add(ParseValue(buffer, quoted));
						buffer.Length = 0;
					}
					// After a value is flushed, the same check as for strings decides whether to
					// step back to the container on top of the stack.
					if (!current.sjqqgw)
					{
						closeValue = true;
					}
					if (!closeValue)
					{
						break;
					}
					if (stack.Count == 0)
					{
						throw new ywneab(ywnenj.jkpsbk(ywnjqk.llstbl("", 59733), ywnjqh.llstbb(912)), index);
					}
					current = stack.Peek();
					break;
				}
				default:
					buffer.Append(json[index]);
					quoted = false;
					break;
				}
			}
			// Any container still open at the end of the input is reported as an error.
			if (stack.Count != 0)
			{
				throw new ywneab(ywnenj.jkpsbk(ywnjqk.llstbl("", 60085), ywnjqh.llstbb(913)), index);
			}
			return current;
		}

		/// <summary>
		/// Quoted text is returned as is. Otherwise the text is tried as int, then long, then
		/// invariant-culture double, then bool, and falls back to the string. For example, "42"
		/// gives int 42, "3000000000" gives long, "1.5e3" gives double 1500, and "null" stays a
		/// string.
		/// </summary>
		private static object ParseValue(StringBuilder buffer, bool quoted)
		{
			string text = buffer.ToString();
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
		/// Begins at the opening quote and appends unescaped characters to the buffer. An unknown
		/// escape such as \q keeps both the backslash and the character.
		/// </summary>
		private static int ParseString(StringBuilder buffer, int index, string json)
		{
			index++;
			while (index < json.Length)
			{
				char c = json[index];
				if (c != '\\')
				{
					if (c == '"')
					{
						return index;
					}
					buffer.Append(c);
					index++;
					continue;
				}
				index++;
				c = json[index];
				switch (c)
				{
				case '\\':
				case '"':
				case '/':
					buffer.Append(c);
					break;
				case 'b':
					buffer.Append('\b');
					break;
				case 'f':
					buffer.Append('\f');
					break;
				case 'n':
					buffer.Append('\n');
					break;
				case 'r':
					buffer.Append('\r');
					break;
				case 't':
					buffer.Append('\t');
					break;
				case 'u':
				{
					string hex = json.Substring(index + 1, 4);
					index += 4;
					buffer.Append((char)int.Parse(hex, NumberStyles.HexNumber));
					break;
				}
				default:
					buffer.Append('\\');
					buffer.Append(c);
					break;
				}
				index++;
			}
			// Reached only when the input ends before a closing quote.
			throw new ywneab("Missing escaped char", index);
		}
	}
}
