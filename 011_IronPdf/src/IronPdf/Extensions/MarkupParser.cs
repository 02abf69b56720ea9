/*
 * Parses character markup in a single pass, one character at a time, and reports text and element
 * starts and ends to a tmkzpo handler, plus some buffered text to an optional tmkzpp handler. The
 * byte-stream entry point first picks an encoding from the leading bytes and an optional
 * declaration, then hands a StreamReader to the same machine. Run keeps all parse state in
 * instance fields: a text buffer that FlushBuffer routes according to the current state, the
 * current tag name and attribute table, and a stack of states to return to when a construct
 * closes. The html flag lowercases names and loosens attribute rules. Without it, errors throw
 * IOException and parsing stops once the outermost element closes.
 */
using global::System;
using global::System.Collections;
using global::System.Globalization;
using global::System.IO;
using global::System.Text;

namespace IronPdf.Extensions
{
    /// <summary>
    /// Each instance serves one parse: the public static Parse methods build a fresh parser and
    /// call Run once, so no field carries over between documents.
    /// </summary>
    internal sealed class MarkupParser
    {
        /// <summary>
        /// Named states matched by the switch in Run. Transitions assign values obtained from
        /// tmless.cilcdv, which the switch compares against these constants; a value with no case
        /// is ignored by the default branch.
        /// </summary>
        private const int StateAfterAttributeName = 13;
        private const int StateAttributeName = 12;
        private const int StateBeforeAttributeValue = 14;

        private const int StateCData = 7;
        private const int StateComment = 8;
        private const int StateEntity = 10;
        private const int StateTagName = 3;
        private const int StateEndTag = 5;
        private const int StateDeclaration = 9;
        private const int StateAttributeValue = 11;
        private const int StateEmptyTag = 6;
        private const int StateTagStart = 2;
        private const int StateInTag = 4;
        private const int StateText = 1;
        private const int StateProlog = 0;

        /// <summary>
        /// The attribute name and value most recently completed by FlushBuffer; the value is stored
        /// in attributes under attributeName.
        /// </summary>
        internal string attributeName;
        internal Hashtable attributes;
        internal string attributeValue;
        internal int current;
        internal int column;
        /// <summary>
        /// Optional; when null, the text FlushBuffer would pass to ntafyf is dropped.
        /// </summary>
        internal tmkzpp commentHandler;
        internal tmkzpo handler;
        /// <summary>
        /// Set after a character that Run rewrites as a line break, so a directly following
        /// tmless.cilcdv(16) character is skipped rather than counted as a second line.
        /// </summary>
        internal bool afterCarriageReturn;
        internal bool isHtml;
        /// <summary>
        /// Changed by NotifyElement on each element report. Outside HTML mode, reaching zero at an
        /// end tag finishes the document.
        /// </summary>
        internal int depth;
        /// <summary>
        /// Decides whether a whitespace character in the text state reaches the buffer.
        /// </summary>
        internal bool lastWasContent;
        /// <summary>
        /// Holds the states to resume when a tag, entity or declaration closes. PopState falls back
        /// to a fixed state when the stack is empty.
        /// </summary>
        internal Stack stateStack;

        internal int state;
        internal string tagName;
        internal StringBuilder entityName = new StringBuilder();
        /// <summary>
        /// Position reported by Fail. Line starts at the tmless.cilcdv(2) value, and column is
        /// reset on every line break.
        /// </summary>
        internal int line = tmless.cilcdv(2);
        /// <summary>
        /// -1 means none. Otherwise Run processes this character next instead of reading, which
        /// lets the entity state hand back a character it could not use.
        /// </summary>
        internal int pendingChar = -1;
        /// <summary>
        /// The quote that closes the current attribute value; in HTML mode the tmless.cilcdv(37)
        /// value marks an unquoted value.
        /// </summary>
        internal int quoteChar = tmless.cilcdv(41);
        /// <summary>
        /// Accumulates text, names and values until FlushBuffer or CompleteTagName consumes them.
        /// </summary>
        internal StringBuilder buffer = new StringBuilder();

