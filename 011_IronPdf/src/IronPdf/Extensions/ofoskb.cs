/*
 * Parses markup text one character at a time with a state machine and reports start tags with
 * their attribute tables and end tags to an ofosjz handler. An HTML mode lowercases tag names,
 * accepts unquoted or missing attribute values, and ends quietly at end of input instead of
 * raising an error. The Stream overload of ieqikk reads leading bytes and an optional declaration
 * to choose a text encoding, then reaches the constructor and Parse through the TextReader
 * overloads, so each parser instance serves one Parse call. Parse keeps all of its progress in
 * instance fields: text and entity buffers, the current tag and attributes, a line and column
 * position for error messages, and a stack of states saved on entering a nested construct and
 * popped when it ends. A separate static ieqikk overload escapes a string for output.
 */
using System;
using System.Collections;
using System.Globalization;
using System.IO;
using System.Text;

namespace IronPdf.Extensions
{
    internal sealed partial class ofoskb
    {
        /// <summary>
        /// Values used as the case labels of the switch in Parse; the state field holds one of them
        /// at a time.
        /// </summary>
        private const int Unknown = 0;
        private const int Text = 1;
        private const int TagEncountered = 2;
        private const int ExamineTag = 3;
        private const int TagExamined = 4;
        private const int InCloseTag = 5;
        private const int SingleTag = 6;
        private const int CData = 7;
        private const int Comment = 8;
        private const int ProcessingInstruction = 9;
        private const int Entity = 10;
        private const int Quote = 11;
        private const int AttributeKey = 12;
        private const int AttributeEqual = 13;
        private const int AttributeValue = 14;

        /// <summary>
        /// Attribute-related buffers filled while a tag is read; attributes is replaced with a new
        /// table by InitTag at the start of every tag.
        /// </summary>
        internal string attributeKey;
        internal Hashtable attributes;
        /// <summary>
        /// Collects the characters of an entity reference between its opening marker and
        /// terminator, and is cleared after each one is resolved or abandoned.
        /// </summary>
        internal StringBuilder entity = new StringBuilder();
        internal string attributeValue;
        /// <summary>
        /// The character Parse is handling now, as an int so that -1 can signal end of input.
        /// </summary>
        internal int character;
        internal int columns;
        /// <summary>
        /// Line and column of the current character, used only in the messages built by
        /// ThrowException.
        /// </summary>
        internal int lines = ofoxdg.ryfcoj(1);
        /// <summary>
        /// A character pushed back by the Entity case so the next loop pass handles it again
        /// instead of reading from the reader; -1 means nothing is pushed back.
        /// </summary>
        internal int nextCharacter = -1;
        /// <summary>
        /// The character that closes the attribute value being read; the AttributeValue case sets
        /// it to the opening quote, or to a marker value for an unquoted HTML value.
        /// </summary>
        internal int quoteCharacter = ofoxdg.ryfcoj(45);
        internal ofoska commentHandler;
        /// <summary>
        /// Shared buffer for tag names, attribute keys and values, text content, comments and
        /// character data; each state clears or consumes it before another kind of content starts.
        /// </summary>
        internal StringBuilder text = new StringBuilder();
        internal ofosjz handler;
        /// <summary>
        /// Set after one kind of line-ending character so that a following character of the paired
        /// kind is skipped and the pair counts as one line.
        /// </summary>
        internal bool previousWasCarriageReturn;
        internal bool html;
        /// <summary>
        /// Depth of open elements, raised by each start tag and lowered by each end tag; outside
        /// HTML mode parsing stops when a closing tag brings it back to zero.
        /// </summary>
        internal int nested;
        /// <summary>
        /// Whether the last text character kept was not whitespace; the Text case uses it to
        /// collapse runs of whitespace.
        /// </summary>
        internal bool lastWasNonWhitespace;
        /// <summary>
        /// Holds saved states as boxed ints; SaveState pushes and RestoreState pops.
        /// </summary>
        internal Stack stack;
        internal int state;
        internal string tag;

