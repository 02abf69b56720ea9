/*
 * Parses JSON text into a tree of JsonObject, JsonArray and JsonProperty nodes in one
 * left-to-right pass over the characters. Parse keeps a stack of open containers and a current
 * node, and appends unquoted characters to a shared buffer until a structural character flushes
 * them. ReadString decodes quoted text into the same buffer, and ConvertValue turns the buffered
 * text into a string, number or bool. The inEscape flag carries whether the buffer came from a
 * quoted string, so a quoted "42" stays a string while a bare 42 becomes an int.
 */
using System.Collections.Generic;
using System.Globalization;
using System.Text;

namespace IronPdf.Extensions
{
    internal sealed class JsonParser
    {
        /// <summary>
        /// Parse only ever raises this value and never resets it, so across several Parse calls on
        /// one instance it keeps the highest stack height reached.
        /// </summary>
        private int maxDepth;

        public JsonParser()
        {
        }

        /// <summary>
        /// Deepest nesting level reached while parsing
        /// </summary>
		public int MaxDepth
        {
            get { return maxDepth; }
            set { maxDepth = value; }
        }


        /// <summary>
        /// Returns the root node left in current_obj after the last closing bracket. Empty input,
        /// or a bare top-level string or number, returns null because no container is ever created.
        /// </summary>
        public JsonNode Parse(string str)
        {
            int sad = 0;
            int valueLength = str.Length;

            char current;

            // Holds each open object, the parent node of each open array, or a top-level array
            // itself; a closing bracket pops back to what was current before the container opened.
            Stack<JsonNode> stack = new Stack<JsonNode>();

            // The node that receives the next value: an object waiting for a key, a property
            // waiting for its value, or an array collecting elements.
            JsonNode current_obj = null;

            StringBuilder sb = new StringBuilder();
            // True when the buffer was last filled by a quoted string; any unquoted character sets
            // it back to false.
            bool inEscape = false;

            while (sad < valueLength)
            {
                current = str[sad];
                // Whitespace is skipped outside strings, so unquoted tokens are joined: "1 2" is
                // buffered as "12".
                if (char.IsWhiteSpace(current))
                {
                    sad++;
                    continue;
                }
                switch (current)
                {
                    case '{':
                        JsonObject dict = new JsonObject();
                        stack.Push(dict);

                        // A new object may go into an array or a property, but not directly into
                        // an object, which would be an object without a key.
                        if (current_obj != null)
                        {
                            if (current_obj.IsObject)
                                throw new JsonParseException("Malposition dictionary error", sad);

                            current_obj.Add(dict);
                        }

                        sb.Length = 0;
                        current_obj = dict;
                        if (stack.Count > MaxDepth)
                            MaxDepth = stack.Count;
                        break;

                    case '[':
                        JsonArray list = new JsonArray();

                        // The parent, not the list, is pushed, so the matching ']' pops straight
                        // back to the property or array that holds this list.
                        if (current_obj != null)
                        {
                            current_obj.Add(list);
                            stack.Push(current_obj);
                        }
                        else if (stack.Count == 0)
                            stack.Push(list);
                        else
                            throw new JsonParseException("Parse error", sad);

                        sb.Length = 0;
                        current_obj = list;
                        if (stack.Count > MaxDepth)
                            MaxDepth = stack.Count;
                        break;

                    case '"':
                        inEscape = true;
                        // ReadString returns the index of the closing quote, and the sad++ at the
                        // end of the loop steps past it.
                        sad = ReadString(sb, sad, str);

                        if (current_obj == null)
                            break;

                        if (current_obj.IsArray || current_obj.IsProperty)
                        {
                            current_obj.Add(ConvertValue(sb, inEscape));
                            sb.Length = 0;
                        }

                        // After a property value or an object key, control goes back to the object
                        // on top of the stack; in an array the array stays current for more
                        // elements.
                        if (!current_obj.IsArray)
                            current_obj = stack.Peek();
                        break;

                    case ':':
                        // A key needs non-empty buffered text that came from a quoted string, and
                        // it must appear directly inside an object.
                        if (sb.Length == 0)
                            throw new JsonParseException("Parse error", sad);

                        if (!inEscape)
                            throw new JsonParseException(string.Format("Parse error: {0}", sb), sad);

                        string name = sb.ToString();
                        sb.Length = 0;

                        JsonProperty key_value = new JsonProperty(name, null);

                        JsonObject dict_ob = current_obj as JsonObject;
                        if (!(current_obj is JsonObject))
                            throw new JsonParseException("Parse error", sad);

                        dict_ob.Add(key_value);
                        current_obj = key_value;
                        break;

                    case ']':
                        if (stack.Count == 0)
                            throw new JsonParseException("Parse error");

                        // Flushes a pending unquoted last element, as in [1,2], where the 2 is
                        // still in the buffer when ']' arrives.
                        if (current_obj is JsonArray)
                        {
                            if (sb.Length > 0)
                            {
                                current_obj.Add(ConvertValue(sb, inEscape));
                            }
                        }

                        current_obj = stack.Pop();

                        sb.Length = 0;
                        break;

                    case '}':
                        if (stack.Count == 0)
                            throw new JsonParseException("Parse error", sad);

                        JsonProperty property = current_obj as JsonProperty;
                        // An unquoted value still in the buffer is assigned to the open property;
                        // a property with neither buffered text nor a value, as in {"a":}, is
                        // rejected.
                        if (sb.Length != 0)
                        {
                            if (property == null)
                                throw new JsonParseException(string.Format("Parse error: {0}", sb), sad);

                            property.Value = ConvertValue(sb, inEscape);
                        }
                        else if (property != null && property.Value == null)
                            throw new JsonParseException("Parse error", sad);

                        // Pops the closing object itself, which becomes current; a following ','
                        // then peeks back to the enclosing container.
                        current_obj = stack.Pop() as JsonObject;
                        if (current_obj == null)
                            throw new JsonParseException("Malposition dictionary error", sad);

                        sb.Length = 0;
                        break;

                    case ',':
                        bool flag = false;
                        // A pending unquoted value is flushed into the current array or property;
                        // buffered text while an object is current would be a value without a key.
                        if (sb.Length > 0)
                        {
                            if (current_obj == null || current_obj.IsObject)
                                throw new JsonParseException("Parse error", sad);

                            current_obj.Add(ConvertValue(sb, inEscape));
                            sb.Length = 0;
                        }

                        // Outside arrays, a comma ends a property, so control returns to the
                        // object on top of the stack for the next key.
                        if (!current_obj.IsArray)
                            flag = true;

                        if (!flag)
                            break;

                        if (stack.Count == 0)
                            throw new JsonParseException("Parse error", sad);

                        current_obj = stack.Peek();
                        break;

                    default:
                        // Accumulates unquoted token characters, such as digits, true or null, for
                        // ConvertValue at the next delimiter.
                        sb.Append(str[sad]);
                        inEscape = false;
                        break;
                }

                sad++;
                continue;

            }

            // Any container still open at the end of input means a missing closing bracket.
            if (stack.Count != 0)
                throw new JsonParseException("Json Parse error", sad);


            return current_obj;
        }