        private MarkupParser(tmkzpo documentHandler, tmkzpp lexicalHandler, bool html)
        {
            handler = documentHandler;
            isHtml = html;
            stateStack = new Stack();
            commentHandler = lexicalHandler;
            // The initial state depends on the html flag, so HTML and non-HTML input start the
            // machine in different states.
            state = html ? tmless.cilcdv(2) : tmless.cilcdv(0);
        }

        /// <summary>
        /// Takes the tag name from the buffer unless one is already set, lowercases it in HTML mode
        /// and empties the buffer. ResetTag leaves tagName null, so the first call for each tag
        /// reads the buffer.
        /// </summary>
        private void CompleteTagName()
        {
            if (tagName == null)
            {
                tagName = buffer.ToString();
            }
            if (isHtml)
            {
                tagName = tagName.ToLower(CultureInfo.InvariantCulture);
            }
            buffer.Length = tmless.cilcdv(0);
        }

        /// <summary>
        /// Routes the buffer by the current state's offset from tmless.cilcdv(34). Text goes to
        /// handler.vfeedq only when non-empty, one offset goes to the lexical handler, one
        /// completes an attribute name, and two complete an attribute value; any other state just
        /// discards the buffer.
        /// </summary>
        private void FlushBuffer()
        {
            int offset = state - tmless.cilcdv(34);
            if (state == tmless.cilcdv(2) || offset == 0)
            {
                if (buffer.Length > tmless.cilcdv(0))
                {
                    handler.vfeedq(buffer.ToString());
                }
            }
            else
            {
                switch (offset)
                {
                    case 1:
                        if (commentHandler != null)
                        {
                            commentHandler.ntafyf(buffer.ToString());
                        }
                        break;
                    case 5:
                        attributeName = buffer.ToString();
                        if (isHtml)
                        {
                            attributeName = attributeName.ToLower(CultureInfo.InvariantCulture);
                        }
                        break;
                    case 4:
                    case 7:
                        attributeValue = buffer.ToString();
                        // The Hashtable indexer overwrites, so when a tag repeats an attribute
                        // name, the later value replaces the earlier one.
                        attributes[attributeName] = attributeValue;
                        break;
                    default:
                        break;
                }
            }
            // Emptied in every branch, so the next construct starts with a fresh buffer.
            buffer.Length = tmless.cilcdv(0);
        }

        /// <summary>
        /// Extracts a quoted value from declaration text. It finds the marker string, then
        /// whichever of two quote strings occurs first after it, and returns the text up to the
        /// next occurrence of that same quote. It returns null when the input is null, the marker
        /// is absent, neither quote follows it, or the closing quote is missing.
        /// </summary>
        private static string ReadDeclaredEncoding(string declaration)
        {
            if (declaration == null)
            {
                return null;
            }
            int start = declaration.IndexOf(tmlesr.cilcds(460411), (StringComparison)tmless.cilcdv(3));
            if (start < tmless.cilcdv(0))
            {
                return null;
            }
            int doubleQuote = declaration.IndexOf(tmlesr.cilcds(460396), start, StringComparison.Ordinal);
            int singleQuote = declaration.IndexOf(tmlesr.cilcds(460398), start, StringComparison.Ordinal);
            // Both searches return -1 when neither quote string occurs after the marker.
            if (doubleQuote == singleQuote)
            {
                return null;
            }
            // This branch is taken when only the quote from cilcds(460398) was found or it
            // precedes the other one; the mirrored test below handles the other quote.
            if (doubleQuote < tmless.cilcdv(0) && singleQuote > tmless.cilcdv(0) || singleQuote > tmless.cilcdv(0) && singleQuote < doubleQuote)
            {
                int end = declaration.IndexOf(tmlesr.cilcds(460398), singleQuote + tmless.cilcdv(2), StringComparison.Ordinal);
                if (end < tmless.cilcdv(0))
                {
                    return null;
                }
                // The value starts tmless.cilcdv(2) characters past the opening quote and stops
                // just before the closing one.
                return declaration.Substring(singleQuote + tmless.cilcdv(2), end - (singleQuote + tmless.cilcdv(2)));
            }
            else
            {
                if (!((singleQuote < tmless.cilcdv(0) && doubleQuote > tmless.cilcdv(0)) || (doubleQuote > tmless.cilcdv(0) && doubleQuote < singleQuote)))
                {
                    return null;
                }
                int end = declaration.IndexOf(tmlesr.cilcds(460396), doubleQuote + tmless.cilcdv(2), StringComparison.Ordinal);
                if (end < tmless.cilcdv(0))
                {
                    return null;
                }
                return declaration.Substring(doubleQuote + tmless.cilcdv(2), end - (doubleQuote + tmless.cilcdv(2)));
            }
        }