        /// <summary>
        /// Only the static ieqikk overload creates instances; the starting state depends on whether
        /// HTML mode is on.
        /// </summary>
        private ofoskb(ofosjz handler, ofoska commentHandler, bool html)
        {
            this.handler = handler;
            this.html = html;
            this.commentHandler = commentHandler;
            stack = new Stack();
            state = html ? ofoxdg.ryfcoj(1) : ofoxdg.ryfcoj(0);
        }

        /// <summary>
        /// Moves the buffered tag name into tag, unless a name was already set, and clears text so
        /// attribute parsing starts from an empty buffer; in HTML mode the name is lowercased with
        /// the invariant culture, so tags compare the same regardless of input case or current
        /// culture.
        /// </summary>
        private void FinishTagName()
        {
            if (tag == null)
                tag = text.ToString();
            if (html)
                tag = tag.ToLower(CultureInfo.InvariantCulture);
            text.Length = ofoxdg.ryfcoj(0);
        }

        /// <summary>
        /// Pulls a quoted value out of a declaration string: it finds a fixed key
        /// case-insensitively, then looks for either of two quote characters after it and takes the
        /// text up to the next matching quote of whichever kind comes first. Example: key at 5,
        /// first quote kind not found (-1), second kind at 20 and its next occurrence at 28, so the
        /// value is Substring(21, 7). Returns null on a null declaration, a missing key, neither
        /// quote found, or an unclosed quote.
        /// </summary>
        private static string GetDeclaredEncoding(string declaration)
        {
            if (declaration == null)
                return null;
            int start = declaration.IndexOf(ofoxdf.ryfcoj(257134), StringComparison.OrdinalIgnoreCase);
            if (start < ofoxdg.ryfcoj(0))
                return null;
            int first = declaration.IndexOf(ofoxdf.ryfcoj(257125), start, StringComparison.Ordinal);
            int second = declaration.IndexOf(ofoxdf.ryfcoj(257123), start, StringComparison.Ordinal);
            // Both indexes can be equal only when both are -1, since two different quote
            // characters never sit at the same position.
            if (first == second)
                return null;
            if (first < ofoxdg.ryfcoj(0) && second > ofoxdg.ryfcoj(0) || second > ofoxdg.ryfcoj(0) && second < first)
            {
                int end = declaration.IndexOf(ofoxdf.ryfcoj(257123), second + ofoxdg.ryfcoj(1), StringComparison.Ordinal);
                if (end < ofoxdg.ryfcoj(0))
                    return null;
                return declaration.Substring(second + ofoxdg.ryfcoj(1), end - (second + ofoxdg.ryfcoj(1)));
            }
            if (second < ofoxdg.ryfcoj(0) && first > ofoxdg.ryfcoj(0) || first > ofoxdg.ryfcoj(0) && first < second)
            {
                int end = declaration.IndexOf(ofoxdf.ryfcoj(257125), first + ofoxdg.ryfcoj(1), StringComparison.Ordinal);
                if (end < ofoxdg.ryfcoj(0))
                    return null;
                return declaration.Substring(first + ofoxdg.ryfcoj(1), end - (first + ofoxdg.ryfcoj(1)));
            }
            return null;
        }

