/*
 * Turns character input into a stream of callbacks on a handler, as a state machine over markup
 * text. The public entry points build a parser and call Parse. The stream overload first reads a
 * fixed-size header to choose a text encoding, and it may read a leading declaration for an
 * encoding override. Parse reads one character at a time and tracks line and column. A stack of
 * return states lets nested constructs such as entities go back to the state they interrupted.
 * Text, attribute names and values, and comments build up in a shared buffer until FlushToken
 * hands them on by the current state. Start and end events go through HandleElement, which keeps
 * the nesting depth. A static helper escapes strings in the other direction, for output.
 */
using System;
using System.Collections;
using System.Globalization;
using System.IO;
using System.Text;

namespace IronPdf.Extensions
{
    internal sealed partial class ggaezw
    {
        #region Constants

        /// <summary>
        /// Values matched by the cases of the switch in Parse. Transitions elsewhere assign state
        /// from looked-up integers, so changing a number here changes which case those assignments
        /// reach.
        /// </summary>
        private const int StateBeforeRoot = 0;
        private const int StateText = 1;
        private const int StateTagStart = 2;
        private const int StateTagName = 3;
        private const int StateInTag = 4;
        private const int StateEndTag = 5;
        private const int StateEmptyTag = 6;
        private const int StateCData = 7;
        private const int StateComment = 8;
        private const int StateDeclaration = 9;
        private const int StateEntity = 10;
        private const int StateAttributeValue = 11;
        private const int StateAttributeName = 12;
        private const int StateAfterAttributeName = 13;
        private const int StateBeforeAttributeValue = 14;

        #endregion

        #region Fields

        /// <summary>Was the last read character a carriage return?</summary>
        internal bool lastWasCarriageReturn;

        /// <summary>The name of the attribute being read.</summary>
        internal string attributeName;

        /// <summary>The attributes of the current tag.</summary>
        internal Hashtable attributes;

        /// <summary>The value of the attribute being read.</summary>
        internal string attributeValue;

        /// <summary>The last read character.</summary>
        internal int currentChar;

        /// <summary>The current column in the line being processed.</summary>
        internal int column;
        /// <summary>
        /// Receives comment tokens when not null; when it is null, FlushToken drops comment text.
        /// </summary>
        internal ggaezv commentHandler;

        /// <summary>The handler that receives the parsed content.</summary>
        internal ggaezu handler;

        /// <summary>The buffer used for collecting entity names.</summary>
        internal System.Text.StringBuilder entityBuffer = new System.Text.StringBuilder();

        /// <summary>
        /// Is the parser tolerant of malformed markup? Names are lower-cased in this mode.
        /// </summary>
        internal bool lenient;

        /// <summary>
        /// The current line number.
        /// </summary>
        internal int line = ggakdd.aibjvo(1);

        /// <summary>
        /// The nesting depth of open elements.
        /// </summary>
        internal int depth;

        /// <summary>
        /// Was the last character of the text a non white space character?
        /// </summary>
        internal bool previousWasText;

        /// <summary>
        /// A character pushed back to be read again, or -1.
        /// </summary>
        internal int pushedBackChar = -1;

        /// <summary>
        /// The quote character that closes the current attribute value.
        /// </summary>
        internal int quoteChar = ggakdd.aibjvo(42);

        /// <summary>The states to return to.</summary>
        internal Stack stateStack;

        /// <summary>The current state.</summary>
        internal int state;

        /// <summary>The name of the current tag.</summary>
        internal string tagName;

        #endregion

        #region Methods

        /// <summary>
        /// This is used to build up a buffer of data for each token. Once one
        /// has been fully consumed, it is passed on to the handler.
        /// </summary>
        internal System.Text.StringBuilder buffer = new System.Text.StringBuilder();

