/*
 * Builds a tree of container nodes (vswkzy, vswkzx, vswkzw) from a string in one left-to-right
 * pass and records the deepest nesting reached in vikhpg. qrawpy skips whitespace and keeps a
 * stack of open containers plus a current node: structural characters open, close or separate
 * entries, and other characters collect in one shared StringBuilder. ReadString copies a quoted
 * run into that builder, and ToValue turns the buffered text into a typed value. Most errors throw
 * vswkzz with the position reached.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Text;

namespace IronPdf.Extensions
{
	internal sealed class vswlaa
	{
		public vswlaa()
		{
		}

		/// <summary>
		/// Only ever raised, never reset, so an instance reused across qrawpy calls keeps the
		/// maximum depth over all of them.
		/// </summary>
		public int vikhpg
		{
			get;
			set;
		}

		/// <summary>
		/// After balanced input the stack is empty and current is the last container popped, which
		/// is what gets returned.
		/// </summary>
		public vswkzv qrawpy(string akp)
		{
			// Tells ToValue to keep the buffer as a string; any unquoted character appended
			// afterwards sets it back to false.
			bool quoted = false;
			Stack<vswkzv> stack = new Stack<vswkzv>();
			StringBuilder stringBuilder = new StringBuilder();
			vswkzv current = null;
			int position = 0;
			while (position < akp.Length)
			{
				char c = akp[position];
				if (char.IsWhiteSpace(c))
				{
					position++;
					continue;
				}
				// The new vswkzy is pushed before it is attached, so a later close can pop it; a
				// current node with kpmopc set cannot take it.
				if (c == vswqqf.ymnhmm(66))
				{
					vswkzy obj = new vswkzy();
					stack.Push(obj);
					if (current != null)
					{
						if (current.kpmopc)
						{
							throw new vswkzz(vswlnh.clrklj(vswqqi.ymnhmw("", 63276), vswqqf.ymnhmm(905)), position);
						}
						current.Add(obj);
					}
					stringBuilder.Length = 0;
					current = obj;
					if (stack.Count > vikhpg)
					{
						vikhpg = stack.Count;
					}
				}
				else if (c == vswqqf.ymnhmm(135))
				{
					// Unlike the branch above, an array with a parent pushes the parent rather
					// than itself, so its close pops straight back to that parent; a top-level
					// array is pushed itself.
					vswkzx array = new vswkzx();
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
						throw new vswkzz(vswlnh.clrklj(vswqqi.ymnhmw("", 61605), vswqqf.ymnhmm(906)), position);
					}
					stringBuilder.Length = 0;
					current = array;
					if (stack.Count > vikhpg)
					{
						vikhpg = stack.Count;
					}
				}
				else if (c == vswqqf.ymnhmm(68))
				{
					// Any pending unquoted text becomes the value of the current pair; a pair with
					// neither text nor a value is rejected.
					if (stack.Count == 0)
					{
						throw new vswkzz(vswlnh.clrklj(vswqqi.ymnhmw("", 60819), vswqqf.ymnhmm(907)), position);
					}
					vswkzw pair = current as vswkzw;
					if (stringBuilder.Length != 0)
					{
						if (pair == null)
						{
							throw new vswkzz(string.Format(vswlnh.clrklj(vswqqi.ymnhmw("", 60227), vswqqf.ymnhmm(908)), stringBuilder), position);
						}
						pair.jurukw = ToValue(stringBuilder, quoted);
					}
					else if (pair != null && pair.jurukw == null)
					{
						throw new vswkzz(vswlnh.clrklj(vswqqi.ymnhmw("", 57895), vswqqf.ymnhmm(909)), position);
					}
					// The popped entry must be a vswkzy, so this close cannot end an array.
					current = stack.Pop() as vswkzy;
					if (current == null)
					{
						throw new vswkzz(vswlnh.clrklj(vswqqi.ymnhmw("", 63276), vswqqf.ymnhmm(905)), position);
					}
					stringBuilder.Length = 0;
				}
				else if (c == vswqqf.ymnhmm(137))
				{
					if (stack.Count == 0)
					{
						throw new vswkzz(vswlnh.clrklj(vswqqi.ymnhmw("", 60819), vswqqf.ymnhmm(907)));
					}
					// Flushes a trailing unquoted element such as the last number before the array
					// closes.
					if (current is vswkzx && stringBuilder.Length != 0)
					{
						current.Add(ToValue(stringBuilder, quoted));
					}
					current = stack.Pop();
					stringBuilder.Length = 0;
				}
				else if (c == vswqqf.ymnhmm(63))
				{
					// A key must be non-empty quoted text; it becomes a pair with a null value,
					// and the pair turns current so the next value fills it.
					if (stringBuilder.Length == 0)
					{
						throw new vswkzz(vswlnh.clrklj(vswqqi.ymnhmw("", 61605), vswqqf.ymnhmm(906)), position);
					}
					if (!quoted)
					{
						throw new vswkzz(string.Format(vswlnh.clrklj(vswqqi.ymnhmw("", 62438), vswqqf.ymnhmm(910)), stringBuilder), position);
					}
					string key = stringBuilder.ToString();
					stringBuilder.Length = 0;
					vswkzw pair = new vswkzw(key, null);
					vswkzy owner = current as vswkzy;
					if (owner == null)
					{
						throw new vswkzz(vswlnh.clrklj(vswqqi.ymnhmw("", 60359), vswqqf.ymnhmm(911)), position);
					}
					owner.Add(pair);
					current = pair;
				}
				else if (c == vswqqf.ymnhmm(43))
				{
					quoted = true;
					// ReadString returns the index of the closing quote, and the shared increment
					// at the loop end steps past it.
					position = ReadString(stringBuilder, position, akp);
					if (current != null)
					{
						// Otherwise the text stays buffered, so a following key separator can take
						// it as the key.
						if (current.mlcnvd || current.kpmope)
						{
							current.Add(ToValue(stringBuilder, quoted));
							stringBuilder.Length = 0;
						}
						if (!current.mlcnvd)
						{
							current = stack.Peek();
						}
					}
				}
				else if (c == vswqqf.ymnhmm(46))
				{
					if (stringBuilder.Length > 0)
					{
						if (current == null || current.kpmopc)
						{
							throw new vswkzz(vswlnh.clrklj(vswqqi.ymnhmw("", 59127), vswqqf.ymnhmm(912)), position);
						}
						current.Add(ToValue(stringBuilder, quoted));
						stringBuilder.Length = 0;
					}
					// After a pair's value is stored, control returns to the owning container on
					// the stack top.
					if (!current.mlcnvd)
					{
						if (stack.Count == 0)
						{
							throw new vswkzz(vswlnh.clrklj(vswqqi.ymnhmw("", 57440), vswqqf.ymnhmm(913)), position);
						}
						current = stack.Peek();
					}
				}
				else
				{
					stringBuilder.Append(akp[position]);
					quoted = false;
				}
				position++;
			}
			if (stack.Count != 0)
			{
				throw new vswkzz(vswlnh.clrklj(vswqqi.ymnhmw("", 60316), vswqqf.ymnhmm(914)), position);
			}
			return current;
		}

		/// <summary>
		/// Tries int, then long, then invariant double, then bool. For example "42" gives int 42,
		/// "3000000000" overflows int and gives a long, and "1,000" fails both integer parses but
		/// gives the double 1000 because thousands separators are allowed.
		/// </summary>
		private static object ToValue(StringBuilder text, bool quoted)
		{
			string value = text.ToString();
			if (quoted)
			{
				return value;
			}
			int intValue;
			if (int.TryParse(value, out intValue))
			{
				return intValue;
			}
			long longValue;
			if (long.TryParse(value, out longValue))
			{
				return longValue;
			}
			double doubleValue;
			if (double.TryParse(value, NumberStyles.Float | NumberStyles.AllowThousands, CultureInfo.InvariantCulture, out doubleValue))
			{
				return doubleValue;
			}
			bool boolValue;
			if (bool.TryParse(value, out boolValue))
			{
				return boolValue;
			}
			return value;
		}

		/// <summary>
		/// Begins just after the opening quote at start and copies characters until the closing
		/// quote, whose index it returns; input that ends first throws.
		/// </summary>
		private static int ReadString(StringBuilder target, int start, string json)
		{
			int position = start + 1;
			while (position < json.Length)
			{
				char c = json[position];
				if (c != vswqqf.ymnhmm(136))
				{
					if (c == vswqqf.ymnhmm(43))
					{
						return position;
					}
					target.Append(c);
					position++;
					continue;
				}
				// Reads the character after the escape. A doubled escape yields itself, a few
				// letters map to single characters, and unknown escapes are kept with their escape
				// character.
				c = json[++position];
				if (c == vswqqf.ymnhmm(136))
				{
					target.Append(c);
				}
				else if (c > vswqqf.ymnhmm(142))
				{
					if (c == vswqqf.ymnhmm(145))
					{
						target.Append((char)vswqqf.ymnhmm(73));
					}
					else if (c == vswqqf.ymnhmm(154))
					{
						target.Append((char)vswqqf.ymnhmm(17));
					}
					else
					{
						// The offset from a base character selects the case; case 3 parses a
						// fixed-length run after the letter as a character code and advances
						// position past it.
						switch (c - vswqqf.ymnhmm(158))
						{
						case 3:
						{
							string hex = json.Substring(position + 1, vswqqf.ymnhmm(2));
							target.Append((char)int.Parse(hex, (NumberStyles)vswqqf.ymnhmm(311)));
							position += vswqqf.ymnhmm(2);
							break;
						}
						case 2:
							target.Append((char)vswqqf.ymnhmm(34));
							break;
						case 0:
							target.Append((char)vswqqf.ymnhmm(74));
							break;
						default:
							target.Append((char)vswqqf.ymnhmm(136));
							target.Append(c);
							break;
						}
					}
				}
				else if (c == vswqqf.ymnhmm(142))
				{
					target.Append((char)vswqqf.ymnhmm(8));
				}
				else
				{
					target.Append((char)vswqqf.ymnhmm(136));
					target.Append(c);
				}
				position++;
			}
			throw new vswkzz(vswlnh.clrklj(vswqqi.ymnhmw("", 62160), vswqqf.ymnhmm(915)), position);
		}
	}
}