        /// <summary>
        /// Compares the first bytes of the signature against fixed patterns, two-byte checks first,
        /// then three-byte and four-byte ones, and returns the name tied to the first pattern that
        /// matches or a default name otherwise. Each byte is masked before comparison. The caller
        /// passes eight bytes, so the fixed indexes read here stay inside the array.
        /// </summary>
        private static string DetectEncoding(byte[] bytes)
        {
            int a = bytes[ofoxdg.ryfcoj(0)] & ofoxdg.ryfcoj(25);
            int b = bytes[ofoxdg.ryfcoj(1)] & ofoxdg.ryfcoj(25);
            if (a == ofoxdg.ryfcoj(14) && b == ofoxdg.ryfcoj(25))
                return ofoxdf.ryfcoj(257121);
            if (a == ofoxdg.ryfcoj(25) && b == ofoxdg.ryfcoj(14))
                return ofoxdf.ryfcoj(257144);
            int c = bytes[ofoxdg.ryfcoj(7)] & ofoxdg.ryfcoj(25);
            if (a == ofoxdg.ryfcoj(272) && b == ofoxdg.ryfcoj(735) && c == ofoxdg.ryfcoj(623))
                return ofoxdf.ryfcoj(257103);
            int d = bytes[ofoxdg.ryfcoj(18)] & ofoxdg.ryfcoj(25);
            if (a == 0 && b == 0 && c == 0 && d == ofoxdg.ryfcoj(50))
                return ofoxdf.ryfcoj(257097);
            if (a == ofoxdg.ryfcoj(50) && b == 0 && c == 0 && d == 0)
                return ofoxdf.ryfcoj(257097);
            if (a == 0 && b == 0 && c == ofoxdg.ryfcoj(50) && d == 0)
                return ofoxdf.ryfcoj(257097);
            if (a == 0 && b == ofoxdg.ryfcoj(50) && c == 0 && d == 0)
                return ofoxdf.ryfcoj(257097);
            if (a == 0 && b == ofoxdg.ryfcoj(50) && c == 0 && d == ofoxdg.ryfcoj(113))
                return ofoxdf.ryfcoj(257121);
            if (a == ofoxdg.ryfcoj(50) && b == 0 && c == ofoxdg.ryfcoj(113) && d == 0)
                return ofoxdf.ryfcoj(257144);
            if (a == ofoxdg.ryfcoj(125) && b == ofoxdg.ryfcoj(156) && c == ofoxdg.ryfcoj(478) && d == ofoxdg.ryfcoj(443))
                return ofoxdf.ryfcoj(257113);
            return ofoxdf.ryfcoj(257103);
        }