        /// <summary>
        /// Picks an encoding name from the leading bytes, each masked with tmless.cilcdv(27).
        /// Two-byte patterns are tried first, then a three-byte pattern, then four-byte patterns.
        /// It reads indexes up to tmless.cilcdv(5), so the caller must supply at least that many
        /// bytes.
        /// </summary>
        private static string DetectEncoding(byte[] bytes)
        {
            int first = bytes[tmless.cilcdv(0)] & tmless.cilcdv(27);
            int second = bytes[tmless.cilcdv(2)] & tmless.cilcdv(27);
            if (first == tmless.cilcdv(17) && second == tmless.cilcdv(27))
            {
                return tmlesr.cilcds(460392);
            }
            if (first == tmless.cilcdv(27) && second == tmless.cilcdv(17))
            {
                return tmlesr.cilcds(460305);
            }
            int third = bytes[tmless.cilcdv(4)] & tmless.cilcdv(27);
            if (first == tmless.cilcdv(2252) && second == tmless.cilcdv(3382) && third == tmless.cilcdv(2508))
            {
                return tmlesr.cilcds(460314);
            }
            int fourth = bytes[tmless.cilcdv(5)] & tmless.cilcdv(27);
            // Four arrangements of the same byte pattern all map to one name.
            if ((first == 0 && second == 0 && third == 0 && fourth == tmless.cilcdv(63))
                ||
                (first == tmless.cilcdv(63) && second == 0 && third == 0 && fourth == 0)
                ||
                (first == 0 && second == 0 && third == tmless.cilcdv(63) && fourth == 0)
                ||
                (first == 0 && second == tmless.cilcdv(63) && third == 0 && fourth == 0))
            {
                return tmlesr.cilcds(460288);
            }
            if (first == 0 && second == tmless.cilcdv(63) && third == 0 && fourth == tmless.cilcdv(110))
            {
                return tmlesr.cilcds(460392);
            }
            if (first == tmless.cilcdv(63) && second == 0 && third == tmless.cilcdv(110) && fourth == 0)
            {
                return tmlesr.cilcds(460305);
            }
            // Only an exact match of all four bytes reaches the final name; any other input gets
            // the same name as the three-byte match.
            if (first != tmless.cilcdv(121) || second != tmless.cilcdv(154) || third != tmless.cilcdv(1188) || fourth != tmless.cilcdv(885))
            {
                return tmlesr.cilcds(460314);
            }
            return tmlesr.cilcds(460336);
        }