        /// <summary>
        /// Prepare our class into the desired initial values.
        /// </summary>
        /// <param name="handler">The handler that receives the parsed content.</param>
        /// <param name="commentHandler">The handler that receives comments, may be null.</param>
        /// <param name="lenient">Whether malformed markup is tolerated.</param>
        private ggaezw(ggaezu handler, ggaezv commentHandler, bool lenient)
        {
            // Each public entry point makes a new instance for one Parse call, so buffers, depth
            // and the state stack start empty for every document.
            this.handler = handler;
            this.commentHandler = commentHandler;
            this.lenient = lenient;
            stateStack = new Stack();
            // Lenient and strict parsing start in different states, each chosen from a looked-up
            // value.
            state = lenient ? ggakdd.aibjvo(1) : ggakdd.aibjvo(0);
        }

        /// <summary>
        /// Sets tagName from the buffer only when no name has been taken yet since ClearTag, so a
        /// second call on the same tag keeps the first name. Either way the buffer is emptied for
        /// the next token.
        /// </summary>
        private void FlushTagName()
        {
            if (tagName == null)
            {
                tagName = buffer.ToString();
            }
            if (lenient)
            {
                // Lenient mode compares names without regard to case by lower-casing them with the
                // invariant culture, so the result does not depend on the current culture.
                tagName = tagName.ToLower(CultureInfo.InvariantCulture);
            }
            buffer.Length = ggakdd.aibjvo(0);
        }

        /// <summary>
        /// Picks what to do with the buffered text from how far the current state lies past a
        /// looked-up base state. It sends text, sends a comment, records an attribute name, or
        /// stores an attribute value. Other states just discard the buffer, and the buffer is
        /// emptied in every case.
        /// </summary>
        private void FlushToken()
        {
            int offset = state - ggakdd.aibjvo(33);
            if (state == ggakdd.aibjvo(1) || offset == 0)
            {
                // Empty text is never reported, so runs of skipped whitespace or back-to-back tags
                // raise no text event.
                if (buffer.Length > ggakdd.aibjvo(0))
                {
                    handler.seijdb(buffer.ToString());
                }
            }
            else if (offset == 1)
            {
                if (commentHandler != null)
                {
                    commentHandler.gvosoq(buffer.ToString());
                }
            }
            else if (offset == 5)
            {
                // The name is held until the matching value is flushed, which stores the pair.
                attributeName = buffer.ToString();
                if (lenient)
                {
                    attributeName = attributeName.ToLower(CultureInfo.InvariantCulture);
                }
            }
            else if (offset == 4 || offset == 7)
            {
                attributeValue = buffer.ToString();
                // Needs attributes to be non-null, which ClearTag ensures when a tag starts. A
                // repeated attribute name overwrites the earlier entry, so the last value wins.
                attributes[attributeName] = attributeValue;
            }
            buffer.Length = ggakdd.aibjvo(0);
        }