        /// <summary>
        /// Main loop: each pass takes the pushed-back character or the next one from the reader,
        /// updates the line and column counters, and then acts according to the current state.
        /// Handler calls happen as tags complete, and ieqikl is called at the points where buffered
        /// text, keys, values or comments end. The loop ends at end of input, after the root
        /// element closes outside HTML mode, or with an IOException from ThrowException.
        /// </summary>
        private void Parse(TextReader reader)
        {
            // The handler is notified before any character is read, so it sees that call even for
            // empty input.
            handler.xccgln();
            while (true)
            {
                if (nextCharacter == -1)
                {
                    character = reader.Read();
                }
                else
                {
                    character = nextCharacter;
                    nextCharacter = -1;
                }
                // End of input is normal only in HTML mode, which first hands over any buffered
                // text when the state calls for it; otherwise it is an error, even after
                // well-formed content, because a complete document already returns when its root
                // element closes.
                if (character == -1)
                {
                    if (html)
                    {
                        if (state == ofoxdg.ryfcoj(1))
                            ieqikl();
                        handler.xccgll();
                        return;
                    }
                    ThrowException(ofoxdf.ryfcoj(257107));
                    return;
                }
                // A character of the rewritten kind that follows the other line-ending character
                // is dropped, so the pair advances the line count once.
                if (character == ofoxdg.ryfcoj(13) && previousWasCarriageReturn)
                {
                    previousWasCarriageReturn = ofoxdg.ryfcoj(0) != 0;
                    continue;
                }
                // Any other character after the flagged one clears the flag; that character is not
                // counted as a column.
                if (previousWasCarriageReturn)
                {
                    previousWasCarriageReturn = ofoxdg.ryfcoj(0) != 0;
                }
                else if (character == ofoxdg.ryfcoj(13))
                {
                    lines += ofoxdg.ryfcoj(1);
                    columns = ofoxdg.ryfcoj(0);
                }
                else if (character == ofoxdg.ryfcoj(79))
                {
                    previousWasCarriageReturn = ofoxdg.ryfcoj(1) != 0;
                    character = ofoxdg.ryfcoj(13);
                    lines += ofoxdg.ryfcoj(1);
                    columns = ofoxdg.ryfcoj(0);
                }
                else
                {
                    columns += ofoxdg.ryfcoj(1);
                }
                switch (state)
                {
                    // Before any content is seen, characters are ignored until a tag opener
                    // appears; the Unknown state is pushed so the tag returns to the state saved
                    // here.
                    case Unknown:
                        if (character == ofoxdg.ryfcoj(50))
                        {
                            SaveState(ofoxdg.ryfcoj(1));
                            state = ofoxdg.ryfcoj(7);
                        }
                        continue;
                    // Whitespace collapses: "a  \n b" keeps 'a', then the first space (previous
                    // was non-whitespace), skips the space, line break and next space, then keeps
                    // 'b', giving "a b".
                    case Text:
                        if (character == ofoxdg.ryfcoj(50))
                        {
                            ieqikl();
                            SaveState(state);
                            state = ofoxdg.ryfcoj(7);
                            continue;
                        }
                        // Entering an entity saves the Text state for restoring afterwards, and
                        // marks the last character as non-whitespace so a space after the entity
                        // is kept.
                        if (character == ofoxdg.ryfcoj(96))
                        {
                            SaveState(state);
                            entity.Length = ofoxdg.ryfcoj(0);
                            lastWasNonWhitespace = ofoxdg.ryfcoj(1) != 0;
                            state = ofoxdg.ryfcoj(13);
                            continue;
                        }
                        if (char.IsWhiteSpace((char)character))
                        {
                            if (lastWasNonWhitespace)
                                text.Append((char)character);
                            lastWasNonWhitespace = ofoxdg.ryfcoj(0) != 0;
                            continue;
                        }
                        text.Append((char)character);
                        lastWasNonWhitespace = ofoxdg.ryfcoj(1) != 0;
                        continue;
                    // First character after a tag opener: InitTag clears the previous tag's name
                    // and attributes, then the character picks between a closing tag, a special
                    // construct, or the start of a tag name.
                    case TagEncountered:
                        InitTag();
                        if (character == ofoxdg.ryfcoj(100))
                        {
                            state = ofoxdg.ryfcoj(32);
                            continue;
                        }
                        if (character == ofoxdg.ryfcoj(113))
                        {
                            RestoreState();
                            state = ofoxdg.ryfcoj(29);
                            continue;
                        }
                        text.Append((char)character);
                        state = ofoxdg.ryfcoj(18);
                        continue;
                    // Reads the tag name into text until whitespace or a tag end; when the
                    // buffered text so far equals one of three fixed prefixes, the buffer is
                    // handed over and parsing moves to a different state instead of treating it as
                    // a name.
                    case ExamineTag:
                        if (character == ofoxdg.ryfcoj(112))
                        {
                            FinishTagName();
                            ProcessTag(ofoxdg.ryfcoj(1) != 0);
                            InitTag();
                            state = RestoreState();
                            continue;
                        }
                        if (character == ofoxdg.ryfcoj(100))
                        {
                            state = ofoxdg.ryfcoj(30);
                            continue;
                        }
                        // The fixed-prefix checks compare the whole buffered text, so they only
                        // match right after the tag opener, before any other name character is
                        // added.
                        if (character == ofoxdg.ryfcoj(49) && text.ToString().Equals(ofoxdf.ryfcoj(257955)))
                        {
                            ieqikl();
                            state = ofoxdg.ryfcoj(2);
                            continue;
                        }
                        if (character == ofoxdg.ryfcoj(139) && text.ToString().Equals(ofoxdf.ryfcoj(257952)))
                        {
                            ieqikl();
                            state = ofoxdg.ryfcoj(31);
                            continue;
                        }
                        if (character == ofoxdg.ryfcoj(118) && text.ToString().Equals(ofoxdf.ryfcoj(257976)))
                        {
                            ieqikl();
                            state = ofoxdg.ryfcoj(29);
                            continue;
                        }
                        if (char.IsWhiteSpace((char)character))
                        {
                            FinishTagName();
                            state = ofoxdg.ryfcoj(8);
                            continue;
                        }
                        text.Append((char)character);
                        continue;
                    // Between attributes: whitespace is skipped, a tag end emits the start tag,
                    // and any other character begins an attribute key.
                    case TagExamined:
                        if (character == ofoxdg.ryfcoj(112))
                        {
                            ProcessTag(ofoxdg.ryfcoj(1) != 0);
                            InitTag();
                            state = RestoreState();
                            continue;
                        }
                        if (character == ofoxdg.ryfcoj(100))
                        {
                            state = ofoxdg.ryfcoj(30);
                            continue;
                        }
                        if (char.IsWhiteSpace((char)character))
                            continue;
                        text.Append((char)character);
                        state = ofoxdg.ryfcoj(78);
                        continue;
                    // Collects the closing tag's name, ignoring whitespace anywhere inside it, and
                    // emits the end tag at the terminator.
                    case InCloseTag:
                        if (character == ofoxdg.ryfcoj(112))
                        {
                            FinishTagName();
                            ProcessTag(ofoxdg.ryfcoj(0) != 0);
                            if (!html && nested == 0)
                                return;
                            state = RestoreState();
                            continue;
                        }
                        if (char.IsWhiteSpace((char)character))
                            continue;
                        text.Append((char)character);
                        continue;
                    // After a self-closing marker only a tag end is accepted; a start and an end
                    // are both emitted so the handler sees an empty element and nested returns to
                    // its earlier depth.
                    case SingleTag:
                        if (character != ofoxdg.ryfcoj(112))
                            ThrowException(ofoxdf.ryfcoj(257968) + tag + ofoxdf.ryfcoj(257946));
                        FinishTagName();
                        ProcessTag(ofoxdg.ryfcoj(1) != 0);
                        ProcessTag(ofoxdg.ryfcoj(0) != 0);
                        InitTag();
                        if (!html && nested == 0)
                        {
                            handler.xccgll();
                            return;
                        }
                        state = RestoreState();
                        continue;
                    // CData and Comment run the same way: characters pile up in text until a
                    // terminator arrives while text ends with a fixed closing sequence, which is
                    // then cut off before the content is handed over.
                    case CData:
                        if (character == ofoxdg.ryfcoj(112) && text.ToString().EndsWith(ofoxdf.ryfcoj(257943)))
                        {
                            text.Length = text.Length - ofoxdg.ryfcoj(7);
                            ieqikl();
                            state = RestoreState();
                            continue;
                        }
                        text.Append((char)character);
                        continue;
                    case Comment:
                        if (character == ofoxdg.ryfcoj(112) && text.ToString().EndsWith(ofoxdf.ryfcoj(257940)))
                        {
                            text.Length = text.Length - ofoxdg.ryfcoj(7);
                            ieqikl();
                            state = RestoreState();
                            continue;
                        }
                        text.Append((char)character);
                        continue;
                    // Everything up to the terminator is discarded; when the restored state
                    // matches one fixed value it is replaced with another before parsing
                    // continues.
                    case ProcessingInstruction:
                        if (character != ofoxdg.ryfcoj(112))
                            continue;
                        state = RestoreState();
                        if (state == ofoxdg.ryfcoj(1))
                            state = ofoxdg.ryfcoj(0);
                        continue;
                    // A complete entity name is looked up through ofosjx.rcaomr; a zero result
                    // means no match, and the raw reference is put back into text with its opening
                    // and closing characters so no input is lost.
                    case Entity:
                        if (character == ofoxdg.ryfcoj(66))
                        {
                            state = RestoreState();
                            string name = entity.ToString();
                            entity.Length = ofoxdg.ryfcoj(0);
                            char decoded = ofosjx.rcaomr(name);
                            if (decoded == 0)
                                text.Append((char)ofoxdg.ryfcoj(96)).Append(name).Append((char)ofoxdg.ryfcoj(66));
                            else
                                text.Append(decoded);
                            continue;
                        }
                        // A character outside the allowed ranges, or an entity that has grown past
                        // a fixed length, abandons the reference: the buffered marker and name go
                        // into text as plain characters and the current character is pushed back
                        // through nextCharacter so the restored state handles it.
                        if (character != ofoxdg.ryfcoj(93)
                            && (character < ofoxdg.ryfcoj(101) || character > ofoxdg.ryfcoj(110))
                            && (character < ofoxdg.ryfcoj(144) || character > ofoxdg.ryfcoj(169))
                            && (character < ofoxdg.ryfcoj(114) || character > ofoxdg.ryfcoj(56))
                            || entity.Length >= ofoxdg.ryfcoj(31))
                        {
                            state = RestoreState();
                            nextCharacter = character;
                            text.Append((char)ofoxdg.ryfcoj(96)).Append(entity);
                            entity.Length = ofoxdg.ryfcoj(0);
                            continue;
                        }
                        entity.Append((char)character);
                        continue;
                    // Reads an attribute value. For an unquoted HTML value, whitespace ends the
                    // value and a tag end also emits the start tag; for a quoted value only the
                    // matching quote ends it, characters found in a fixed set are replaced by the
                    // same character value that marks an unquoted value, and an entity reference
                    // is decoded inside the value.
                    case Quote:
                        if (html && quoteCharacter == ofoxdg.ryfcoj(36) && character == ofoxdg.ryfcoj(112))
                        {
                            ieqikl();
                            ProcessTag(ofoxdg.ryfcoj(1) != 0);
                            InitTag();
                            state = RestoreState();
                            continue;
                        }
                        if (html && quoteCharacter == ofoxdg.ryfcoj(36) && char.IsWhiteSpace((char)character))
                        {
                            ieqikl();
                            state = ofoxdg.ryfcoj(8);
                            continue;
                        }
                        if (html && quoteCharacter == ofoxdg.ryfcoj(36))
                        {
                            text.Append((char)character);
                            continue;
                        }
                        if (character == quoteCharacter)
                        {
                            ieqikl();
                            state = ofoxdg.ryfcoj(8);
                            continue;
                        }
                        if (ofoxdf.ryfcoj(257937).IndexOf(((char)character).ToString(), StringComparison.Ordinal) >= ofoxdg.ryfcoj(0))
                        {
                            text.Append((char)ofoxdg.ryfcoj(36));
                            continue;
                        }
                        if (character == ofoxdg.ryfcoj(96))
                        {
                            SaveState(state);
                            state = ofoxdg.ryfcoj(13);
                            entity.Length = ofoxdg.ryfcoj(0);
                            continue;
                        }
                        text.Append((char)character);
                        continue;
                    // Collects an attribute key until whitespace or the character that leads into
                    // a value; in HTML mode a tag end drops the pending key text and emits the
                    // start tag at once.
                    case AttributeKey:
                        if (char.IsWhiteSpace((char)character))
                        {
                            ieqikl();
                            state = ofoxdg.ryfcoj(79);
                            continue;
                        }
                        if (character == ofoxdg.ryfcoj(111))
                        {
                            ieqikl();
                            state = ofoxdg.ryfcoj(80);
                            continue;
                        }
                        if (html && character == ofoxdg.ryfcoj(112))
                        {
                            text.Length = ofoxdg.ryfcoj(0);
                            ProcessTag(ofoxdg.ryfcoj(1) != 0);
                            InitTag();
                            state = RestoreState();
                            continue;
                        }
                        text.Append((char)character);
                        continue;
                    // Waits for the character that leads into a value. Outside HTML mode anything
                    // else but whitespace is an error; HTML mode allows a bare key followed by a
                    // tag end, a self-closing marker, or the next key.
                    case AttributeEqual:
                        if (character == ofoxdg.ryfcoj(111))
                        {
                            state = ofoxdg.ryfcoj(80);
                            continue;
                        }
                        if (char.IsWhiteSpace((char)character))
                            continue;
                        if (html && character == ofoxdg.ryfcoj(112))
                        {
                            text.Length = ofoxdg.ryfcoj(0);
                            ProcessTag(ofoxdg.ryfcoj(1) != 0);
                            InitTag();
                            state = RestoreState();
                            continue;
                        }
                        if (html && character == ofoxdg.ryfcoj(100))
                        {
                            ieqikl();
                            state = ofoxdg.ryfcoj(30);
                            continue;
                        }
                        if (html)
                        {
                            ieqikl();
                            text.Append((char)character);
                            state = ofoxdg.ryfcoj(78);
                            continue;
                        }
                        ThrowException(ofoxdf.ryfcoj(258028));
                        continue;
                    // Any character other than whitespace decides the kind of value: one of two
                    // quote characters becomes the closing quote, while in HTML mode another
                    // character starts an unquoted value and is kept as its first character.
                    case AttributeValue:
                        if (character == ofoxdg.ryfcoj(45) || character == ofoxdg.ryfcoj(44))
                        {
                            quoteCharacter = character;
                            state = ofoxdg.ryfcoj(77);
                            continue;
                        }
                        if (char.IsWhiteSpace((char)character))
                            continue;
                        if (html && character == ofoxdg.ryfcoj(112))
                        {
                            ieqikl();
                            ProcessTag(ofoxdg.ryfcoj(1) != 0);
                            InitTag();
                            state = RestoreState();
                            continue;
                        }
                        if (html)
                        {
                            text.Append((char)character);
                            quoteCharacter = ofoxdg.ryfcoj(36);
                            state = ofoxdg.ryfcoj(77);
                            continue;
                        }
                        ThrowException(ofoxdf.ryfcoj(257997));
                        continue;
                    default:
                        continue;
                }
            }
        }

