/*
 * Turns a compact text template into a tree of nodes by scanning it one character at a time in
 * Parse. Braces open and close cuqwuo nodes, angle brackets open and close cuqwun nodes, and a
 * quoted key followed by a colon creates a cuqwum pair, while commas, quotes and closers may
 * attach the pending value. One stack records the open nodes, and a StringBuilder collects the
 * characters of the token being read. ConvertValue turns that text into a typed value, and
 * ReadQuotedString consumes quoted text with escapes. Malformed input raises cuqwup, usually
 * carrying the character position.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Globalization;

namespace IronPdf.Extensions
{
    /// <summary>
    /// The only state kept between calls is ArrayDeep, so one instance can parse several templates,
    /// but the depth figure carries over unless it is set back through the property.
    /// </summary>
    internal sealed class DataTreeParser
    {
        public DataTreeParser()
        {
        }

        /// <summary>
        /// Largest objectStack.Count reached during parsing, updated after each push in the '{' and
        /// '&lt;' cases; for example '{{}}' leaves it at 2.
        /// </summary>
        int _ArrayDeep;

        /// <summary>
        /// Reading it after Parse gives the deepest nesting seen by this instance; setting it to
        /// zero restarts the count.
        /// </summary>
        public int ArrayDeep
        {
            get { return _ArrayDeep; }
            set { _ArrayDeep = value; }
        }

        /// <summary>
        /// Main analyse function, convert a template data string to a tree of different nodes
        /// </summary>
        /// <param name="template"> The template to analyse </param>
        /// <returns>The root node of the parsed template</returns>
        public cuqwul Parse(string template)
        {
            // Tells ConvertValue whether the buffered text came from quotes: a quote sets it and
            // any plain character clears it, so it describes only the most recent token.
            var isString = false;

            //------ State control
            // Keep track of the current object
            cuqwul current = null;
            // Stack for every object opening, so we know in which chain we are !
            var objectStack = new Stack<cuqwul>();
            // buffer to hold all alpha numeric characters
            var identifierBuffer = new StringBuilder();


            //------ State : we are looping through every character
            var currentPosition = 0;
            // currentPosition lives outside the loop so the check after the loop can report it,
            // and ReadQuotedString moves it to the closing quote so the increment steps past that
            // quote.
            for (; currentPosition < template.Length; ++currentPosition)
            {
                Char nextChar = template[currentPosition];

                //------ Skip every whitespace outside of quoted strings
                if (Char.IsWhiteSpace(nextChar))
                {
                    // Whitespace inside quotes never reaches here because ReadQuotedString
                    // consumes it, but spaces inside unquoted values are dropped, so 1 2 buffers
                    // as 12.
                    continue;
                }

                //------ Create the corresponding node for the next detected character
                switch (nextChar)
                {
                    //------ Start of Array
                    case '{':
                        {
                            // Create a new node
                            var arrayNode = new cuqwuo();
                            // Unlike '<', the new node itself is pushed, so the matching '}' pops
                            // this same node.
                            objectStack.Push(arrayNode);

                            if (current != null)
                            {
                                // A current node with rwysay set cannot take a nested brace, and
                                // the template is rejected at this position.
                                if (current.rwysay)
                                {
                                    throw new cuqwup("unexpected token", currentPosition);
                                }

                                current.Add(arrayNode);
                            }

                            // Clear the buffer
                            identifierBuffer.Length = 0;

                            // The current mode is the opened array
                            current = arrayNode;

                            if (objectStack.Count > _ArrayDeep)
                            {
                                _ArrayDeep = objectStack.Count;
                            }

                            break;
                        }

                    //------ End of Array
                    case '}':
                        {
                            // A closing brace with nothing open is an error rather than being
                            // ignored.
                            if (objectStack.Count == 0)
                            {
                                throw new cuqwup("unexpected token >", currentPosition);
                            }

                            // When the innermost node is a cuqwum pair, pending text becomes its
                            // value, so in {'a':1} the 1 is converted to an int and stored in
                            // fjbkfx; a pair reaching '}' with no text and no value yet is
                            // rejected, and pending text in any other node kind is rejected too.
                            var value2 = current as cuqwum;
                            if (identifierBuffer.Length > 0)
                            {
                                if (value2 != null)
                                {
                                    value2.fjbkfx = ConvertValue(identifierBuffer, isString);
                                }
                                else
                                {
                                    throw new cuqwup(
                                        $"Intermediate strings are NOT supported yet (used in VB.Net - find alternate solution) '{identifierBuffer}'",
                                        currentPosition);
                                }
                            }
                            else if (value2 != null && value2.fjbkfx == null)
                            {
                                throw new cuqwup("a value was expected", currentPosition);
                            }

                            // The popped entry becomes current even though it is the node just
                            // closed; a following ',' or quote climbs to the parent through Peek.
                            // If the entry is not a cuqwuo, for instance a root cuqwun pushed by
                            // '<', parsing fails.
                            current = objectStack.Pop() as cuqwuo;
                            if (current == null)
                            {
                                throw new cuqwup("unexpected token", currentPosition);
                            }

                            identifierBuffer.Length = 0;

                            break;
                        }

                    //------ Start of data Node
                    case '<':
                        {
                            // Create a new node
                            var dataNode = new cuqwun();


                            //------ Stack management
                            if (current != null)
                            {
                                current.Add(dataNode);
                                // The parent, not the new node, is pushed, so the matching '>'
                                // restores it directly.
                                objectStack.Push(current);
                            }
                            else if (objectStack.Count == 0)
                            {
                                // A root data node pushes itself instead, and '>' pops it back so
                                // it stays current and is returned.
                                objectStack.Push(dataNode);
                            }
                            else
                            {
                                throw new cuqwup("Unexpected token '", currentPosition);
                            }

                            // Clear the buffer
                            identifierBuffer.Length = 0;

                            // Start of data is the current mode
                            current = dataNode;

                            if (objectStack.Count > _ArrayDeep)
                            {
                                _ArrayDeep = objectStack.Count;
                            }

                            break;
                        }

                    case '>':
                        {
                            if (objectStack.Count == 0)
                            {
                                throw new cuqwup("unexpected token >");
                            }

                            // Pending text becomes the data node's last item; for any other node
                            // kind it is discarded along with the buffer.
                            if (current is cuqwun)
                            {
                                if (identifierBuffer.Length > 0)
                                    current.Add(ConvertValue(identifierBuffer, isString));
                            }

                            // Pops what '<' pushed, returning to the parent, or to the root data
                            // node itself when it had no parent.
                            current = objectStack.Pop();
                            identifierBuffer.Length = 0;
                            break;
                        }

                    //------ Key of a key/value pair
                    case ':':
                        {
                            // A key must be quoted text just read: an empty buffer or an unquoted
                            // identifier before ':' are both errors.
                            if (identifierBuffer.Length == 0)
                            {
                                throw new cuqwup("Unexpected token '", currentPosition);
                            }

                            if (!isString)
                            {
                                throw new cuqwup(
                                    $"Intermediate strings in a sequence are NOT supported yet (used in VB.Net - find alternate solution) '{identifierBuffer}'",
                                    currentPosition);
                            }

                            var literalText = identifierBuffer.ToString();
                            identifierBuffer.Length = 0;
                            // The pair starts with a null value, which the '}' case checks; it is
                            // attached to the enclosing cuqwuo and becomes current so the
                            // following value text lands in it.
                            var node = new cuqwum(literalText, null);

                            //------ Stack management
                            var arrayNode = current as cuqwuo;
                            // Keys are accepted only directly inside a brace node.
                            if (current is cuqwuo == false)
                                throw new cuqwup(
                                    "internal error: current object should be considered being an array/sequence in this state, nevertheless the current content is not an array/sequence",
                                    currentPosition);
                            arrayNode.Add(node);

                            current = node;

                            break;
                        }

                    case '\'':
                        {
                            // The quoted text is appended to whatever is already buffered, and
                            // isString stays true until a plain character follows.
                            isString = true;

                            currentPosition = ReadQuotedString(identifierBuffer, currentPosition, template);

                            // With no open node, as in a bare quoted template, the text stays
                            // buffered and current stays null, which is what Parse then returns.
                            if (current == null)
                            {
                                break;
                            }

                            // Whether the string is stored at once depends on the current node's
                            // rwysaz and rwysba flags; otherwise it stays buffered for a following
                            // ':', ',' or closer.
                            if (current.rwysaz || current.rwysba)
                            {
                                current.Add(ConvertValue(identifierBuffer, isString));
                                identifierBuffer.Length = 0;
                            }

                            // When rwysaz is false, control climbs to the node on top of the
                            // stack, the same move a comma makes.
                            if (!current.rwysaz)
                            {
                                current = objectStack.Peek();
                            }

                            break;
                        }

                    case ',':
                        {
                            var moveToParent = false;
                            // Pending unquoted text becomes an item of current; a missing current
                            // or one with rwysay set does not accept a comma-separated item.
                            if (identifierBuffer.Length > 0)
                            {
                                if (current == null || current.rwysay)
                                {
                                    throw new cuqwup("Unexpected token ,", currentPosition);
                                }
                                else
                                {
                                    current.Add(ConvertValue(identifierBuffer, isString));
                                    identifierBuffer.Length = 0;
                                }
                            }

                            // Mirrors the quote case: without rwysaz, current is replaced by the
                            // stack top.
                            if (!current.rwysaz)
                            {
                                moveToParent = true;
                            }

                            if (moveToParent)
                            {
                                // An empty stack here means there is no node to return to.
                                if (objectStack.Count == 0)
                                {
                                    throw new cuqwup("internal error", currentPosition);
                                }

                                current = objectStack.Peek();
                            }

                            break;
                        }

                    default:
                        // Every other character, whether digit, letter, sign or dot, is part of an
                        // unquoted token.
                        identifierBuffer.Append(template[currentPosition]);
                        isString = false;
                        break;
                }
            }

            // Any node still on the stack means an unmatched '{' or '<'; otherwise current holds
            // the node reached last, which for a well-formed template is the root.
            if (objectStack.Count > 0)
            {
                throw new cuqwup("At least one open bracket is not closed properly", currentPosition);
            }

            return current;
        }

        static object ConvertValue(StringBuilder identifierBuffer, bool isString)
        {
            // Quoted text is returned as is, so '42' stays a string. Unquoted text tries int,
            // long, double and bool in that order, then falls back to the string: 42 gives int 42,
            // 3000000000 exceeds int and gives a long, 1,000.5 fails both integer parses and gives
            // double 1000.5 under the invariant culture, true gives a bool, and abc stays a
            // string.
            var readStringValue = identifierBuffer.ToString();

            if (isString)
                return readStringValue;

            if (int.TryParse(readStringValue, out var valueInt))
            {
                return valueInt;
            }

            if (long.TryParse(readStringValue, out var valueLong))
            {
                return valueLong;
            }

            if (double.TryParse(readStringValue, NumberStyles.Float | NumberStyles.AllowThousands, CultureInfo.InvariantCulture, out var value))
            {
                return value;
            }

            if (bool.TryParse(readStringValue, out var valueBool))
            {
                return valueBool;
            }

            return readStringValue;
        }

        /// <summary>
        /// Find the end position of '
        /// </summary>
        /// <param name="identifierBuffer">Buffer to append the value</param>
        /// <param name="currentPosition">Current Position</param>
        /// <param name="template">Template content</param>
        /// <returns>The position of the end </returns>
        static int ReadQuotedString(StringBuilder identifierBuffer, int currentPosition, string template)
        {
            // Starts just after the opening quote and returns the index of the closing one, so the
            // caller's loop increment resumes just past it.
            int position = currentPosition + 1;
            for (; position < template.Length; position++)
            {
                char resumeChar = template[position];

                if (resumeChar == '\\')
                {
                    resumeChar = template[++position];

                    switch (resumeChar)
                    {
                        case 'b':
                            identifierBuffer.Append('\b');
                            break;
                        case '\\':
                            identifierBuffer.Append(resumeChar);
                            break;
                        case 'f':
                            identifierBuffer.Append('\f');
                            break;
                        case 'n':
                            identifierBuffer.Append('\n');
                            break;
                        case 'r':
                            identifierBuffer.Append('\r');
                            break;
                        case 't':
                            identifierBuffer.Append('\t');
                            break;
                        case 'u':
                            var hexValue = template.Substring(position + 1, 4);
                            identifierBuffer.Append((char)int.Parse(hexValue, NumberStyles.HexNumber));
                            // Moves onto the last hex digit; the loop increment after continue
                            // then steps past it.
                            position += 4;
                            break;
                        default:
                            identifierBuffer.Append('\\');
                            identifierBuffer.Append(resumeChar);
                            break;
                    }

                    continue;
                }

                if (resumeChar == '\'')
                {
                    return position;
                }

                identifierBuffer.Append(resumeChar);
            }

            // Reaching the end without a closing quote reports the template length as the
            // position.
            throw new cuqwup("unhandled exception: a \"'\" was expected", position);
        }
    }
}