        /// <summary>
        /// Pulls a quoted value out of a declaration string. It finds a marker, then looks past it
        /// for the first occurrence of each of two quote kinds, and returns the text up to the next
        /// quote of the same kind. Null is returned when the input is null, the marker is absent,
        /// neither quote exists, or the closing quote is missing.
        /// </summary>
        private static string ReadEncoding(string declaration)
        {
            if (declaration == null)
            {
                return null;
            }
            int start = declaration.IndexOf(ggakdc.aibjvo(225134), (StringComparison)ggakdd.aibjvo(26));
            if (start < ggakdd.aibjvo(0))
            {
                return null;
            }
            int firstQuote = declaration.IndexOf(ggakdc.aibjvo(225121), start, (StringComparison)ggakdd.aibjvo(13));
            int secondQuote = declaration.IndexOf(ggakdc.aibjvo(225123), start, (StringComparison)ggakdd.aibjvo(13));
            // The two indexes can only be equal when both searches failed and returned -1, because
            // different quote characters cannot sit at the same position.
            if (firstQuote == secondQuote)
            {
                return null;
            }
            // The second quote kind is used when the first is absent, or when the second appears
            // earlier.
            if (firstQuote < ggakdd.aibjvo(0) && secondQuote > ggakdd.aibjvo(0) || secondQuote > ggakdd.aibjvo(0) && secondQuote < firstQuote)
            {
                int end = declaration.IndexOf(ggakdc.aibjvo(225123), secondQuote + ggakdd.aibjvo(1), (StringComparison)ggakdd.aibjvo(13));
                if (end < ggakdd.aibjvo(0))
                {
                    return null;
                }
                return declaration.Substring(secondQuote + ggakdd.aibjvo(1), end - (secondQuote + ggakdd.aibjvo(1)));
            }
            // The first kind is used when it alone exists or comes first. For example, with the
            // first kind at 12 and the second at 20, this branch returns the characters from 13 up
            // to the next first-kind quote.
            if ((secondQuote < ggakdd.aibjvo(0) && firstQuote > ggakdd.aibjvo(0)) ||
                (firstQuote > ggakdd.aibjvo(0) && firstQuote < secondQuote))
            {
                int end = declaration.IndexOf(ggakdc.aibjvo(225121), firstQuote + ggakdd.aibjvo(1), (StringComparison)ggakdd.aibjvo(13));
                if (end < ggakdd.aibjvo(0))
                {
                    return null;
                }
                return declaration.Substring(firstQuote + ggakdd.aibjvo(1), end - (firstQuote + ggakdd.aibjvo(1)));
            }
            return null;
        }