        /// <summary>
        /// Every completed or abandoned tag must pass through here so the next tag does not inherit
        /// the previous name or attribute table.
        /// </summary>
        private void InitTag()
        {
            tag = null;
            attributes = new Hashtable();
        }

        /// <summary>
        /// Keeps nested in step with the handler calls: each start adds one and each end subtracts
        /// one, whether the end came from a closing tag or a self-closing one.
        /// </summary>
        private void ProcessTag(bool start)
        {
            if (start)
            {
                nested += ofoxdg.ryfcoj(1);
                handler.xccglo(tag, attributes);
            }
            else
            {
                nested -= ofoxdg.ryfcoj(1);
                handler.xccglm(tag);
            }
        }

        /// <summary>
        /// Returns the most recently saved state, or a fixed fallback value when nothing was saved,
        /// so an unbalanced close does not fail on an empty stack.
        /// </summary>
        private int RestoreState()
        {
            if (stack.Count != 0)
                return (int)stack.Pop();
            return ofoxdg.ryfcoj(0);
        }

        private void SaveState(int value) => stack.Push(value);

        /// <summary>
        /// Always throws; the message is formatted from a fixed pattern with the text, line and
        /// column as arguments, and the callers' following continue or return never runs.
        /// </summary>
        private void ThrowException(string message) => throw new IOException(string.Format(ofoxdf.ryfcoj(257839), message, lines, columns));

