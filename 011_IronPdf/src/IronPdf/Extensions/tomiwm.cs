/*
 * Builds a tree of tomiwh nodes from text in one left-to-right pass and records how deep the
 * nesting got. gfhefv looks at each character in turn. Quoted runs are copied into a shared buffer
 * by ReadQuoted, and other plain characters collect there too. Structural characters then turn the
 * buffer into a typed value with ConvertValue and add it to the current node. A stack of nodes and
 * the current node carry the nesting, and any structural error raises tomiwl with the character
 * position.
 */
namespace IronPdf.Extensions
{
    internal sealed class tomiwm
    {
        private int depth;

        #region Constructors

        public tomiwm()
        {
        }

        #endregion

        /// <summary>
        /// Largest stack count seen while parsing. gfhefv only raises it and never resets it, so
        /// one instance reused for several texts keeps the maximum over all calls.
        /// </summary>
        public int aijxqz
        {
            get
            {
                return depth;
            }
            set
            {
                depth = value;
            }
        }

        /// <summary>
        /// Returns the node held in current after the last character, which for a single top-level
        /// tomiwj is that root once it is closed. Any structural error throws tomiwl, and text
        /// still open at the end also throws.
        /// </summary>
        public tomiwh gfhefv(string text)
        {
            // Becomes true after a quoted run and turns false again as soon as an unquoted
            // character is appended. It therefore tells ConvertValue and the name check whether
            // the buffer came only from quotes.
            bool quoted = false;
            System.Collections.Generic.Stack<tomiwh> stack = new System.Collections.Generic.Stack<tomiwh>();
            System.Text.StringBuilder buffer = new System.Text.StringBuilder();
            tomiwh current = null;
            int position = 0;
            while (position < text.Length)
            {
                char ch = text[position];
                // Whitespace outside quotes is dropped rather than ending a token, so unquoted "1
                // 2" reaches the buffer as "12".
                if (char.IsWhiteSpace(ch))
                {
                    position += tomokh.bfpxhg(1);
                    continue;
                }

                if (ch == tomokh.bfpxhg(43))
                {
                    quoted = true;
                    // ReadQuoted returns the index of the closing quote character, and the shared
                    // step at the end of the loop moves past it.
                    position = ReadQuoted(buffer, position, text);
                    if (current != null)
                    {
                        // Only nodes flagged hcijne or kftyza take the quoted text as a value
                        // right away. Otherwise the buffer is kept so a following
                        // tomokh.bfpxhg(63) character can use it as a name.
                        if (current.hcijne || current.kftyza)
                        {
                            current.Add(ConvertValue(buffer, quoted));
                            buffer.Length = 0;
                        }

                        // A node that is not hcijne takes only this one value, so control returns
                        // to the enclosing node on top of the stack.
                        if (!current.hcijne)
                        {
                            current = stack.Peek();
                        }
                    }
                }
                else if (ch == tomokh.bfpxhg(46))
                {
                    bool pop = false;
                    // Pending text is flushed as a value here, but a current node flagged tiikvv
                    // cannot hold loose values.
                    if (buffer.Length > 0)
                    {
                        if (current != null && !current.tiikvv)
                        {
                            current.Add(ConvertValue(buffer, quoted));
                            buffer.Length = 0;
                        }
                        else
                        {
                            throw new tomiwl(tomjhj.qbxjsf("Malformed object", tomokh.bfpxhg(940)), position);
                        }
                    }

                    if (!current.hcijne)
                    {
                        pop = true;
                    }

                    if (pop)
                    {
                        if (stack.Count == 0)
                        {
                            throw new tomiwl(tomjhj.qbxjsf("Unbalanced array structure.", tomokh.bfpxhg(941)), position);
                        }

                        current = stack.Peek();
                    }
                }
                else if (ch == tomokh.bfpxhg(63))
                {
                    // Needs a preceding quoted name, because quoted is cleared when any unquoted
                    // character is appended. For example, quoted text followed directly by this
                    // character makes a tomiwi with that name and a null value.
                    if (buffer.Length == 0)
                    {
                        throw new tomiwl(tomjhj.qbxjsf("Unexpected object.", tomokh.bfpxhg(629)), position);
                    }

                    if (!quoted)
                    {
                        throw new tomiwl(string.Format(tomjhj.qbxjsf("Unquoted null value '{0}'", tomokh.bfpxhg(938)), buffer), position);
                    }

                    string name = buffer.ToString();
                    buffer.Length = 0;
                    tomiwi property = new tomiwi(name, null);
                    // The new tomiwi may only be added to a tomiwk. It becomes current so a later
                    // value or the closing character can fill in kftyza-side data through kftyyz.
                    tomiwk array = current as tomiwk;
                    if (!(current is tomiwk))
                    {
                        throw new tomiwl(tomjhj.qbxjsf("This isn't an array node.", tomokh.bfpxhg(939)), position);
                    }

                    array.Add(property);
                    current = property;
                }
                else if (ch == tomokh.bfpxhg(135))
                {
                    // For a nested tomiwj the parent is pushed so closing can return to it. A root
                    // tomiwj pushes itself, and only when the stack is empty, so its closing pop
                    // leaves current on the root for the final return.
                    tomiwj obj = new tomiwj();
                    if (current != null)
                    {
                        current.Add(obj);
                        stack.Push(current);
                    }
                    else
                    {
                        if (stack.Count == 0)
                        {
                            stack.Push(obj);
                        }
                        else
                        {
                            throw new tomiwl(tomjhj.qbxjsf("Unexpected object.", tomokh.bfpxhg(629)), position);
                        }
                    }

                    buffer.Length = 0;
                    current = obj;
                    // Depth is measured after the push, so a lone root tomiwj gives aijxqz 1.
                    if (stack.Count > aijxqz)
                    {
                        aijxqz = stack.Count;
                    }
                }
                else if (ch == tomokh.bfpxhg(137))
                {
                    if (stack.Count == 0)
                    {
                        throw new tomiwl(tomjhj.qbxjsf("Expected an object or an array to add to.", tomokh.bfpxhg(936)));
                    }

                    // Only a tomiwj flushes trailing text on close. For other node types, leftover
                    // text is discarded by the buffer reset.
                    if (current is tomiwj)
                    {
                        if (buffer.Length != 0)
                        {
                            current.Add(ConvertValue(buffer, quoted));
                        }
                    }

                    current = stack.Pop();
                    buffer.Length = 0;
                }
                else if (ch == tomokh.bfpxhg(66))
                {
                    tomiwk array = new tomiwk();
                    // Unlike tomiwj, the new tomiwk pushes itself. In well-nested input its
                    // closing pop therefore makes the tomiwk current again rather than its parent.
                    stack.Push(array);
                    if (current != null)
                    {
                        if (current.tiikvv)
                        {
                            throw new tomiwl(tomjhj.qbxjsf("Corrupted structure.", tomokh.bfpxhg(935)), position);
                        }

                        current.Add(array);
                    }

                    buffer.Length = 0;
                    current = array;
                    if (stack.Count > aijxqz)
                    {
                        aijxqz = stack.Count;
                    }
                }
                else if (ch == tomokh.bfpxhg(68))
                {
                    if (stack.Count == 0)
                    {
                        throw new tomiwl(tomjhj.qbxjsf("Expected an object or an array to add to.", tomokh.bfpxhg(936)), position);
                    }

                    tomiwi property = current as tomiwi;
                    // Trailing text becomes the value of the open tomiwi. Without pending text, a
                    // tomiwi whose value is still null is rejected.
                    if (buffer.Length != 0)
                    {
                        if (property != null)
                        {
                            property.kftyyz = ConvertValue(buffer, quoted);
                        }
                        else
                        {
                            throw new tomiwl(string.Format(tomjhj.qbxjsf(tomokk.bfpxhq("", 61266), tomokh.bfpxhg(649)), buffer), position);
                        }
                    }
                    else
                    {
                        if (property != null)
                        {
                            if (property.kftyyz == null)
                            {
                                throw new tomiwl(tomjhj.qbxjsf(tomokk.bfpxhq("", 61332), tomokh.bfpxhg(937)), position);
                            }
                        }
                    }

                    // The popped entry must be a tomiwk, or the structure is reported as
                    // corrupted.
                    current = stack.Pop() as tomiwk;
                    if (current == null)
                    {
                        throw new tomiwl(tomjhj.qbxjsf("Corrupted structure.", tomokh.bfpxhg(935)), position);
                    }

                    buffer.Length = 0;
                }
                else
                {
                    buffer.Append(text[position]);
                    quoted = false;
                }

                position += tomokh.bfpxhg(1);
            }

            // Any push without a matching pop, including the root, leaves the stack non-empty
            // here.
            if (stack.Count != 0)
            {
                throw new tomiwl(tomjhj.qbxjsf("Unbalanced object end.", tomokh.bfpxhg(942)), position);
            }

            return current;
        }