        /// <summary>
        /// Runs the whole document in one loop. It announces the start on the handler, then reads
        /// characters until input ends or strict mode closes the outermost element. Each iteration
        /// takes a pushed-back character if there is one, updates line and column, and then handles
        /// the character by state.
        /// </summary>
        private void Parse(TextReader reader)
        {
            handler.seijcz();
            while (true)
            {
                // A character pushed back by an abandoned entity is processed again here, in the
                // state that was popped, without reading further from the reader.
                if (pushedBackChar != -1)
                {
                    currentChar = pushedBackChar;
                    pushedBackChar = -1;
                }
                else
                {
                    currentChar = reader.Read();
                }

                // In lenient mode, running out of input ends the document normally, flushing
                // pending text first when in the state the check names. In strict mode, a clean
                // finish comes only from closing the outermost element, so reaching end of input
                // is an error.
                if (currentChar == -1)
                {
                    if (lenient)
                    {
                        if (state == ggakdd.aibjvo(1))
                        {
                            FlushToken();
                        }
                        handler.seijcx();
                        return;
                    }
                    Fail(ggakdc.aibjvo(225107));
                    return;
                }

                // Line-break handling. A second break code is rewritten as the first one and
                // remembered, so that an immediately following first code is dropped. The pair
                // then counts as one line and handlers only ever see the first code.
                if (currentChar == ggakdd.aibjvo(14) && lastWasCarriageReturn)
                {
                    lastWasCarriageReturn = ggakdd.aibjvo(0) != 0;
                    continue;
                }
                if (lastWasCarriageReturn)
                {
                    lastWasCarriageReturn = ggakdd.aibjvo(0) != 0;
                }
                else if (currentChar == ggakdd.aibjvo(14))
                {
                    line += ggakdd.aibjvo(1);
                    column = ggakdd.aibjvo(0);
                }
                else if (currentChar == ggakdd.aibjvo(78))
                {
                    lastWasCarriageReturn = ggakdd.aibjvo(1) != 0;
                    currentChar = ggakdd.aibjvo(14);
                    line += ggakdd.aibjvo(1);
                    column = ggakdd.aibjvo(0);
                }
                else
                {
                    column += ggakdd.aibjvo(1);
                }

                switch (state)
                {
                    case StateBeforeRoot:
                        if (currentChar == ggakdd.aibjvo(47))
                        {
                            PushState(ggakdd.aibjvo(1));
                            state = ggakdd.aibjvo(2);
                        }
                        break;

                    // Whitespace is collapsed. A whitespace character is kept only when the
                    // previous character was not whitespace, so "a   b" becomes "a b", and leading
                    // whitespace after a tag is dropped because previousWasText starts false.
                    case StateText:
                        if (currentChar == ggakdd.aibjvo(47))
                        {
                            FlushToken();
                            PushState(state);
                            state = ggakdd.aibjvo(2);
                        }
                        else if (currentChar == ggakdd.aibjvo(95))
                        {
                            // Entity handling pushes the text state so that the entity resolves
                            // back into the same buffer. previousWasText is set so that whitespace
                            // after the entity is kept.
                            PushState(state);
                            entityBuffer.Length = ggakdd.aibjvo(0);
                            previousWasText = ggakdd.aibjvo(1) != 0;
                            state = ggakdd.aibjvo(14);
                        }
                        else if (char.IsWhiteSpace((char)currentChar))
                        {
                            if (previousWasText)
                            {
                                buffer.Append((char)currentChar);
                            }
                            previousWasText = ggakdd.aibjvo(0) != 0;
                        }
                        else
                        {
                            buffer.Append((char)currentChar);
                            previousWasText = ggakdd.aibjvo(1) != 0;
                        }
                        break;

                    case StateTagStart:
                        // A fresh tagName and attribute table are prepared before any character of
                        // the new tag is looked at.
                        ClearTag();
                        if (currentChar == ggakdd.aibjvo(100))
                        {
                            state = ggakdd.aibjvo(26);
                        }
                        else if (currentChar == ggakdd.aibjvo(113))
                        {
                            PopState();
                            state = ggakdd.aibjvo(31);
                        }
                        else
                        {
                            buffer.Append((char)currentChar);
                            state = ggakdd.aibjvo(3);
                        }
                        break;

                    // While reading a tag name, certain characters end the name and either finish
                    // the start tag or move on to attributes. When the buffer already holds one of
                    // several fixed prefixes, a particular next character switches to a special
                    // section state instead.
                    case StateTagName:
                        if (currentChar == ggakdd.aibjvo(112))
                        {
                            FlushTagName();
                            // A start event is raised and ClearTag runs at once, so the handler
                            // keeps the table it was given, and later attributes go into a new
                            // one.
                            HandleElement(ggakdd.aibjvo(1) != 0);
                            ClearTag();
                            state = PopState();
                        }
                        else if (currentChar == ggakdd.aibjvo(100))
                        {
                            state = ggakdd.aibjvo(32);
                        }
                        else if (currentChar == ggakdd.aibjvo(49) && buffer.ToString().Equals(ggakdc.aibjvo(225059)))
                        {
                            FlushToken();
                            state = ggakdd.aibjvo(4);
                        }
                        else if (currentChar == ggakdd.aibjvo(138) && buffer.ToString().Equals(ggakdc.aibjvo(225084)))
                        {
                            FlushToken();
                            state = ggakdd.aibjvo(33);
                        }
                        else if (currentChar == ggakdd.aibjvo(118) && buffer.ToString().Equals(ggakdc.aibjvo(225076)))
                        {
                            FlushToken();
                            state = ggakdd.aibjvo(31);
                        }
                        else if (char.IsWhiteSpace((char)currentChar))
                        {
                            // Whitespace ends the name. FlushTagName stores it before attribute
                            // parsing reuses the buffer.
                            FlushTagName();
                            state = ggakdd.aibjvo(13);
                        }
                        else
                        {
                            buffer.Append((char)currentChar);
                        }
                        break;

                    case StateInTag:
                        if (currentChar == ggakdd.aibjvo(112))
                        {
                            HandleElement(ggakdd.aibjvo(1) != 0);
                            ClearTag();
                            state = PopState();
                        }
                        else if (currentChar == ggakdd.aibjvo(100))
                        {
                            state = ggakdd.aibjvo(32);
                        }
                        else if (!char.IsWhiteSpace((char)currentChar))
                        {
                            buffer.Append((char)currentChar);
                            state = ggakdd.aibjvo(77);
                        }
                        break;

                    case StateEndTag:
                        // On the closing character, the end-tag name is reported. In strict mode,
                        // parsing stops once depth falls back to zero, so nothing after the root
                        // element is ever read.
                        if (currentChar == ggakdd.aibjvo(112))
                        {
                            FlushTagName();
                            HandleElement(ggakdd.aibjvo(0) != 0);
                            if (!lenient && depth == 0)
                            {
                                handler.seijcx();
                                return;
                            }
                            state = PopState();
                        }
                        else if (!char.IsWhiteSpace((char)currentChar))
                        {
                            buffer.Append((char)currentChar);
                        }
                        break;

                    // After the self-closing marker, only the closing character is accepted. In
                    // strict mode, anything else throws through Fail. The element is reported as a
                    // start followed at once by an end, so depth is left unchanged.
                    case StateEmptyTag:
                        if (currentChar != ggakdd.aibjvo(112))
                        {
                            Fail(string.Concat(ggakdc.aibjvo(225036), tagName, ggakdc.aibjvo(225050)));
                        }
                        FlushTagName();
                        HandleElement(ggakdd.aibjvo(1) != 0);
                        HandleElement(ggakdd.aibjvo(0) != 0);
                        ClearTag();
                        if (!lenient && depth == 0)
                        {
                            handler.seijcx();
                            return;
                        }
                        state = PopState();
                        break;

                    case StateCData:
                        // The section ends when the closing character follows a two-character
                        // marker already in the buffer. Those two characters are cut off before
                        // flushing, so the marker never reaches the handler.
                        if (currentChar == ggakdd.aibjvo(112) && buffer.ToString().EndsWith(ggakdc.aibjvo(225047)))
                        {
                            buffer.Length = buffer.Length - ggakdd.aibjvo(2);
                            FlushToken();
                            state = PopState();
                        }
                        else
                        {
                            buffer.Append((char)currentChar);
                        }
                        break;

                    case StateComment:
                        // Same ending rule as the section above. The content goes through
                        // FlushToken, which sends it to commentHandler only when one was given.
                        if (currentChar == ggakdd.aibjvo(112) && buffer.ToString().EndsWith(ggakdc.aibjvo(225040)))
                        {
                            buffer.Length = buffer.Length - ggakdd.aibjvo(2);
                            FlushToken();
                            state = PopState();
                        }
                        else
                        {
                            buffer.Append((char)currentChar);
                        }
                        break;

                    case StateDeclaration:
                        if (currentChar == ggakdd.aibjvo(112))
                        {
                            // Declarations are skipped entirely. When the popped state equals the
                            // looked-up value, it is replaced with another one.
                            state = PopState();
                            if (state == ggakdd.aibjvo(1))
                            {
                                state = ggakdd.aibjvo(0);
                            }
                        }
                        break;

                    case StateEntity:
                        // On the terminator, the collected name is resolved. A result of zero
                        // means an unknown name, and then the introducer, the name and the
                        // terminator are written back as literal text.
                        if (currentChar == ggakdd.aibjvo(66))
                        {
                            state = PopState();
                            string entity = entityBuffer.ToString();
                            entityBuffer.Length = ggakdd.aibjvo(0);
                            char resolved = ggaezs.ypkbpj(entity);
                            if (resolved == 0)
                            {
                                buffer.Append((char)ggakdd.aibjvo(95)).Append(entity).Append((char)ggakdd.aibjvo(66));
                            }
                            else
                            {
                                buffer.Append(resolved);
                            }
                        }
                        else if ((currentChar != ggakdd.aibjvo(92) &&
                                  (currentChar < ggakdd.aibjvo(101) || currentChar > ggakdd.aibjvo(110)) &&
                                  (currentChar < ggakdd.aibjvo(144) || currentChar > ggakdd.aibjvo(169)) &&
                                  (currentChar < ggakdd.aibjvo(114) || currentChar > ggakdd.aibjvo(56))) ||
                                 entityBuffer.Length >= ggakdd.aibjvo(33))
                        {
                            // A character outside the allowed ranges, or a name reaching the
                            // length limit, abandons the entity. What was collected is kept as
                            // literal text, and the current character is pushed back so the popped
                            // state handles it.
                            state = PopState();
                            buffer.Append((char)ggakdd.aibjvo(95)).Append(entityBuffer);
                            entityBuffer.Length = ggakdd.aibjvo(0);
                            pushedBackChar = currentChar;
                        }
                        else
                        {
                            entityBuffer.Append((char)currentChar);
                        }
                        break;

                    case StateAttributeValue:
                        // A quoteChar equal to the looked-up marker value means the value was
                        // unquoted, which is only set in lenient mode. Such a value ends at
                        // whitespace or at the tag's closing character.
                        if (lenient && quoteChar == ggakdd.aibjvo(36) && currentChar == ggakdd.aibjvo(112))
                        {
                            FlushToken();
                            HandleElement(ggakdd.aibjvo(1) != 0);
                            ClearTag();
                            state = PopState();
                        }
                        else if (lenient && quoteChar == ggakdd.aibjvo(36) && char.IsWhiteSpace((char)currentChar))
                        {
                            FlushToken();
                            state = ggakdd.aibjvo(13);
                        }
                        else if (lenient && quoteChar == ggakdd.aibjvo(36))
                        {
                            buffer.Append((char)currentChar);
                        }
                        else if (currentChar == quoteChar)
                        {
                            FlushToken();
                            state = ggakdd.aibjvo(13);
                        }
                        else if (ggakdc.aibjvo(225261).IndexOf(((char)currentChar).ToString(), (StringComparison)ggakdd.aibjvo(13)) >= ggakdd.aibjvo(0))
                        {
                            buffer.Append((char)ggakdd.aibjvo(36));
                        }
                        else if (currentChar == ggakdd.aibjvo(95))
                        {
                            // Entities inside a quoted value resolve into the same buffer, and the
                            // value state resumes when the entity ends.
                            PushState(state);
                            state = ggakdd.aibjvo(14);
                            entityBuffer.Length = ggakdd.aibjvo(0);
                        }
                        else
                        {
                            buffer.Append((char)currentChar);
                        }
                        break;

                    case StateAttributeName:
                        if (char.IsWhiteSpace((char)currentChar))
                        {
                            FlushToken();
                            state = ggakdd.aibjvo(78);
                        }
                        else if (currentChar == ggakdd.aibjvo(111))
                        {
                            FlushToken();
                            state = ggakdd.aibjvo(79);
                        }
                        else if (lenient && currentChar == ggakdd.aibjvo(112))
                        {
                            // In lenient mode, a name without any value is discarded by emptying
                            // the buffer, and the tag is completed without it.
                            buffer.Length = ggakdd.aibjvo(0);
                            HandleElement(ggakdd.aibjvo(1) != 0);
                            ClearTag();
                            state = PopState();
                        }
                        else
                        {
                            buffer.Append((char)currentChar);
                        }
                        break;

                    // Whitespace is skipped while waiting for the assignment character. Strict
                    // mode rejects anything else. Lenient mode treats the character as the start
                    // of the next attribute name, leaving the previous name without a value.
                    case StateAfterAttributeName:
                        if (currentChar == ggakdd.aibjvo(111))
                        {
                            state = ggakdd.aibjvo(79);
                        }
                        else if (char.IsWhiteSpace((char)currentChar))
                        {
                        }
                        else if (lenient && currentChar == ggakdd.aibjvo(112))
                        {
                            buffer.Length = ggakdd.aibjvo(0);
                            HandleElement(ggakdd.aibjvo(1) != 0);
                            ClearTag();
                            state = PopState();
                        }
                        else if (lenient && currentChar == ggakdd.aibjvo(100))
                        {
                            FlushToken();
                            state = ggakdd.aibjvo(32);
                        }
                        else if (lenient)
                        {
                            FlushToken();
                            buffer.Append((char)currentChar);
                            state = ggakdd.aibjvo(77);
                        }
                        else
                        {
                            Fail(ggakdc.aibjvo(225256));
                        }
                        break;

                    case StateBeforeAttributeValue:
                        // Either of two quote characters opens a quoted value, and quoteChar
                        // records which one must close it.
                        if (currentChar == ggakdd.aibjvo(42) || currentChar == ggakdd.aibjvo(41))
                        {
                            quoteChar = currentChar;
                            state = ggakdd.aibjvo(76);
                        }
                        else if (char.IsWhiteSpace((char)currentChar))
                        {
                        }
                        else if (lenient && currentChar == ggakdd.aibjvo(112))
                        {
                            FlushToken();
                            HandleElement(ggakdd.aibjvo(1) != 0);
                            ClearTag();
                            state = PopState();
                        }
                        else if (lenient)
                        {
                            // Lenient mode accepts an unquoted value. The first character is kept,
                            // and the marker value in quoteChar tells the value state to end at
                            // whitespace or at the closing character.
                            buffer.Append((char)currentChar);
                            quoteChar = ggakdd.aibjvo(36);
                            state = ggakdd.aibjvo(76);
                        }
                        else
                        {
                            Fail(ggakdc.aibjvo(225225));
                        }
                        break;

                    default:
                        break;
                }
            }
        }

