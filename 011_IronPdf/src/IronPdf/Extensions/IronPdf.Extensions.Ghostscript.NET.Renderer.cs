/*
 * Receives callbacks from a text parser as it walks a page's content stream, and builds two
 * outputs from them: plain text chunks written to the parser's writer, and styled text runs
 * gathered into groups and stored in the parser's store. Both outputs share one StringBuilder.
 * HandleRenderText fills it one character at a time, and FlushBuffer, HandleTag and HandleEndLine
 * drain it. The parser constructor or Attach must run before any handler, because every handler
 * reads the parser, writer and output mode set there. When the parser collects runs, the renderer
 * registers with the parser context's handlers, and HandleDefaultText unregisters it.
 */
using System.Collections;
using System.Text;

namespace IronPdf.Extensions
{
    /// <summary>
    /// Collects the text of a page content stream as plain text and as styled text runs
    /// </summary>
    internal sealed class BespokeTextPageRenderer : BespokeTextPageRendererBase, IBespokeTexter, IVisia2
    {
        private static ArrayList singleOperators;
        /// <summary>
        /// In output modes 0 and 1, HandleOperator writes the string form of any operator not in
        /// this list into the text output, and skips the operators that are in it.
        /// </summary>
        private static readonly ArrayList knownOperators;
        /// <summary>
        /// Holds characters not yet written out or turned into a run; ResetBuffer replaces it with
        /// a new builder rather than clearing it.
        /// </summary>
        private StringBuilder stringBuilder;
        /// <summary>
        /// Copied from the parser on attach. In HandleOperator, modes 0 and 1 echo unlisted
        /// operators, mode 2 ignores them, and any other value makes the method return false.
        /// </summary>
        private int outputMode;
        private ContentStore contentStore;
        /// <summary>
        /// Runs gathered since the last commit; it is created lazily and set back to null by
        /// CommitGroup.
        /// </summary>
        private TextRunGroup pendingGroup;
        private TextOutput Writer;
        /// <summary>
        /// Raised in HandleOperator when certain operators arrive while runs are being collected.
        /// </summary>
        private int markerCount;

        /// <summary>
        /// Creates a renderer that is not yet attached to a parser
        /// </summary>
        public BespokeTextPageRenderer() : base((TextParser)null)
        {

        }

        /// <summary>
        /// Creates a renderer attached to the given parser
        /// </summary>
        /// <param name="textParser"></param>
        public BespokeTextPageRenderer(TextParser textParser) : base(textParser)
        {
            // These values are copied from the parser once, so a later change on the parser is not
            // seen until Attach runs again.
            Writer = textParser.GetWriter();
            outputMode = textParser.GetOutputMode();
            contentStore = textParser.GetStore();
            ResetBuffer();

            // register with the TextParser
            if (TextParser.CollectsRuns())
                TextParser.GetContext().Handlers.Register(this);
        }

        /// <summary>
        /// The pending group is cleared even when AddGroup throws, so the same group is never
        /// handed to the store twice.
        /// </summary>
        private void CommitGroup()
        {
            if (pendingGroup != null)
            {
                try
                {
                    TextParser.GetStore().AddGroup(pendingGroup);
                }
                catch
                {
                }
                pendingGroup = null;
            }
        }

        private void FlushBuffer()
        {
            WriteText(stringBuilder.ToString());
            ResetBuffer();
        }

        /// <summary>
        /// A separator flagged on the parser is written once, before the text, and the flag is then
        /// cleared; this happens even when the text is empty.
        /// </summary>
        private void WriteText(string text)
        {
            if (TextParser.HasPendingSeparator())
            {
                Writer.Write(new TextChunk(StringTable.Get("", 59328)));
                TextParser.SetPendingSeparator(false);
            }
            if (text.Length > 0)
                Writer.Write(new TextChunk(text));
        }

        /// <summary>
        /// Receives a status message; messages are not acted on.
        /// </summary>
        /// <param name="outputString"></param>
        public void OutputMessage(string outputString)
        {
        }