        /// <summary>
        /// Quoted text always stays a string. Unquoted text is tried as int, then long, then
        /// double, then bool, and otherwise stays a string. For example, "42" gives int 42, and
        /// "3000000000" exceeds int.MaxValue 2147483647 so it becomes a long. "1,500.5" parses as
        /// double 1500.5 because AllowThousands is set with the invariant culture, and "true" gives
        /// a bool.
        /// </summary>
        private static object ConvertValue(System.Text.StringBuilder buffer, bool quoted)
        {
            string value = buffer.ToString();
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
            if (double.TryParse(value, System.Globalization.NumberStyles.Float | System.Globalization.NumberStyles.AllowThousands, System.Globalization.CultureInfo.InvariantCulture, out doubleValue))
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
        /// Appends the characters after the opening quote character at start to output and returns
        /// the index of the next unescaped quote character. If the text ends first, it throws
        /// tomiwl.
        /// </summary>
        private static int ReadQuoted(System.Text.StringBuilder output, int start, string text)
        {
            int index = start + tomokh.bfpxhg(1);
            while (index < text.Length)
            {
                char ch = text[index];
                // Ordinary characters are copied as they are. Only the tomokh.bfpxhg(136)
                // character starts an escape, and it consumes the character after it.
                if (ch != tomokh.bfpxhg(136))
                {
                    if (ch == tomokh.bfpxhg(43))
                    {
                        return index;
                    }

                    output.Append(ch);
                    index += tomokh.bfpxhg(1);
                    continue;
                }

                ch = text[index = index + tomokh.bfpxhg(1)];
                if (ch == tomokh.bfpxhg(142))
                {
                    output.Append((char)tomokh.bfpxhg(8));
                }
                else if (ch == tomokh.bfpxhg(136))
                {
                    output.Append(ch);
                }
                else if (ch == tomokh.bfpxhg(145))
                {
                    output.Append((char)tomokh.bfpxhg(73));
                }
                else if (ch == tomokh.bfpxhg(153))
                {
                    output.Append((char)tomokh.bfpxhg(17));
                }
                else
                {
                    switch (ch - tomokh.bfpxhg(157))
                    {
                        case 0:
                            output.Append((char)tomokh.bfpxhg(74));
                            break;
                        case 2:
                            output.Append((char)tomokh.bfpxhg(34));
                            break;
                        case 3:
                            // Takes the tomokh.bfpxhg(2) characters after the escape letter,
                            // parses them as one number and appends it as a char. It then skips
                            // past them so they are not copied again.
                            string hex = text.Substring(index + tomokh.bfpxhg(1), tomokh.bfpxhg(2));
                            output.Append((char)int.Parse(hex, (System.Globalization.NumberStyles)tomokh.bfpxhg(224)));
                            index += tomokh.bfpxhg(2);
                            break;
                        default:
                            // An unknown escape keeps both the escape character and the following
                            // character in the output.
                            output.Append((char)tomokh.bfpxhg(136));
                            output.Append(ch);
                            break;
                    }
                }

                index += tomokh.bfpxhg(1);
            }

            throw new tomiwl(tomjhj.qbxjsf("Unbalanced quotes.", tomokh.bfpxhg(327)), index);
        }
    }
}