        /// <summary>
        /// Called at the start of every tag and after every start event. Each element therefore
        /// gets its own attribute table, and the table handed to the handler is never changed
        /// afterwards.
        /// </summary>
        private void ClearTag()
        {
            tagName = null;
            attributes = new Hashtable();
        }

        /// <summary>
        /// Keeps depth in step with events, plus one for each start and minus one for each end.
        /// Strict parsing uses depth zero after an end to decide that the document is complete.
        /// </summary>
        private void HandleElement(bool isStart)
        {
            if (isStart)
            {
                depth += ggakdd.aibjvo(1);
                handler.seijda(tagName, attributes);
                return;
            }
            depth -= ggakdd.aibjvo(1);
            handler.seijcy(tagName);
        }

        /// <summary>
        /// An empty stack yields a looked-up default state instead of throwing, so unbalanced
        /// constructs in lenient input do not stop parsing.
        /// </summary>
        private int PopState()
        {
            if (stateStack.Count != 0)
            {
                return (int)stateStack.Pop();
            }
            return ggakdd.aibjvo(0);
        }

        private void PushState(int value) => stateStack.Push(value);

        /// <summary>
        /// Every parse error comes out as an IOException whose message includes the line and column
        /// where reading stopped.
        /// </summary>
        private void Fail(string message) => throw new IOException(string.Format(ggakdc.aibjvo(225199), message, line, column));

