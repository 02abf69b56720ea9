/*
 * Single-pass JSON parser that turns a string into a tree of wxevng nodes: '{' creates a wxevnj,
 * '[' creates a wxevni, and "name": creates a wxevnh. lqpabp walks the characters and skips
 * whitespace outside strings. It builds bare characters into one shared token buffer, hands quoted
 * text to ReadString, and turns finished tokens into int, long, double, bool or string values
 * through ParseValue. A stack holds enclosing containers, and sqcuyd records the deepest stack
 * count reached. Malformed input raises wxevnk with a localized message, usually with the
 * character index.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Text;

namespace IronPdf.Extensions
{
    internal sealed class wxevnl
    {
        public wxevnl()
        {
        }

        /// <summary>
        /// Largest stack count seen while parsing. lqpabp only raises it and never resets it, so on
        /// a reused instance it keeps the maximum over all calls.
        /// </summary>
        public int sqcuyd
        {
            get;
            set;
        }

        /// <summary>
        /// Returns the node left in current after the last character, which is the outermost
        /// container for well-formed input. For empty or whitespace-only input current is never
        /// assigned, so the result is null.
        /// </summary>
        public wxevng lqpabp(string json)
        {
            // current is the node that receives the next value. quoted remembers whether the token
            // was last filled by ReadString, so ParseValue keeps quoted numbers such as "42" as
            // text.
            wxevng current = null;
            bool quoted = false;
            Stack<wxevng> stack = new Stack<wxevng>();
            StringBuilder token = new StringBuilder();
            int position;
            for (position = 0; position < json.Length; position += 1)
            {
                char character = json[position];
                // Whitespace is dropped only here, outside strings, so an unquoted token such as
                // "1 2" is collected as "12".
                if (char.IsWhiteSpace(character))
                {
                    continue;
                }
                switch (character)
                {
                    case '{':
                        // The new object is pushed before it is attached, so the matching '}' pops
                        // this object back into current.
                        wxevnj newObject = new wxevnj();
                        stack.Push(newObject);
                        if (current != null)
                        {
                            // A current node that reports rptobs cannot take a nested object, and
                            // this case is reported as unbalanced.
                            if (current.rptobs)
                            {
                                throw new wxevnk(LocalizationResources.LitJson_UnbalancedCollection, position);
                            }
                            current.Add(newObject);
                        }
                        token.Length = 0;
                        current = newObject;
                        if (stack.Count > sqcuyd)
                        {
                            sqcuyd = stack.Count;
                        }
                        break;
                    case '[':
                        wxevni newArray = new wxevni();
                        // Inside a container the new array is attached, and the enclosing current
                        // node is pushed rather than the array, so ']' restores the parent. At top
                        // level the array itself is pushed, so ']' pops the array back.
                        if (current != null)
                        {
                            current.Add(newArray);
                            stack.Push(current);
                        }
                        else if (stack.Count == 0)
                        {
                            stack.Push(newArray);
                        }
                        else
                        {
                            throw new wxevnk(LocalizationResources.LitJson_CannotAddNewCollection, position);
                        }
                        token.Length = 0;
                        current = newArray;
                        if (stack.Count > sqcuyd)
                        {
                            sqcuyd = stack.Count;
                        }
                        break;
                    case '}':
                        if (stack.Count == 0)
                        {
                            throw new wxevnk(LocalizationResources.LitJson_UnbalancedCollection, position);
                        }
                        wxevnh openProperty = current as wxevnh;
                        // A pending unquoted token before '}' must be the value of the open
                        // property. For {"a":} the property still has a null value, and this is
                        // rejected as a bad property value.
                        if (token.Length != 0)
                        {
                            if (openProperty != null)
                            {
                                openProperty.cgyfti = ParseValue(token, quoted);
                            }
                            else
                            {
                                throw new wxevnk(string.Format(LocalizationResources.LitJson_BadPropName, token), position);
                            }
                        }
                        else if (openProperty != null && openProperty.cgyfti == null)
                        {
                            throw new wxevnk(LocalizationResources.LitJson_BadPropValue, position);
                        }
                        // The popped entry must be a wxevnj. Any other node type, or no object,
                        // means the braces do not match.
                        current = stack.Pop() as wxevnj;
                        if (current == null)
                        {
                            throw new wxevnk(LocalizationResources.LitJson_UnbalancedCollection, position);
                        }
                        token.Length = 0;
                        break;
                    case ']':
                        if (stack.Count == 0)
                        {
                            throw new wxevnk(LocalizationResources.LitJson_UnbalancedCollection);
                        }
                        // A pending unquoted token inside an array is its last element, for
                        // example the 3 in [1,2,3], and it must be stored before the pop.
                        if (current is wxevni && token.Length != 0)
                        {
                            current.Add(ParseValue(token, quoted));
                        }
                        current = stack.Pop();
                        token.Length = 0;
                        break;
                    case ':':
                        // A name must have come from a quoted string, so {a:1} fails with the
                        // missing-name message.
                        if (token.Length == 0)
                        {
                            throw new wxevnk(LocalizationResources.LitJson_CannotAddNewCollection, position);
                        }
                        if (!quoted)
                        {
                            throw new wxevnk(string.Format(LocalizationResources.LitJson_MissingName, token), position);
                        }
                        string name = token.ToString();
                        token.Length = 0;
                        // The property starts with a null value and becomes current, so the next
                        // value or container is stored into it.
                        wxevnh property = new wxevnh(name, null);
                        wxevnj owner = current as wxevnj;
                        if (owner == null)
                        {
                            throw new wxevnk(LocalizationResources.LitJson_BadValue, position);
                        }
                        owner.Add(property);
                        current = property;
                        break;
                    case '"':
                        quoted = true;
                        // ReadString returns the index of the closing quote, and the loop
                        // increment then steps past it.
                        position = ReadString(token, position, json);
                        if (current != null)
                        {
                            // When current reports rptobt or rptobu, the string is stored as a
                            // value at once. Otherwise the text stays in token, for example as a
                            // name waiting for ':'.
                            if (current.rptobt || current.rptobu)
                            {
                                current.Add(ParseValue(token, quoted));
                                token.Length = 0;
                            }
                            // Unless current reports rptobt, current moves back to the stack top
                            // after the string.
                            if (!current.rptobt)
                            {
                                current = stack.Peek();
                            }
                        }
                        break;
                    case ',':
                        // A comma ends any pending unquoted value, such as 1 in [1,2]. Commas
                        // never enter a token, so AllowThousands in ParseValue never sees one.
                        if (token.Length > 0)
                        {
                            if (current == null || current.rptobs)
                            {
                                throw new wxevnk(LocalizationResources.LitJson_BadValue, position);
                            }
                            current.Add(ParseValue(token, quoted));
                            token.Length = 0;
                        }
                        // Unless current reports rptobt, the comma returns current to the stack
                        // top, and an empty stack here means there is no enclosing container.
                        if (!current.rptobt)
                        {
                            if (stack.Count == 0)
                            {
                                throw new wxevnk(LocalizationResources.LitJson_UnbalancedCollection, position);
                            }
                            current = stack.Peek();
                        }
                        break;
                    default:
                        token.Append(json[position]);
                        // An unquoted character clears quoted, so a token is treated as a literal
                        // once a bare character is added after a string.
                        quoted = false;
                        break;
                }
            }
            // An unclosed '{', or an unclosed top-level '[', leaves an entry on the stack.
            if (stack.Count != 0)
            {
                throw new wxevnk(LocalizationResources.LitJson_UnbalancedCollection, position);
            }
            return current;
        }

        /// <summary>
        /// Tries the narrowest type first: "42" gives int 42, "3000000000" exceeds int and gives
        /// long, "1.5e3" gives double 1500.0, and "true" gives bool. Anything else, including
        /// unquoted null, is returned as the string text.
        /// </summary>
        private static object ParseValue(StringBuilder token, bool quoted)
        {
            string text = token.ToString();
            if (!quoted)
            {
                bool flag;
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
                // The invariant culture makes '.' the decimal point whatever the current culture
                // is.
                if (double.TryParse(text, NumberStyles.Float | NumberStyles.AllowThousands, CultureInfo.InvariantCulture, out doubleValue))
                {
                    return doubleValue;
                }
                if (bool.TryParse(text, out flag))
                {
                    return flag;
                }
            }
            return text;
        }

        /// <summary>
        /// Appends the decoded content of the string starting at the opening quote into token
        /// without clearing it, and returns the index of the closing quote.
        /// </summary>
        private static int ReadString(StringBuilder token, int start, string json)
        {
            int position = start + 1;
            while (position < json.Length)
            {
                char character = json[position];
                if (character == '\\')
                {
                    // Moves onto the character after the backslash. The shared increment at the
                    // end of this branch then moves past that character.
                    position += 1;
                    character = json[position];
                    switch (character)
                    {
                        case '\\':
                        case '"':
                        case '/':
                            token.Append(character);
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
                            string hex = json.Substring(position + 1, 4);
                            token.Append((char)int.Parse(hex, NumberStyles.HexNumber));
                            position += 4;
                            break;
                        default:
                            // An unknown escape is kept as written, so \q stays as a backslash
                            // followed by q.
                            token.Append('\\');
                            token.Append(character);
                            break;
                    }
                    position += 1;
                }
                else if (character == '"')
                {
                    return position;
                }
                else
                {
                    token.Append(character);
                    position += 1;
                }
            }
            // Reaching the end of input without a closing quote reports json.Length as the
            // position.
            throw new wxevnk(LocalizationResources.LitJson_UnterminatedString, position);
        }
    }
}