        /// <summary>
        /// Escapes a string: five reserved characters each become a fixed replacement string, and
        /// other characters are copied only when they match one of three single values or fall in
        /// one of three ranges; anything else is dropped. With onlyAscii, allowed characters above
        /// a threshold are written as a prefix, the decimal code and a closing character. A null
        /// value throws NullReferenceException from ToCharArray.
        /// </summary>
        public static string ieqikk(string value, bool onlyAscii)
        {
            char[] chars = value.ToCharArray();
            int length = chars.Length;
            StringBuilder builder = new StringBuilder();
            for (int index = ofoxdg.ryfcoj(0); index < length; index += ofoxdg.ryfcoj(1))
            {
                int current = chars[index];
                if (current == ofoxdg.ryfcoj(45))
                {
                    builder.Append(ofoxdf.ryfcoj(257793));
                }
                else if (current == ofoxdg.ryfcoj(96))
                {
                    builder.Append(ofoxdf.ryfcoj(257799));
                }
                else if (current == ofoxdg.ryfcoj(44))
                {
                    builder.Append(ofoxdf.ryfcoj(257818));
                }
                else if (current == ofoxdg.ryfcoj(50))
                {
                    builder.Append(ofoxdf.ryfcoj(257841));
                }
                else if (current == ofoxdg.ryfcoj(112))
                {
                    builder.Append(ofoxdf.ryfcoj(257804));
                }
                else if (current == ofoxdg.ryfcoj(29) || current == ofoxdg.ryfcoj(13) || current == ofoxdg.ryfcoj(79)
                    || (current >= ofoxdg.ryfcoj(36) && current <= ofoxdg.ryfcoj(1241))
                    || (current >= ofoxdg.ryfcoj(1242) && current <= ofoxdg.ryfcoj(207))
                    || (current >= ofoxdg.ryfcoj(219) && current <= ofoxdg.ryfcoj(1243)))
                {
                    if (onlyAscii && current > ofoxdg.ryfcoj(265))
                        builder.Append(ofoxdf.ryfcoj(257811)).Append(current).Append((char)ofoxdg.ryfcoj(66));
                    else
                        builder.Append((char)current);
                }
            }
            return builder.ToString();
        }