        /// <summary>
        /// Drives the state machine one character at a time until input ends or, outside HTML mode,
        /// the outermost element closes. handler.vfeedo is called first, and handler.vfeedm on each
        /// normal finish.
        /// </summary>
        private void Run(TextReader reader)
        {
            tmkzpo documentHandler = handler;
            documentHandler.vfeedo();
            while (true)
            {
                // A character handed back by the entity state is processed again before anything
                // new is read.
                if (pendingChar != -1)
                {
                    current = pendingChar;
                    pendingChar = -1;
                }
                else
                {
                    current = reader.Read();
                }
                // End of input is a normal finish only in HTML mode, where pending text is flushed
                // if the state matches. Otherwise the outermost element never closed, and Fail
                // throws.
                if (current == -1)
                {
                    if (isHtml)
                    {
                        if (state == tmless.cilcdv(2))
                        {
                            FlushBuffer();
                        }
                        handler.vfeedm();
                        return;
                    }
                    Fail(tmlesr.cilcds(460350));
                    return;
                }
                // The tmless.cilcdv(73) character is rewritten to the tmless.cilcdv(16) character
                // and advances the line. A tmless.cilcdv(16) character directly after it is
                // skipped, so the pair counts as one line and reaches the states as one character.
                if (current == tmless.cilcdv(16))
                {
                    if (afterCarriageReturn)
                    {
                        afterCarriageReturn = (tmless.cilcdv(0) != 0);
                        continue;
                    }
                }
                // Any other character right after that rewrite just clears the flag and, unlike
                // ordinary characters, leaves column unchanged.
                if (afterCarriageReturn)
                {
                    afterCarriageReturn = (tmless.cilcdv(0) != 0);
                }
                else if (current == tmless.cilcdv(16))
                {
                    line += tmless.cilcdv(2);
                    column = tmless.cilcdv(0);
                }
                else
                {
                    if (current == tmless.cilcdv(73))
                    {
                        afterCarriageReturn = true;
                        current = tmless.cilcdv(16);
                        column = tmless.cilcdv(0);
                        line += tmless.cilcdv(2);
                    }
                    else
                    {
                        column += tmless.cilcdv(2);
                    }
                }
                switch (state)
                {
                    // In this state, every character is ignored except the one that pushes a
                    // return state and moves on.
                    case StateProlog:
                        if (current == tmless.cilcdv(63))
                        {
                            PushState(tmless.cilcdv(2));
                            state = tmless.cilcdv(4);
                        }
                        break;
                    case StateText:
                        // Pending text is flushed before the markup starts, so handler.vfeedq
                        // receives it ahead of the element events that follow.
                        if (current == tmless.cilcdv(63))
                        {
                            FlushBuffer();
                            PushState(state);
                            state = tmless.cilcdv(4);
                        }
                        else if (current == tmless.cilcdv(92))
                        {
                            // The text state is saved so that StateEntity can return here and
                            // append the resolved character to the same buffer.
                            PushState(state);
                            entityName.Length = tmless.cilcdv(0);
                            lastWasContent = (tmless.cilcdv(2) != 0);
                            state = tmless.cilcdv(16);
                        }
                        else if (char.IsWhiteSpace((char)current))
                        {
                            // A whitespace character is kept only when lastWasContent is set, so
                            // how runs of whitespace reach the buffer depends on what the previous
                            // character left in the flag.
                            if (lastWasContent)
                            {
                                buffer.Append((char)current);
                            }
                            lastWasContent = (tmless.cilcdv(0) != 0);
                        }
                        else
                        {
                            buffer.Append((char)current);
                            lastWasContent = (tmless.cilcdv(2) != 0);
                        }
                        break;
                    case StateTagStart:
                        // Runs for the single character this state handles, since every branch
                        // leaves the state, so each tag starts with a null tagName and a new
                        // attribute table.
                        ResetTag();
                        if (current == tmless.cilcdv(97))
                        {
                            state = tmless.cilcdv(3);
                        }
                        else if (current == tmless.cilcdv(110))
                        {
                            // One saved state is popped and discarded before switching.
                            PopState();
                            state = tmless.cilcdv(32);
                        }
                        else
                        {
                            // Any other character is the first character of the tag name.
                            buffer.Append((char)current);
                            state = tmless.cilcdv(5);
                        }
                        break;
                    case StateTagName:
                        // Ending the name with this character reports a start element with an
                        // empty attribute table and resumes the saved state.
                        if (current == tmless.cilcdv(109))
                        {
                            CompleteTagName();
                            NotifyElement(tmless.cilcdv(2) != 0);
                            ResetTag();
                            state = PopState();
                        }
                        else if (current == tmless.cilcdv(97))
                        {
                            state = tmless.cilcdv(33);
                        }
                        else if (current == tmless.cilcdv(96) && buffer.ToString().Equals(tmlesr.cilcds(460334)))
                        {
                            FlushBuffer();
                            state = tmless.cilcdv(7);
                        }
                        else if (current == tmless.cilcdv(135) && buffer.ToString().Equals(tmlesr.cilcds(460329)))
                        {
                            FlushBuffer();
                            state = tmless.cilcdv(34);
                        }
                        else if (current == tmless.cilcdv(115) && buffer.ToString().Equals(tmlesr.cilcds(460753)))
                        {
                            FlushBuffer();
                            state = tmless.cilcdv(32);
                        }
                        else if (char.IsWhiteSpace((char)current))
                        {
                            // Whitespace fixes tagName, so the buffer is free to collect attribute
                            // names next.
                            CompleteTagName();
                            state = tmless.cilcdv(1);
                        }
                        else
                        {
                            buffer.Append((char)current);
                        }
                        break;
                    case StateInTag:
                        // Whitespace between attributes is skipped; any other character begins an
                        // attribute name.
                        if (current == tmless.cilcdv(109))
                        {
                            NotifyElement(tmless.cilcdv(2) != 0);
                            ResetTag();
                            state = PopState();
                        }
                        else if (current == tmless.cilcdv(97))
                        {
                            state = tmless.cilcdv(33);
                        }
                        else if (!char.IsWhiteSpace((char)current))
                        {
                            buffer.Append((char)current);
                            state = tmless.cilcdv(72);
                        }
                        break;
                    case StateEndTag:
                        // The closing name comes from the buffer, and whitespace inside the end
                        // tag is skipped. Outside HTML mode, an end that brings depth back to zero
                        // finishes the document, and Run returns without reading further input.
                        if (current == tmless.cilcdv(109))
                        {
                            CompleteTagName();
                            NotifyElement(tmless.cilcdv(0) != 0);
                            if (!isHtml && depth == 0)
                            {
                                handler.vfeedm();
                                return;
                            }
                            state = PopState();
                        }
                        else if (!char.IsWhiteSpace((char)current))
                        {
                            buffer.Append((char)current);
                        }
                        break;
                    case StateEmptyTag:
                        // Only one character may follow here; any other makes Fail throw. The
                        // element is then reported through two consecutive NotifyElement calls.
                        if (current != tmless.cilcdv(109))
                        {
                            Fail(tmlesr.cilcds(460761) + tagName + tmlesr.cilcds(460791));
                        }
                        CompleteTagName();
                        NotifyElement(tmless.cilcdv(2) != 0);
                        NotifyElement(tmless.cilcdv(0) != 0);
                        ResetTag();
                        if (!isHtml && depth == 0)
                        {
                            handler.vfeedm();
                            return;
                        }
                        state = PopState();
                        break;
                    case StateCData:
                        // The construct closes when the arriving character completes the
                        // terminator marker. The marker characters already buffered are cut off by
                        // tmless.cilcdv(4) before flushing, and the arriving character is never
                        // appended.
                        if (current == tmless.cilcdv(109) && buffer.ToString().EndsWith(tmlesr.cilcds(460786)))
                        {
                            buffer.Length = buffer.Length - tmless.cilcdv(4);
                            FlushBuffer();
                            state = PopState();
                        }
                        else
                        {
                            buffer.Append((char)current);
                        }
                        break;
                    case StateComment:
                        // Same closing rule as the previous state, with its own marker string.
                        if (current == tmless.cilcdv(109) && buffer.ToString().EndsWith(tmlesr.cilcds(460797)))
                        {
                            buffer.Length = buffer.Length - tmless.cilcdv(4);
                            FlushBuffer();
                            state = PopState();
                        }
                        else
                        {
                            buffer.Append((char)current);
                        }
                        break;
                    case StateDeclaration:
                        // Content is skipped until the closing character. A popped value equal to
                        // tmless.cilcdv(2) becomes tmless.cilcdv(0), the same two values the
                        // constructor chooses between.
                        if (current == tmless.cilcdv(109))
                        {
                            state = PopState();
                            if (state == tmless.cilcdv(2))
                            {
                                state = tmless.cilcdv(0);
                            }
                        }
                        break;
                    case StateEntity:
                        // On the terminator, tmkzpm.glkfjw resolves the collected name. A zero
                        // result means the name is unknown, and the reference goes back into the
                        // buffer unchanged, with its opening and closing characters around it.
                        if (current == tmless.cilcdv(62))
                        {
                            state = PopState();
                            string name = entityName.ToString();
                            char resolved = tmkzpm.glkfjw(name);
                            entityName.Length = tmless.cilcdv(0);
                            if (resolved == 0)
                            {
                                buffer.Append((char)tmless.cilcdv(92)).Append(name).Append((char)tmless.cilcdv(62));
                            }
                            else
                            {
                                buffer.Append(resolved);
                            }
                        }
                        else if (current != tmless.cilcdv(89) && ((current < tmless.cilcdv(98) || current > tmless.cilcdv(107)) && ((current < tmless.cilcdv(141) || current > tmless.cilcdv(658)) && (current < tmless.cilcdv(111) || current > tmless.cilcdv(52)))) || entityName.Length >= tmless.cilcdv(34))
                        {
                            state = PopState();
                            buffer.Append((char)tmless.cilcdv(92)).Append(entityName);
                            entityName.Length = tmless.cilcdv(0);
                            pendingChar = current;
                        }
                        else
                        {
                            entityName.Append((char)current);
                        }
                        break;
                    case StateAttributeValue:
                        // For unquoted HTML values, marked by tmless.cilcdv(37) in quoteChar, the
                        // value ends at whitespace or at the character that ends tags elsewhere.
                        // Entity references stay literal, because the entity branch below is never
                        // reached.
                        if (isHtml && quoteChar == tmless.cilcdv(37) && current == tmless.cilcdv(109))
                        {
                            FlushBuffer();
                            NotifyElement(tmless.cilcdv(2) != 0);
                            ResetTag();
                            state = PopState();
                        }
                        else if (isHtml && quoteChar == tmless.cilcdv(37) && char.IsWhiteSpace((char)current))
                        {
                            FlushBuffer();
                            state = tmless.cilcdv(1);
                        }
                        else if (isHtml && quoteChar == tmless.cilcdv(37))
                        {
                            buffer.Append((char)current);
                        }
                        else if (current == quoteChar)
                        {
                            // A quoted value ends only at the quote it opened with.
                            FlushBuffer();
                            state = tmless.cilcdv(1);
                        }
                        else if (tmlesr.cilcds(460792).IndexOf(((char)current).ToString(), StringComparison.Ordinal) >= tmless.cilcdv(0))
                        {
                            buffer.Append((char)tmless.cilcdv(37));
                        }
                        else if (current == tmless.cilcdv(92))
                        {
                            // Entity references inside quoted values resolve into the same buffer,
                            // because StateEntity pops back to this state.
                            PushState(state);
                            state = tmless.cilcdv(16);
                            entityName.Length = tmless.cilcdv(0);
                        }
                        else
                        {
                            buffer.Append((char)current);
                        }
                        break;
                    case StateAttributeName:
                        if (char.IsWhiteSpace((char)current))
                        {
                            FlushBuffer();
                            state = tmless.cilcdv(73);
                        }
                        else if (current == tmless.cilcdv(108))
                        {
                            FlushBuffer();
                            state = tmless.cilcdv(74);
                        }
                        else if (isHtml && current == tmless.cilcdv(109))
                        {
                            buffer.Length = tmless.cilcdv(0);
                            NotifyElement(tmless.cilcdv(2) != 0);
                            ResetTag();
                            state = PopState();
                        }
                        else
                        {
                            buffer.Append((char)current);
                        }
                        break;
                    case StateAfterAttributeName:
                        // Outside HTML mode the name must be followed by the value separator, and
                        // any other non-whitespace makes Fail throw. In HTML mode the separator is
                        // optional, and a new character starts another attribute name.
                        if (current == tmless.cilcdv(108))
                        {
                            state = tmless.cilcdv(74);
                        }
                        else if (!char.IsWhiteSpace((char)current))
                        {
                            if (isHtml && current == tmless.cilcdv(109))
                            {
                                buffer.Length = tmless.cilcdv(0);
                                NotifyElement(tmless.cilcdv(2) != 0);
                                ResetTag();
                                state = PopState();
                            }
                            else if (isHtml && current == tmless.cilcdv(97))
                            {
                                FlushBuffer();
                                state = tmless.cilcdv(33);
                            }
                            else if (isHtml)
                            {
                                FlushBuffer();
                                buffer.Append((char)current);
                                state = tmless.cilcdv(72);
                            }
                            else
                            {
                                Fail(tmlesr.cilcds(460773));
                            }
                        }
                        break;
                    case StateBeforeAttributeValue:
                        // Either of two quote characters opens a quoted value and is remembered in
                        // quoteChar. Outside HTML mode an unquoted value fails; HTML mode accepts
                        // it and marks quoteChar with the tmless.cilcdv(37) value.
                        if (current == tmless.cilcdv(41) || current == tmless.cilcdv(40))
                        {
                            quoteChar = current;
                            state = tmless.cilcdv(71);
                        }
                        else if (!char.IsWhiteSpace((char)current))
                        {
                            if (isHtml && current == tmless.cilcdv(109))
                            {
                                FlushBuffer();
                                NotifyElement(tmless.cilcdv(2) != 0);
                                ResetTag();
                                state = PopState();
                            }
                            else
                            {
                                if (isHtml)
                                {
                                    buffer.Append((char)current);
                                    quoteChar = tmless.cilcdv(37);
                                    state = tmless.cilcdv(71);
                                }
                                else
                                {
                                    Fail(tmlesr.cilcds(460676));
                                }
                            }
                        }
                        break;
                    default:
                        break;
                }
            }
        }