        /// <summary>
        /// Quoted text stays a string. Unquoted text is tried as int, then long, then
        /// invariant-culture double, then bool, else kept as text. For example, 42 gives int 42,
        /// 3000000000 overflows int and gives a long, 1.5e3 gives double 1500.0, true gives bool
        /// true, and null stays the string "null".
        /// </summary>
        private static object ConvertValue(StringBuilder sb, bool inEscape)
        {
            string str = sb.ToString();
            if (inEscape)
                return str;

            int i;
            if (int.TryParse(str, out i))
                return i;

            long l;
            if (long.TryParse(str, out l))
                return l;

            double d;
            if (double.TryParse(str, NumberStyles.Float | NumberStyles.AllowThousands, CultureInfo.InvariantCulture, out d))
                return d;

            bool r;
            if (bool.TryParse(str, out r))
                return r;

            return str;
        }

        /// <summary>
        /// Starts at the opening quote, appends decoded characters to sb, and returns the index of
        /// the closing quote.
        /// </summary>
        private static int ReadString(StringBuilder sb, int sad, string v)
        {
            ++sad;

            char c;
            while (sad < v.Length)
            {
                c = v[sad];
                if (c == '\\')
                {
                    ++sad;
                    switch (v[sad])
                    {
                        case 'n':
                            sb.Append('\n');
                            break;
                        case 't':
                            sb.Append('\t');
                            break;
                        case 'r':
                            sb.Append('\r');
                            break;
                        case 'b':
                            sb.Append('\b');
                            break;
                        case 'f':
                            sb.Append('\f');
                            break;
                        case '\\':
                            sb.Append('\\');
                            break;
                        case '"':
                            sb.Append('"');
                            break;
                        case '/':
                            sb.Append('/');
                            break;
                        case 'u':
                            string codepoint = v.Substring(sad + 1, 4);
                            sad += 4;
                            sb.Append((char)int.Parse(codepoint, NumberStyles.HexNumber));
                            break;
                        default:
                            // Unrecognised escapes are kept as written, backslash included.
                            sb.Append('\\');
                            sb.Append(v[sad]);
                            break;
                    }
                }
                else
                {
                    if (c == '"')
                        return sad;

                    sb.Append(c);
                }
                ++sad;
                continue;

            }
            // Reached when input ends before a closing quote.
            throw new JsonParseException("Parse error", sad);
        }
    }

}