        /// <summary>
        /// Chooses a text encoding from the first eight bytes and, in two cases, from a declaration
        /// read right after them; a declared value replaces the detected one, and any result is
        /// turned into an Encoding by ofosjy.beiklw. Fewer than eight bytes from the first read
        /// raises an IOException.
        /// </summary>
        public static void ieqikk(ofosjz handler, Stream stream)
        {
            byte[] signature = new byte[ofoxdg.ryfcoj(8)];
            int count = stream.Read(signature, ofoxdg.ryfcoj(0), signature.Length);
            if (count != ofoxdg.ryfcoj(8))
                throw new IOException(ofoxdf.ryfcoj(257808));
            string encoding = DetectEncoding(signature);
            string declaration = null;
            // The declaration is read one byte per character up to a terminator; only byte values
            // map directly to characters here, which is enough for the declaration text.
            if (encoding.Equals(ofoxdf.ryfcoj(257915)) && signature[0] == (byte)'<' && signature[1] == (byte)'?')
            {
                StringBuilder builder = new StringBuilder();
                int value;
                while ((value = stream.ReadByte()) != -1)
                {
                    if (value == ofoxdg.ryfcoj(112))
                        break;
                    builder.Append((char)value);
                }
                declaration = builder.ToString();
            }
            else if (encoding.Equals(ofoxdf.ryfcoj(257909)))
            {
                // For this encoding the declaration bytes are collected up to a different
                // terminator byte and decoded with an encoding taken from ofoshc.synfpt before the
                // value is searched for.
                MemoryStream buffer = new MemoryStream();
                int value;
                while ((value = stream.ReadByte()) != -1)
                {
                    if (value == ofoxdg.ryfcoj(155))
                        break;
                    buffer.WriteByte((byte)value);
                }
                declaration = ofoshc.synfpt.kttuxj(ofoxdg.ryfcoj(95)).GetString(buffer.ToArray());
            }
            else if (encoding.Equals(ofoxdf.ryfcoj(257915)))
            {
                // Without a declaration, the signature bytes and the rest of the stream are copied
                // into memory and rewound so the reader sees the document from its first byte.
                MemoryStream rest = new MemoryStream();
                rest.Write(signature, ofoxdg.ryfcoj(0), signature.Length);
                stream.CopyTo(rest);
                rest.Position = ofoxdg.ryfcoj(0);
                stream = rest;
            }
            if (declaration != null)
            {
                declaration = GetDeclaredEncoding(declaration);
                if (declaration != null)
                    encoding = declaration;
            }
            // A declaration and the signature bytes before it have already been consumed, and
            // parsing goes on from the current stream position.
            ieqikk(handler, new StreamReader(stream, ofosjy.beiklw(encoding)));
        }

        /// <summary>
        /// Plain, non-HTML parsing with no comment handler.
        /// </summary>
        public static void ieqikk(ofosjz handler, TextReader reader) => ieqikk(handler, (ofoska)null, reader, ofoxdg.ryfcoj(0) != 0);

        /// <summary>
        /// Creates a fresh parser per call, since all parsing state lives in instance fields and is
        /// not reset between runs.
        /// </summary>
        public static void ieqikk(ofosjz handler, ofoska commentHandler, TextReader reader, bool html) => new ofoskb(handler, commentHandler, html).Parse(reader);
    }
}