        /// <summary>
        /// Escapes a string for output. Five specific characters become fixed replacement strings.
        /// Other characters are kept only when they match the allowed codes or ranges, and the rest
        /// are dropped silently.
        /// </summary>
        public static string ubjfri(string text, bool asciiOnly)
        {
            char[] chars = text.ToCharArray();
            System.Text.StringBuilder finalData = new System.Text.StringBuilder();
            for (int i = ggakdd.aibjvo(0); i < chars.Length; i++)
            {
                int current = chars[i];
                if (current == ggakdd.aibjvo(42))
                {
                    finalData.Append(ggakdc.aibjvo(225181));
                }
                else if (current == ggakdd.aibjvo(95))
                {
                    finalData.Append(ggakdc.aibjvo(225159));
                }
                else if (current == ggakdd.aibjvo(41))
                {
                    finalData.Append(ggakdc.aibjvo(225178));
                }
                else if (current == ggakdd.aibjvo(47))
                {
                    finalData.Append(ggakdc.aibjvo(225165));
                }
                else if (current == ggakdd.aibjvo(112))
                {
                    finalData.Append(ggakdc.aibjvo(225160));
                }
                else if (current == ggakdd.aibjvo(31) || current == ggakdd.aibjvo(14) || current == ggakdd.aibjvo(78) ||
                         (current >= ggakdd.aibjvo(36) && current <= ggakdd.aibjvo(1241)) ||
                         (current >= ggakdd.aibjvo(1242) && current <= ggakdd.aibjvo(207)) ||
                         (current >= ggakdd.aibjvo(219) && current <= ggakdd.aibjvo(1243)))
                {
                    // With asciiOnly set, characters above the threshold are written as a fixed
                    // prefix, the decimal character code and a closing character.
                    if (asciiOnly && current > ggakdd.aibjvo(265))
                    {
                        finalData.Append(ggakdc.aibjvo(225171)).Append(current).Append((char)ggakdd.aibjvo(66));
                    }
                    else
                    {
                        finalData.Append((char)current);
                    }
                }
            }
            return finalData.ToString();
        }