        /// <summary>
        /// Turns the buffered text into a styled text run when a matching tag arrives
        /// </summary>
        /// <param name="tag"></param>
        public void HandleTag(string tag)
        {
            // A run is made only when text is buffered and the tag has the expected prefix;
            // otherwise the tag is ignored and the buffer is kept.
            if (stringBuilder.Length == 0)
                return;

            if (!tag.StartsWith(StringTable.Get("", 57998)))
                return;

            var run = new TextRun();
            run.SetText(stringBuilder.ToString());
            // The buffer restarts empty, so the next run does not repeat this run's text.
            stringBuilder = new StringBuilder(NumberTable.GetInt(28));

            Hashtable attributes = TextParser.GetContext().Handlers.GetTagAttributes(StringTable.Get("", 57998));
            // If the tag has no font name attribute, a default name from the string table is used.
            string fontName = (string)attributes[StringTable.Get("", 62262)];
            if (fontName == null)
                fontName = StringTable.Get("", 62441);

            FontInfo font = ((FontTable)TextParser.GetResource(StringTable.Get("", 60084))).Find(fontName);
            // Each of three tag attributes adds its own bit, so with the first and third present,
            // flags is 1 + 4 = 5.
            int flags = 0;
            if (attributes.ContainsKey(StringTable.Get("", 62273)))
                flags |= 1;
            if (attributes.ContainsKey(StringTable.Get("", 61427)))
                flags |= 2;
            if (attributes.ContainsKey(StringTable.Get("", 60890)))
                flags |= 4;

            // If the font table has no entry for the name, the run keeps its default font and
            // flags goes unused.
            if (font != null)
                run.Font = FontFactory.Create(font.Name, NumberTable.GetSingle(46), flags, new RgbColor(0, 0, 0));

            if (pendingGroup == null)
                pendingGroup = new TextRunGroup();
            pendingGroup.Add(run);
        }

        /// <summary>
        /// Buffered text is written before unregistering, so nothing collected before this point is
        /// lost.
        /// </summary>
        public override bool HandleDefaultText()
        {
            if (TextParser.ExtractsText())
            {
                if (stringBuilder.Length > 0)
                    FlushBuffer();
            }
            TextParser.GetContext().Handlers.Unregister(this);
            return true;
        }

        public override bool HandleRenderText(int charCode)
        {
            OnRenderText(charCode);

            if (TextParser.ExtractsText())
            {
                // The flush happens before the append, so the buffer reaches one character past
                // the limit before it is written. With a limit of N, each full piece is N + 1
                // characters long.
                if (stringBuilder.Length > NumberTable.GetInt(18))
                    FlushBuffer();

                stringBuilder.Append((char)charCode);
            }

            if (TextParser.CollectsRuns())
                stringBuilder.Append((char)charCode);

            return true;
        }

        public override bool HandleEndLine()
        {
            OnEndLine();

            // At the end of a line, buffered text is flushed first and a fixed string from the
            // table is written after it.
            if (TextParser.ExtractsText())
            {
                if (stringBuilder.Length > 0)
                    FlushBuffer();
                WriteText(StringTable.Get("", 58038));
            }

            if (!TextParser.CollectsRuns())
                return true;

            // Leftover text becomes the line's last run. The group, whether it is new or already
            // holds tagged runs, is then committed, so each line ends with its group stored.
            if (stringBuilder.Length > 0)
            {
                if (pendingGroup == null)
                    pendingGroup = new TextRunGroup();
            }
            if (stringBuilder.Length > 0)
            {
                var run = new TextRun();
                run.SetText(stringBuilder.ToString());
                pendingGroup.Add(run);
                ResetBuffer();
            }
            if (pendingGroup != null)
                CommitGroup();

            return true;
        }