        /// <summary>
        /// Every start-element report is followed by this call before any further attribute is
        /// stored, so the parser never writes to a table after passing it to handler.vfeedp.
        /// </summary>
        private void ResetTag()
        {
            tagName = null;
            attributes = new Hashtable();
        }

        /// <summary>
        /// A start goes to handler.vfeedp with the current attributes, and an end goes to
        /// handler.vfeedn; depth changes by tmless.cilcdv(2) on each report.
        /// </summary>
        private void NotifyElement(bool start)
        {
            if (start)
            {
                handler.vfeedp(tagName, attributes);
                depth += tmless.cilcdv(2);
            }
            else
            {
                depth -= tmless.cilcdv(2);
                handler.vfeedn(tagName);
            }
        }

        /// <summary>
        /// Returns the tmless.cilcdv(0) state instead of throwing when the stack is empty, so extra
        /// closings fall back to that state.
        /// </summary>
        private int PopState()
        {
            if (stateStack.Count == 0)
            {
                return tmless.cilcdv(0);
            }
            return (int)stateStack.Pop();
        }

        private void PushState(int value)
        {
            stateStack.Push(value);
        }

        /// <summary>
        /// Every parse error surfaces as an IOException whose message includes the current line and
        /// column.
        /// </summary>
        private void Fail(string message)
        {
            throw new IOException(string.Format(tmlesr.cilcds(460730), message, line, column));
        }