        /// <summary>
        /// Chooses a text encoding, then parses. A fixed-size header is read first, and too few
        /// bytes throws. The header yields an encoding name, which a declaration found at the start
        /// of the stream may override.
        /// </summary>
        public static void ubjfri(ggaezu handler, Stream stream)
        {
            byte[] start = new byte[ggakdd.aibjvo(13)];
            if (stream.Read(start, ggakdd.aibjvo(0), start.Length) != ggakdd.aibjvo(13))
            {
                throw new IOException(ggakdc.aibjvo(221292));
            }
            string encoding = ubjfri(start);
            string declaration = null;
            // Header starting with "<?": the rest of the declaration is read byte by byte, up to a
            // terminator byte, as raw characters. The header and the declaration are consumed, so
            // the reader starts after them.
            if (encoding.Equals(ggakdc.aibjvo(221307)) && start[0] == (byte)'<' && start[1] == (byte)'?')
            {
                System.Text.StringBuilder text = new System.Text.StringBuilder();
                int value;
                while ((value = stream.ReadByte()) != -1)
                {
                    if (value == ggakdd.aibjvo(112))
                    {
                        break;
                    }
                    text.Append((char)value);
                }
                declaration = text.ToString();
            }
            else if (encoding.Equals(ggakdc.aibjvo(221297)))
            {
                // For the other name, bytes up to a different terminator byte are collected and
                // decoded with a separately obtained encoding, so the declaration can be searched
                // as text.
                MemoryStream bytes = new MemoryStream();
                int value;
                while ((value = stream.ReadByte()) != -1)
                {
                    if (value == ggakdd.aibjvo(154))
                    {
                        break;
                    }
                    bytes.WriteByte((byte)value);
                }
                declaration = ggaewx.jyatlj.tbntkd(ggakdd.aibjvo(94)).GetString(bytes.ToArray());
            }
            else if (encoding.Equals(ggakdc.aibjvo(221307)))
            {
                // When there is no declaration, the header bytes that were already read are put
                // back. The header and the rest of the stream are copied into memory, and that
                // copy replaces the stream, so no input is lost.
                MemoryStream rest = new MemoryStream();
                rest.Write(start, ggakdd.aibjvo(0), start.Length);
                stream.CopyTo(rest);
                rest.Position = ggakdd.aibjvo(0);
                stream = rest;
            }
            if (declaration != null)
            {
                // A value from the declaration replaces the name taken from the header. A missing
                // or malformed value leaves the header's choice in place.
                declaration = ReadEncoding(declaration);
                if (declaration != null)
                {
                    encoding = declaration;
                }
            }
            ubjfri(handler, new StreamReader(stream, ggaezt.rgrmjx(encoding)));
        }

        /// <summary>
        /// Uses no comment handler and a looked-up leniency flag.
        /// </summary>
        public static void ubjfri(ggaezu handler, TextReader reader) => ubjfri(handler, (ggaezv)null, reader, ggakdd.aibjvo(0) != 0);

        public static void ubjfri(ggaezu handler, ggaezv commentHandler, TextReader reader, bool lenient) => new ggaezw(handler, commentHandler, lenient).Parse(reader);

        #endregion
    }
}