        public override bool HandleOperator(ContentOperator op)
        {
            OnOperator(op);

            if (TextParser.ExtractsText())
            {
                // Operands of the listed operators are replaced with decoded values: one is
                // decoded as an array, one as a hex string, and the rest as strings. The decoded
                // operands stay on op, so the forwarding calls and ToString below see them.
                if (op.Name.Equals(StringTable.Get("", 58326)))
                    op.Operands = TextParser.GetDecoder().DecodeArray(op.Operands);
                if (op.Name.Equals(StringTable.Get("", 61614)))
                    op.Operands = TextParser.GetDecoder().DecodeString(op.Operands);
                if (op.Name.Equals(StringTable.Get("", 58794)))
                    op.Operands = TextParser.GetDecoder().DecodeString(op.Operands);
                if (op.Name.Equals(StringTable.Get("", 61640)))
                    op.Operands = TextParser.GetDecoder().DecodeString(op.Operands);
                if (op.Name.Equals(StringTable.Get("", 59773)))
                    op.Operands = TextParser.GetDecoder().DecodeString(op.Operands);
                if (op.Name.Equals(StringTable.Get("", 63036)))
                    op.Operands = TextParser.GetDecoder().DecodeString(op.Operands);
                if (op.Name.Equals(StringTable.Get("", 61303)))
                    op.Operands = TextParser.GetDecoder().DecodeString(op.Operands);
                if (op.Name.Equals(StringTable.Get("", 63741)))
                    op.Operands = TextParser.GetDecoder().DecodeString(op.Operands);
                if (op.Name.Equals(StringTable.Get("", 62088)))
                    op.Operands = TextParser.GetDecoder().DecodeString(op.Operands);
                if (op.Name.Equals(StringTable.Get("", 63407)))
                    op.Operands = TextParser.GetDecoder().DecodeString(op.Operands);
                if (op.Name.Equals(StringTable.Get("", 61576)))
                    op.Operands = TextParser.GetDecoder().DecodeHexString(op.Operands);
            }

            if (TextParser.CollectsRuns())
            {
                // While runs are collected, this operator commits the pending group before the
                // line ends.
                if (op.Name.Equals(StringTable.Get("", 59481)))
                    CommitGroup();
                if (op.Name.Equals(StringTable.Get("", 59465)))
                    markerCount += 1;
                if (op.Name.Equals(StringTable.Get("", 62171)))
                    markerCount += 1;
                if (op.Name.Equals(StringTable.Get("", 62171)))
                    markerCount += 1;
            }

            // Forwarding depends only on Kind and happens before the output mode is checked, so it
            // takes place in every mode.
            if (op.Kind == 4)
                TextParser.GetContext().Handlers.ForwardResource(op);
            if (op.Kind == 2 || op.Kind == 3)
                TextParser.GetContext().Handlers.ForwardGraphics(op);

            // Only an unrecognised output mode makes this method return false.
            switch (outputMode)
            {
                case 0:
                    if (!knownOperators.Contains(op.Name))
                    {
                        // This flush runs even when the buffer is empty; WriteText then writes
                        // only a pending separator, if one is flagged.
                        FlushBuffer();
                        WriteText(op.ToString());
                    }
                    return true;
                case 1:
                    if (!knownOperators.Contains(op.Name))
                    {
                        FlushBuffer();
                        WriteText(op.ToString());
                    }
                    return true;
                case 2:
                    return true;
                default:
                    return false;
            }
        }

        /// <summary>
        /// A group is opened when text begins, so runs from HandleTag and HandleEndLine for this
        /// text land in the same group.
        /// </summary>
        public override bool HandleBeginText()
        {
            OnBeginText();

            if (TextParser.CollectsRuns())
            {
                if (pendingGroup == null)
                    pendingGroup = new TextRunGroup();
            }
            return true;
        }

        /// <summary>
        /// Only plain text is flushed here; a pending group stays open until an operator or a line
        /// end commits it.
        /// </summary>
        public override bool HandleEndPage()
        {
            if (TextParser.ExtractsText() && stringBuilder.Length > 0)
            {
                FlushBuffer();
            }
            return true;
        }

        /// <summary>
        /// Attaches the renderer to a parser
        /// </summary>
        /// <param name="textParser"></param>
        public override void Attach(TextParser textParser)
        {
            // This is the same setup as the parser constructor. The parameterless constructor
            // leaves stringBuilder and Writer null, so Attach must run before any handler.
            TextParser = textParser;
            Writer = textParser.GetWriter();
            contentStore = textParser.GetStore();
            ResetBuffer();
            outputMode = textParser.GetOutputMode();

            if (TextParser.CollectsRuns())
                TextParser.GetContext().Handlers.Register(this);
        }

        public override void ResetBuffer()
        {
            // A fresh builder is used instead of Clear, so text already handed to a run or the
            // writer is not touched.
            stringBuilder = new StringBuilder();
        }

        /// <summary>
        /// Runs once, before the type is first used, so both lists are ready before any operator is
        /// handled.
        /// </summary>
        static BespokeTextPageRenderer()
        {
            singleOperators = new ArrayList(new[]
            {
                StringTable.Get("", 62266)
            });

            knownOperators = new ArrayList(new[]
            {
                StringTable.Get("", 62266),
                StringTable.Get("", 61258),
                StringTable.Get("", 59539),
                StringTable.Get("", 62628),
                StringTable.Get("", 60565),
                StringTable.Get("", 59600),
                StringTable.Get("", 59872),
                StringTable.Get("", 63332),
                StringTable.Get("", 59502),
                StringTable.Get("", 62252),
                StringTable.Get("", 58667),
                StringTable.Get("", 59482),
                StringTable.Get("", 61878),
                StringTable.Get("", 61443),
                StringTable.Get("", 57914)
            });
        }
    }
}