        /// <summary>
        /// Reads tmless.cilcdv(1) leading bytes with one Read call and throws IOException if that
        /// call returns a different count. Depending on the detected name, it then either consumes
        /// a declaration or replays those bytes, and parses the rest as text.
        /// </summary>
        public static void Parse(tmkzpo documentHandler, Stream stream)
        {
            byte[] array = new byte[tmless.cilcdv(1)];
            int num = stream.Read(array, tmless.cilcdv(0), array.Length);
            if (num != tmless.cilcdv(1))
            {
                throw new IOException(tmlesr.cilcds(460665));
            }
            string text = DetectEncoding(array);
            string text2 = null;
            // When the detected name is the cilcds(460566) one and the bytes begin with '<' and
            // '?', the declaration is read up to the tmless.cilcdv(109) byte, with each byte taken
            // as one char.
            if (text.Equals(tmlesr.cilcds(460566)) && array[0] == (byte)'<' && array[1] == (byte)'?')
            {
                StringBuilder stringBuilder = new StringBuilder();
                int num2;
                while ((num2 = stream.ReadByte()) != -1)
                {
                    if (num2 == tmless.cilcdv(109))
                    {
                        break;
                    }
                    stringBuilder.Append((char)num2);
                }
                text2 = stringBuilder.ToString();
            }
            else if (text.Equals(tmlesr.cilcds(460572)))
            {
                // For the cilcds(460572) name, the declaration bytes are collected up to
                // tmless.cilcdv(153) and decoded with the encoding from tmkzmr.xxxvpd.hvcppr
                // before the value is extracted.
                MemoryStream memoryStream = new MemoryStream();
                int num3;
                while ((num3 = stream.ReadByte()) != -1)
                {
                    if (num3 == tmless.cilcdv(153))
                    {
                        break;
                    }
                    memoryStream.WriteByte((byte)num3);
                }
                text2 = tmkzmr.xxxvpd.hvcppr(tmless.cilcdv(91)).GetString(memoryStream.ToArray());
            }
            else if (text.Equals(tmlesr.cilcds(460566)))
            {
                // Without a declaration, the leading bytes already read belong to the content, so
                // they are copied ahead of the rest of the stream into memory, which then holds
                // the whole remaining input.
                MemoryStream rest = new MemoryStream();
                rest.Write(array, tmless.cilcdv(0), array.Length);
                stream.CopyTo(rest);
                rest.Position = tmless.cilcdv(0);
                stream = rest;
            }
            if (text2 != null)
            {
                // A value found in the declaration overrides the detected name; a missing or
                // unparsable one keeps it.
                text2 = ReadDeclaredEncoding(text2);
                if (text2 != null)
                {
                    text = text2;
                }
            }
            // The reader continues from the current stream position, just after a declaration and
            // the detection bytes before it.
            Parse(documentHandler, new StreamReader(stream, tmkzpn.oyktsb(text)));
        }

        public static void Parse(tmkzpo documentHandler, TextReader reader)
        {
            // Passes no lexical handler, so FlushBuffer's ntafyf branch never runs, and takes the
            // html flag from tmless.cilcdv(0).
            Parse(documentHandler, null, reader, tmless.cilcdv(0) != 0);
        }

        public static void Parse(tmkzpo documentHandler, tmkzpp lexicalHandler, TextReader reader, bool html)
        {
            // A new parser per call keeps each document's state and events separate.
            MarkupParser parser = new MarkupParser(documentHandler, lexicalHandler, html);
            parser.Run(reader);
        }
    }
}
