/*
 * Turns a character stream into JsToken objects with a table-driven scanner, and loads the string
 * table that the scanner's messages and reserved-word checks draw on. A JsScanner constructor
 * wraps a file or stream in a JsBuffer, and Init reads the first character, optionally swapping in
 * a JsUtf8Buffer. NextCh keeps pos, col, line and charPos in step with ch, and NextToken skips
 * separators and comments. NextToken then uses the static start table to choose an initial state
 * and runs a state machine that grows tokenText through AddCh. Scan and Peek share one linked list
 * of tokens, so peeked tokens are later handed out by Scan rather than scanned again.
 * ResourceStrings reads an embedded resource once and serves its strings by integer id.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;

namespace Iron.Pdf.Extensions
{
    /// <summary>
    /// Lexer state lives in the fields below: ch is the current character and pos, col, line and
    /// charPos describe where it sits. tokens is the last token handed out by Scan, and peekToken
    /// is the lookahead cursor that Peek moves along the same list.
    /// </summary>
    internal class JsScanner
    {
        private const char Eol = '\n';

        private const int EofSym = 0;

        private const int MaxT = 49;

        private const int NoSym = 49;

        private const int TokenBufferLength = 128;

        /// <summary>
        /// Public and reassignable, because Init may replace it with a JsUtf8Buffer wrapping the
        /// original; Comment and SetScannerBehindToken rewind it through its Pos property.
        /// </summary>
        public JsBuffer Buffer;

        /// <summary>
        /// The token NextToken is currently building; CheckLiteral reads and reclassifies this
        /// field, so NextToken must set it before calling CheckLiteral.
        /// </summary>
        private JsToken token;

        private int ch;

        /// <summary>
        /// Buffer position of ch, captured before each read; recEnd and token.Pos are taken from
        /// it, so token lengths worked out from them count buffer positions.
        /// </summary>
        private int pos;

        /// <summary>
        /// Counts characters read; Init resets it after the optional leading marker so that marker
        /// is not counted.
        /// </summary>
        private int charPos;

        private int col;

        private int line;

        /// <summary>
        /// Number of line-ending characters still to be replayed by NextCh after a multi-line
        /// comment, so line numbers stay correct even though the comment text was skipped.
        /// </summary>
        private int oldEols;

        /// <summary>
        /// Maps a character code (boxed int key) to the state NextToken starts in; filled once by
        /// the static constructor and shared by every scanner instance.
        /// </summary>
        private static readonly System.Collections.Hashtable start;

        static JsScanner()
        {
            // The loops below assign one start state to every character in an inclusive range, and
            // the single assignments afterwards set individual characters; a later assignment to
            // the same key overwrites an earlier one.
            start = new System.Collections.Hashtable(IntConstants.Get(165));
            for (int i = IntConstants.Get(60); i <= IntConstants.Get(136); i += IntConstants.Get(0)) start[i] = IntConstants.Get(0);
            for (int i = IntConstants.Get(138); i <= IntConstants.Get(29); i += IntConstants.Get(0)) start[i] = IntConstants.Get(0);
            for (int i = IntConstants.Get(144); i <= IntConstants.Get(144); i += IntConstants.Get(0)) start[i] = IntConstants.Get(0);
            for (int i = IntConstants.Get(145); i <= IntConstants.Get(81); i += IntConstants.Get(0)) start[i] = IntConstants.Get(0);
            for (int i = IntConstants.Get(30); i <= IntConstants.Get(30); i += IntConstants.Get(0)) start[i] = IntConstants.Get(5);
            for (int i = IntConstants.Get(90); i <= IntConstants.Get(90); i += IntConstants.Get(0)) start[i] = IntConstants.Get(5);
            for (int i = IntConstants.Get(110); i <= IntConstants.Get(119); i += IntConstants.Get(0)) start[i] = IntConstants.Get(4);
            for (int i = IntConstants.Get(65); i <= IntConstants.Get(65); i += IntConstants.Get(0)) start[i] = IntConstants.Get(8);
            for (int i = IntConstants.Get(89); i <= IntConstants.Get(9); i += IntConstants.Get(0)) start[i] = IntConstants.Get(8);
            for (int i = IntConstants.Get(33); i <= IntConstants.Get(33); i += IntConstants.Get(0)) start[i] = IntConstants.Get(8);
            start[IntConstants.Get(10)] = IntConstants.Get(2);
            start[IntConstants.Get(109)] = IntConstants.Get(105);
            start[IntConstants.Get(69)] = IntConstants.Get(89);
            start[IntConstants.Get(68)] = IntConstants.Get(9);
            start[IntConstants.Get(105)] = IntConstants.Get(90);
            start[IntConstants.Get(106)] = IntConstants.Get(91);
            start[IntConstants.Get(122)] = IntConstants.Get(19);
            start[IntConstants.Get(71)] = IntConstants.Get(35);
            start[IntConstants.Get(160)] = IntConstants.Get(57);
            start[IntConstants.Get(72)] = IntConstants.Get(92);
            start[IntConstants.Get(162)] = IntConstants.Get(93);
            start[IntConstants.Get(108)] = IntConstants.Get(13);
            start[IntConstants.Get(70)] = IntConstants.Get(94);
            start[IntConstants.Get(163)] = IntConstants.Get(106);
            start[IntConstants.Get(107)] = IntConstants.Get(107);
            start[IntConstants.Get(102)] = IntConstants.Get(95);
            start[IntConstants.Get(56)] = IntConstants.Get(96);
            start[IntConstants.Get(85)] = IntConstants.Get(3);
            start[IntConstants.Get(120)] = IntConstants.Get(47);
            start[IntConstants.Get(161)] = IntConstants.Get(97);
            start[IntConstants.Get(103)] = IntConstants.Get(99);
            start[IntConstants.Get(143)] = IntConstants.Get(100);
            start[IntConstants.Get(142)] = IntConstants.Get(68);
            start[IntConstants.Get(86)] = IntConstants.Get(102);
            start[IntConstants.Get(101)] = IntConstants.Get(103);
            start[IntConstants.Get(23)] = IntConstants.Get(104);
            start[IntConstants.Get(137)] = IntConstants.Get(108);
            start[IntConstants.Get(104)] = IntConstants.Get(69);
            // This one character is sent to state -1, which NextToken turns into a token of kind
            // IntConstants.Get(1); AddCh also refuses to append it and Comment stops on it, so it
            // ends scanning rather than being read as text.
            start[IntConstants.Get(63)] = -1;
        }

        /// <summary>
        /// Head of the token list shared by Scan and Peek; Scan advances it, and ResetPeek moves
        /// peekToken back to it.
        /// </summary>
        private JsToken tokens;

        private JsToken peekToken;

        /// <summary>
        /// Growable character buffer for the current token's text; AddCh enlarges it when it fills
        /// and NextToken builds token.Val from it.
        /// </summary>
        private char[] tokenText;

        /// <summary>
        /// Count of characters stored in tokenText for the current token; state 0 may shrink it to
        /// the longest recognized prefix.
        /// </summary>
        private int tokenLength;

        /// <summary>
        /// Opens the named file and scans it; only an IOException from opening is caught, and it
        /// becomes a JsFatalError whose message is a resource string followed by the file name.
        /// </summary>
        public JsScanner(string fileName)
        {
            tokenText = new char[IntConstants.Get(165)];
            try
            {
                // Mode, access and share come from IntConstants, so their meaning depends on that
                // table rather than on anything written here.
                System.IO.Stream stream = new System.IO.FileStream(fileName, ((System.IO.FileMode)IntConstants.Get(4)), ((System.IO.FileAccess)IntConstants.Get(0)), ((System.IO.FileShare)IntConstants.Get(0)));
                Buffer = new JsBuffer(stream, IntConstants.Get(1) != 0);
                Init();
            }
            catch (System.IO.IOException)
            {
                throw new JsFatalError(ResourceStrings.Get(815724) + fileName);
            }
        }

        /// <summary>
        /// Scans an already open stream. Unlike the file constructor, it catches no exception, so
        /// failures in JsBuffer or Init propagate unchanged.
        /// </summary>
        public JsScanner(System.IO.Stream stream)
        {
            tokenText = new char[IntConstants.Get(165)];
            Buffer = new JsBuffer(stream, IntConstants.Get(0) != 0);
            Init();
        }

        /// <summary>
        /// Must run before any token is scanned: it primes ch with the first character and creates
        /// the empty sentinel token that starts the Scan/Peek list.
        /// </summary>
        private void Init()
        {
            // pos and charPos start one below the first position so that the first NextCh call
            // leaves them on that position.
            pos = -1;
            line = IntConstants.Get(0);
            col = IntConstants.Get(1);
            charPos = -1;
            oldEols = IntConstants.Get(1);
            NextCh();
            // A leading IntConstants.Get(294) character is treated as a marker of three
            // characters. The next two must be IntConstants.Get(252) and IntConstants.Get(256), in
            // that order, or a JsFatalError carrying both values is thrown.
            if (ch == IntConstants.Get(294))
            {
                NextCh();
                int first = ch;
                NextCh();
                int second = ch;
                if (first != IntConstants.Get(252) || second != IntConstants.Get(256))
                    throw new JsFatalError(string.Format(ResourceStrings.Get(816015), first, second));
                // From here on, characters come through the JsUtf8Buffer wrapper. col and charPos
                // are reset so the marker does not shift the reported positions of the first
                // token.
                Buffer = new JsUtf8Buffer(Buffer);
                col = IntConstants.Get(1);
                charPos = -1;
                NextCh();
            }
            // The list starts with one empty token so Scan and Peek can always follow .Next
            // without a null check on the head.
            peekToken = tokens = new JsToken();
        }

        /// <summary>
        /// Advances ch by one character and updates the position counters, or re-emits a pending
        /// line ending while oldEols is above IntConstants.Get(1).
        /// </summary>
        private void NextCh()
        {
            // Replayed line endings do not touch the buffer or pos; they only set ch and count
            // oldEols down, so a comment's lines are seen one at a time after it closes.
            if (oldEols > IntConstants.Get(1))
            {
                ch = IntConstants.Get(30);
                oldEols -= IntConstants.Get(0);
                return;
            }

            // pos is captured before Read, so it always holds the buffer position of the character
            // now in ch.
            pos = Buffer.Pos;
            ch = Buffer.Read();
            col += IntConstants.Get(0);
            charPos += IntConstants.Get(0);
            // An IntConstants.Get(90) character not followed by IntConstants.Get(30) is rewritten
            // to IntConstants.Get(30), so it is counted as a line ending by the check below; when
            // the pair appears, only the second one ends the line.
            if (ch == IntConstants.Get(90) && Buffer.Peek() != IntConstants.Get(30))
                ch = IntConstants.Get(30);
            if (ch == IntConstants.Get(30))
            {
                line += IntConstants.Get(0);
                col = IntConstants.Get(1);
            }
        }

        /// <summary>
        /// Appends ch to tokenText and reads the next character, so every state transition in
        /// NextToken both records and consumes one character.
        /// </summary>
        private void AddCh()
        {
            // When full, the buffer is replaced by one IntConstants.Get(5) times as long and the
            // existing characters are copied across before appending.
            if (tokenLength >= tokenText.Length)
            {
                char[] newText = new char[IntConstants.Get(5) * tokenText.Length];
                System.Array.Copy(tokenText, IntConstants.Get(1), newText, IntConstants.Get(1), tokenText.Length);
                tokenText = newText;
            }
            // The character the start table maps to -1 is neither stored nor consumed, so repeated
            // calls at that point leave ch unchanged.
            if (ch != IntConstants.Get(63))
            {
                tokenText[tokenLength++] = ((char)(ch));
                NextCh();
            }
        }

        /// <summary>
        /// Tries to skip a block comment starting at ch. It returns the IntConstants.Get(0) flag
        /// once the comment closes, and the IntConstants.Get(1) flag either when the text is not a
        /// comment or when input ends inside one.
        /// </summary>
        private bool Comment()
        {
            int level = IntConstants.Get(0);
            // The position is saved so that, if the second character does not open a comment, the
            // scanner can rewind and NextToken can scan the first character as an ordinary token.
            int savedPos = pos;
            int savedLine = line;
            int savedCol = col;
            int savedCharPos = charPos;
            NextCh();
            // Only an IntConstants.Get(107) right after the opening IntConstants.Get(23) starts a
            // comment; the closing pair is the same two characters in reverse order.
            if (ch == IntConstants.Get(107))
            {
                NextCh();
                while (true)
                {
                    // level falls on each closing pair and the comment ends when it reaches zero;
                    // a closing character not followed by IntConstants.Get(23) is skipped like any
                    // other character.
                    if (ch == IntConstants.Get(107))
                    {
                        NextCh();
                        if (ch == IntConstants.Get(23))
                        {
                            level -= IntConstants.Get(0);
                            if (level == 0)
                            {
                                // Line endings passed inside the comment are stored in oldEols so
                                // NextCh can replay them, keeping the line count right for the
                                // next token.
                                oldEols = line - savedLine;
                                NextCh();
                                return IntConstants.Get(0) != 0;
                            }
                            NextCh();
                        }
                    }
                    else
                    {
                        // Input ended inside the comment; it returns without rewinding, leaving ch
                        // on the terminating character.
                        if (ch == IntConstants.Get(63))
                            return IntConstants.Get(1) != 0;
                        NextCh();
                    }
                }
            }
            // Not a comment: the buffer goes back to the first character, which is read again, and
            // line, col and charPos are restored because that NextCh may have changed them.
            Buffer.Pos = savedPos;
            NextCh();
            line = savedLine;
            col = savedCol;
            charPos = savedCharPos;
            return IntConstants.Get(1) != 0;
        }

        /// <summary>
        /// Reclassifies an identifier token as a reserved word when its text matches a string from
        /// ResourceStrings; any other text keeps the kind NextToken gave it.
        /// </summary>
        private void CheckLiteral()
        {
            string val = token.Val;
            if (val == null)
                return;
            char first;
            // Candidates are grouped by text length, and within a group the first character picks
            // the one string to compare, so each token is compared against at most one string.
            switch (val.Length - IntConstants.Get(0))
            {
                case 2:
                    first = val[IntConstants.Get(1)];
                    if (first == IntConstants.Get(145))
                    {
                        if (val == ResourceStrings.Get(816095))
                            token.Kind = IntConstants.Get(9);
                    }
                    else if (first == IntConstants.Get(51))
                    {
                        if (val == ResourceStrings.Get(816091))
                            token.Kind = IntConstants.Get(13);
                    }
                    else if (first == IntConstants.Get(80))
                    {
                        if (val == ResourceStrings.Get(816083))
                            token.Kind = IntConstants.Get(65);
                    }
                    break;
                case 4:
                    first = val[IntConstants.Get(1)];
                    if (first == IntConstants.Get(145))
                    {
                        if (val == ResourceStrings.Get(816078))
                            token.Kind = IntConstants.Get(90);
                    }
                    else if (first == IntConstants.Get(50))
                    {
                        if (val == ResourceStrings.Get(816111))
                            token.Kind = IntConstants.Get(57);
                    }
                    break;
                case 7:
                    first = val[IntConstants.Get(1)];
                    if (first == IntConstants.Get(146))
                    {
                        if (val == ResourceStrings.Get(815878))
                            token.Kind = IntConstants.Get(19);
                    }
                    else if (first == IntConstants.Get(148))
                    {
                        if (val == ResourceStrings.Get(815927))
                            token.Kind = IntConstants.Get(35);
                    }
                    break;
                case 6:
                    if (val == ResourceStrings.Get(815902))
                        token.Kind = IntConstants.Get(91);
                    break;
                case 9:
                    if (val == ResourceStrings.Get(815915))
                        token.Kind = IntConstants.Get(92);
                    break;
                case 5:
                    if (val == ResourceStrings.Get(815961))
                        token.Kind = IntConstants.Get(93);
                    break;
                case 1:
                    if (val == ResourceStrings.Get(815938))
                        token.Kind = IntConstants.Get(94);
                    break;
                case 0:
                    if (val == ResourceStrings.Get(815951))
                        token.Kind = IntConstants.Get(95);
                    break;
                case 8:
                    if (val == ResourceStrings.Get(815988))
                        token.Kind = IntConstants.Get(109);
                    break;
            }
        }

        /// <summary>
        /// Produces the next token: it skips separator characters and comments, chooses a start
        /// state from the table, then moves between states while consuming characters, keeping the
        /// longest token recognized so far.
        /// </summary>
        private JsToken NextToken()
        {
            // These three characters are passed over before a token starts, so they never become
            // part of token text.
            while (ch == IntConstants.Get(33) || ch == IntConstants.Get(30) ||
                   ch == IntConstants.Get(90))
                NextCh();
            // When Comment returns true the comment has been consumed, and the method calls itself
            // to start over; a run of comments therefore recurses once per comment.
            if (ch == IntConstants.Get(23) && Comment())
                return NextToken();
            // IntConstants.Get(111) marks that no complete token has been recognized yet; recEnd
            // and recKind are updated whenever a state accepts a prefix, and state 0 falls back to
            // them.
            int recKind = IntConstants.Get(111);
            int recEnd = pos;
            token = new JsToken();
            token.Pos = pos;
            token.Col = col;
            token.Line = line;
            token.CharPos = charPos;
            int state;
            // A character missing from the start table begins in state IntConstants.Get(1)
            // instead.
            if (start.ContainsKey(ch))
                state = (int)start[ch];
            else
                state = IntConstants.Get(1);
            // The first character is always added before the state machine runs, so every token,
            // even one for an unknown character, has at least one character of text.
            tokenLength = IntConstants.Get(1);
            AddCh();
            // Cases that set a new state and continue re-enter the switch. Cases that break leave
            // the switch, and the break after it leaves the loop, so Val is then built from the
            // text collected.
            while (true)
            {
                switch (state)
                {
                    case -1:
                        token.Kind = IntConstants.Get(1);
                        break;
                    // No transition fits ch. If an earlier state accepted a prefix, the text is
                    // cut back to that prefix and the scanner rewinds so the unused characters are
                    // read again as the start of the next token.
                    case 0:
                        if (recKind != IntConstants.Get(111))
                        {
                            // For example, if a prefix was accepted at pos 10 for a token starting
                            // at pos 7 and the scanner later gives up, tokenLength becomes 3 and
                            // scanning resumes at pos 10.
                            tokenLength = recEnd - token.Pos;
                            SetScannerBehindToken();
                        }
                        token.Kind = recKind;
                        break;
                    // Consumes characters for as long as they belong to the identifier character
                    // class, recording each step as a recognized prefix; the result is then
                    // checked against the reserved words.
                    case 1:
                        while (true)
                        {
                            recEnd = pos;
                            recKind = IntConstants.Get(0);
                            if (ch != IntConstants.Get(109) && (ch < IntConstants.Get(110) || ch > IntConstants.Get(119)) &&
                                (ch < IntConstants.Get(60) || ch > IntConstants.Get(29)) && ch != IntConstants.Get(144) &&
                                (ch < IntConstants.Get(145) || ch > IntConstants.Get(81)))
                                break;
                            AddCh();
                        }
                        token.Kind = IntConstants.Get(0);
                        token.Val = new string(tokenText, IntConstants.Get(1), tokenLength);
                        CheckLiteral();
                        return token;
                    case 2:
                        token.Kind = IntConstants.Get(5);
                        break;
                    case 3:
                        token.Kind = IntConstants.Get(4);
                        break;
                    case 4:
                        token.Kind = IntConstants.Get(8);
                        break;
                    // States 5 to 7 form a fixed character sequence; any character that breaks it
                    // falls to state 0, which yields the last accepted prefix.
                    case 5:
                        if (ch != IntConstants.Get(101))
                        {
                            state = 0;
                            continue;
                        }
                        AddCh();
                        state = 6;
                        continue;
                    case 6:
                        if (ch != IntConstants.Get(109))
                        {
                            state = 0;
                            continue;
                        }
                        AddCh();
                        state = 7;
                        continue;
                    case 7:
                        if (ch != IntConstants.Get(109))
                        {
                            state = 0;
                            continue;
                        }
                        AddCh();
                        state = 8;
                        continue;
                    case 8:
                        token.Kind = IntConstants.Get(2);
                        break;
                    case 9:
                        if (ch != IntConstants.Get(70))
                        {
                            state = 0;
                            continue;
                        }
                        AddCh();
                        state = 10;
                        continue;
                    case 10:
                        token.Kind = IntConstants.Get(7);
                        break;
                    case 11:
                        token.Kind = IntConstants.Get(66);
                        break;
                    case 12:
                        token.Kind = IntConstants.Get(18);
                        break;
                    case 13:
                        token.Kind = IntConstants.Get(30);
                        break;
                    case 14:
                        token.Kind = IntConstants.Get(89);
                        break;
                    case 15:
                        token.Kind = IntConstants.Get(96);
                        break;
                    case 16:
                        token.Kind = IntConstants.Get(47);
                        break;
                    case 17:
                        token.Kind = IntConstants.Get(64);
                        break;
                    case 18:
                        token.Kind = IntConstants.Get(97);
                        break;
                    case 19:
                        token.Kind = IntConstants.Get(98);
                        break;
                    case 20:
                        token.Kind = IntConstants.Get(99);
                        break;
                    case 21:
                        token.Kind = IntConstants.Get(25);
                        break;
                    case 22:
                        token.Kind = IntConstants.Get(101);
                        break;
                    case 23:
                        token.Kind = IntConstants.Get(68);
                        break;
                    case 24:
                        token.Kind = IntConstants.Get(102);
                        break;
                    case 25:
                        token.Kind = IntConstants.Get(103);
                        break;
                    case 26:
                        token.Kind = IntConstants.Get(104);
                        break;
                    case 27:
                        if (ch != IntConstants.Get(120))
                        {
                            state = 0;
                            continue;
                        }
                        AddCh();
                        state = 28;
                        continue;
                    case 28:
                        token.Kind = IntConstants.Get(67);
                        break;
                    case 29:
                        if (ch != IntConstants.Get(120))
                        {
                            state = 0;
                            continue;
                        }
                        AddCh();
                        state = 30;
                        continue;
                    case 30:
                        token.Kind = IntConstants.Get(69);
                        break;
                    case 31:
                        if (ch != IntConstants.Get(120))
                        {
                            state = 0;
                            continue;
                        }
                        AddCh();
                        state = 32;
                        continue;
                    case 32:
                        token.Kind = IntConstants.Get(105);
                        break;
                    case 33:
                        token.Kind = IntConstants.Get(106);
                        break;
                    case 34:
                        token.Kind = IntConstants.Get(107);
                        break;
                    case 35:
                        token.Kind = IntConstants.Get(108);
                        break;
                    case 36:
                        token.Kind = IntConstants.Get(71);
                        break;
                    case 37:
                        token.Kind = IntConstants.Get(56);
                        break;
                    case 38:
                        token.Kind = IntConstants.Get(23);
                        break;
                    case 39:
                        token.Kind = IntConstants.Get(110);
                        break;
                    case 40:
                        // States 40 to 43 accept the text so far before looking ahead, so if the
                        // next character does not extend the token it is returned as the shorter
                        // kind.
                        recEnd = pos;
                        recKind = IntConstants.Get(3);
                        if (ch == IntConstants.Get(109))
                        {
                            AddCh();
                            state = 9;
                            continue;
                        }
                        token.Kind = IntConstants.Get(3);
                        break;
                    case 41:
                        recEnd = pos;
                        recKind = IntConstants.Get(100);
                        if (ch == IntConstants.Get(120))
                        {
                            AddCh();
                            state = 26;
                            continue;
                        }
                        token.Kind = IntConstants.Get(100);
                        break;
                    case 42:
                        recEnd = pos;
                        recKind = IntConstants.Get(33);
                        if (ch == IntConstants.Get(120))
                        {
                            AddCh();
                            state = 33;
                            continue;
                        }
                        token.Kind = IntConstants.Get(33);
                        break;
                    case 43:
                        recEnd = pos;
                        recKind = IntConstants.Get(0);
                        // A character from the identifier class moves on to state 1, which
                        // continues the identifier; the kind recorded just above stays valid if it
                        // stops at once.
                        if (ch == IntConstants.Get(109) ||
                            (ch >= IntConstants.Get(110) && ch <= IntConstants.Get(119)) ||
                            (ch >= IntConstants.Get(60) && ch <= IntConstants.Get(29)) ||
                            ch == IntConstants.Get(144) ||
                            (ch >= IntConstants.Get(145) && ch <= IntConstants.Get(81)))
                        {
                            AddCh();
                            state = 1;
                            continue;
                        }
                        if (ch == IntConstants.Get(73))
                        {
                            AddCh();
                            state = 38;
                            continue;
                        }
                        token.Kind = IntConstants.Get(0);
                        token.Val = new string(tokenText, IntConstants.Get(1), tokenLength);
                        CheckLiteral();
                        return token;
                    default:
                        break;
                }
                // Reached after any case that set Kind with break, including the default case,
                // which sets no Kind here.
                break;
            }
            // Built from the first tokenLength characters, so the cut made in state 0 is reflected
            // in Val.
            token.Val = new string(tokenText, IntConstants.Get(1), tokenLength);
            return token;
        }

        /// <summary>
        /// Rewinds to the start of the current token and reads forward over its kept characters,
        /// leaving ch on the first character after the shortened token with line and col rebuilt by
        /// NextCh.
        /// </summary>
        private void SetScannerBehindToken()
        {
            Buffer.Pos = token.Pos;
            NextCh();
            line = token.Line;
            col = token.Col;
            charPos = token.CharPos;
            // The loop starts at IntConstants.Get(1) and steps by IntConstants.Get(0), re-reading
            // the characters kept in the token.
            for (int i = IntConstants.Get(1); i < tokenLength; i += IntConstants.Get(0))
                NextCh();
        }

        /// <summary>
        /// Hands out the next token, taking it from the list if Peek already scanned it and
        /// scanning a new one otherwise.
        /// </summary>
        public JsToken Scan()
        {
            if (tokens.Next == null)
                return NextToken();
            // Moving tokens forward also resets peekToken, so a peek sequence restarts from the
            // token just returned.
            return peekToken = (tokens = tokens.Next);
        }

        /// <summary>
        /// Returns the token after the last one peeked, scanning it and linking it into the list if
        /// needed, so Scan later returns the same objects in the same order.
        /// </summary>
        public JsToken Peek()
        {
            do
            {
                if (peekToken.Next == null)
                    peekToken.Next = NextToken();
                peekToken = peekToken.Next;
            } while (peekToken.Kind > IntConstants.Get(111));
            return peekToken;
        }

        /// <summary>
        /// Lets a caller peek ahead again from the token last returned by Scan.
        /// </summary>
        public void ResetPeek()
        {
            peekToken = tokens;
        }
    }

    /// <summary>
    /// Serves strings by integer id from a table read once from an embedded assembly resource.
    /// </summary>
    internal sealed class ResourceStrings
    {
        /// <summary>
        /// Throws KeyNotFoundException, via the Dictionary indexer, for an id that does not match
        /// the start of any stored string.
        /// </summary>
        public static string Get(int id) => Table.Instance.Lookup(id);

        /// <summary>
        /// Builds a resource name by XORing each character of a fixed string with a computed value
        /// and the key, working from the last character to the first.
        /// </summary>
        public static string ResourceName(int key)
        {
            char[] chars = "\u001C/\u0013, ".ToCharArray();
            int i = chars.Length;
            while (--i >= 0)
                chars[i] = ((char)(chars[i] ^
                               unchecked(~(922728811 ^ 283353547) - -505012951 + 134362671) ^ key));
            return new string(chars);
        }

        /// <summary>
        /// Holds the loaded strings; the single Instance is created in the static constructor, so
        /// the resource is read once, on first use of Table.
        /// </summary>
        private sealed class Table
        {
            private static readonly NameProvider nameProvider;

            /// <summary>
            /// nameProvider has to be assigned before Instance is created, because the private
            /// constructor calls nameProvider(0) to find the resource; swapping these lines would
            /// call a null delegate.
            /// </summary>
            static Table()
            {
                nameProvider = new NameProvider(ResourceStrings.ResourceName);
                Instance = new Table();
            }

            public readonly static Table Instance;

            private Dictionary<int, string> strings;

            private Table()
            {
                // The manifest resource stream is copied into a MemoryStream so that its Length
                // and Position can be used to drive the read loop.
                System.IO.MemoryStream stream = ResourceData.ToMemoryStream(typeof(Table).GetTypeInfo().Assembly
                    .GetManifestResourceStream(nameProvider(0)));
                long length = stream.Length;
                BinaryReader binaryReader = new BinaryReader(stream);
                strings = new Dictionary<int, string>();
                // Each entry is a length-prefixed string read by BinaryReader.ReadString. Its key
                // comes from its start offset as (offset + 89) ^ 10391, so a string at offset 0
                // gets key 10446. Since offsets differ and XOR with a fixed value is one-to-one,
                // no key repeats.
                while (stream.Position < length)
                    strings.Add(((int)stream.Position + 89) ^ 10391, binaryReader.ReadString());
            }

            public string Lookup(int id) => strings[id];
        }

        /// <summary>
        /// Signature of ResourceName, stored in Table.nameProvider and called with key 0 to get the
        /// resource name.
        /// </summary>
        private delegate string NameProvider(int key);
    }
}
