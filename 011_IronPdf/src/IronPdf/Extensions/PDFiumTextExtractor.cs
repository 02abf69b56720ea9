/*
 * Turns PDF content operators and raw bytes into text nodes and decoded stream objects for an
 * owning extractor. extractPDFOperator matches operator names and copies their operands into
 * position, size and mode fields. One of those operators switches addByte from collecting
 * hex-digit tokens to collecting a counted run of raw bytes. Both paths fill pdfStream, which
 * extractStartDocument hands to decodeDictionary to build, place and size an object from the
 * recorded fields. Text leaves through addCharBuffer, which first emits any break the extractor's
 * state has pending, and clearByteBuffer resets most per-stream parsing fields between uses.
 */
using System;
using System.IO;
using System.Text;

namespace IronPdf.Extensions
{
    /// <summary>
    /// Extracts text and inline image data from the content operators of a PDF.
    /// </summary>
    internal sealed class PDFiumTextExtractor : PDFTextExtractorBase
    {
        #region Private Fields
        private const int STATE_XOBJECT = 1;
        private const int STATE_PATH    = 0;

        private const int REGEX_PATTERN_CHARS = 15;
        public const int REGEX_MATCH_ZERO = 1;
        public const int REGEX_MATCH_NON_ZERO = 0;
        public const int MAX_OPERAND_SETS = 3;
        public const int MIN_PDF_OPERANDS_SIZE = 0;

        public const int MAX_PDF_OPERANDS_SIZE = 7;
        public const int MOVE_CURSOR_OPERAND_SIZE = 5;

        /// <summary>
        /// Raw bytes still expected while pdfParseState is 1. It is set from an operator's long
        /// operand and counted down by addByte until it reaches 0.
        /// </summary>
        private long _tr;
        /// <summary>
        /// Mode values copied from operator operands in extractPDFOperator and zeroed again by
        /// clearByteBuffer.
        /// </summary>
        private int state;
        private int pathState;
        private int hackDetected;
        private int compatibilityModeNLines;
        /// <summary>
        /// Created lazily by the first addByte call and given every hex character parsed there.
        /// clearByteBuffer sets it back to null.
        /// </summary>
        private PdfDictionary pdfDictionary;
        /// <summary>
        /// Collects bytes from both parse states. It is decoded and dropped only in
        /// extractStartDocument, and clearByteBuffer does not reset it, so its bytes carry over
        /// until then.
        /// </summary>
        private MemoryStream pdfStream;
        /// <summary>
        /// tz, te, ty and twAccumulated hold raw operand values. decodeDictionary divides each by
        /// the same factor to get object coordinates, and uses twAccumulated and ty only when both
        /// are non-zero.
        /// </summary>
        private long tz;
        private long te;
        private long ty;
        private long twAccumulated;
        private int lastB;
        /// <summary>
        /// 0 means addByte reads hex-digit tokens; 1 means it copies raw bytes until _tr runs out.
        /// </summary>
        private int pdfParseState;
        private StringBuilder currentToken = new StringBuilder();
        /// <summary>
        /// Holds the hex digits of the byte being parsed and is replaced with a new builder after
        /// each complete token.
        /// </summary>
        private StringBuilder numericToken = new StringBuilder(REGEX_MATCH_NON_ZERO);
        /// <summary>
        /// Default object size used by decodeDictionary until a size operator sets moveX or moveY.
        /// clearByteBuffer restores the same default.
        /// </summary>
        private int moveX = EncodedNumbers.Get(45);
        private int moveY = EncodedNumbers.Get(45);

        /// <summary>
        /// Set only in extractPDFOperator's text-output branch, through the private setter, to a
        /// value that depends on which operator was seen.
        /// </summary>
        public int LastB
        {
            get { return lastB; }
            private set { lastB = value; }
        }
        #endregion

        public PDFiumTextExtractor() : base((PDFTextExtractor)null)
        {
        }

        public PDFiumTextExtractor(PDFTextExtractor _extractor) : base(_extractor)
        {
        }

        /// <summary>
        /// Decodes the collected stream bytes into an object, places it
        /// and hands it to the extractor's object list.
        /// </summary>
        /// <returns>always true</returns>
        private bool decodeDictionary()
        {
            // Stays null when decoding throws, so a stream that fails to decode is skipped without
            // placing or adding anything.
            PdfStreamObject dict = null;
            try
            {
                dict = PdfStreamObject.decode(pdfStream.ToArray());
            }
            catch
            {
            }

            if (dict != null)
            {
                // This first position is overwritten by the next call when twAccumulated and ty
                // are set, so then only their values stay on the object when setObjectPosition
                // keeps the latest value.
                dict.setObjectPosition(te / EncodedNumbers.GetDouble(119), tz / EncodedNumbers.GetDouble(119));
                // A zero in either value keeps the te/tz position. For example, twAccumulated 500
                // with ty 0 leaves the object at the te/tz coordinates.
                if (twAccumulated != 0L && ty != 0L)
                    dict.setObjectPosition(twAccumulated / EncodedNumbers.GetDouble(119), ty / EncodedNumbers.GetDouble(119));
                // The size is the last operand from the size operators, or the default restored by
                // clearByteBuffer.
                dict.setObjectSize(moveX, moveY);
                // Any exception from the extractor's object list is swallowed, so a failed add
                // loses only this object.
                try
                {
                    if (Extractor.outputText())
                    {
                        Extractor.getPdfObjects().add(dict);
                    }
                    if (Extractor.outputBlockInfos())
                    {
                        Extractor.getPdfObjects().add(dict);
                    }
                }
                catch
                {
                }
            }

            // Parsing returns to hex-token mode whether or not decoding succeeded, and the method
            // reports true in both cases.
            pdfParseState = 0;

            return true;
        }

        private void addCharBuffer()
        {
            addCharBuffer(currentToken.ToString());
        }

        private void addCharBuffer(string text)
        {
            // A break the extractor has flagged is written before any new text and cleared, so it
            // appears once.
            if (Extractor.getState().pendingBreak)
            {
                Extractor.getOutput().append(new TextNode(EncodedStrings.Get(485772)));
                Extractor.getState().pendingBreak = false;
            }
            // Empty text adds no node, but a pending break is still emitted and cleared above.
            if (text.Length > 0)
            {
                Extractor.getOutput().append(new TextNode(text));
            }
        }

        /// <summary>
        /// Flushes buffered text at a page start, and only when text output is on.
        /// </summary>
        public override bool extractStartPage()
        {
            if (Extractor.outputText() && currentToken.Length > 0)
            {
                addCharBuffer();
            }
            return true;
        }

        public override bool addByte(int chyd)
        {
            // Flushes buffered text once it grows past a fixed length, before the new byte is
            // handled.
            if (Extractor.outputText() && currentToken.Length > EncodedNumbers.Get(17))
            {
                addCharBuffer();
            }

            // Created here rather than in the constructor so that each stream after
            // clearByteBuffer starts with a fresh dictionary.
            if (pdfDictionary == null)
            {
                pdfDictionary = new PdfDictionary();
            }

            switch (pdfParseState)
            {
                case 0:
                    // Each incoming value is treated as one character of a hex token.
                    numericToken.Append((char)chyd);
                    // A token is converted only when it reaches its fixed digit count; shorter
                    // tokens keep growing across calls.
                    if (numericToken.Length == EncodedNumbers.Get(4))
                    {
                        try
                        {
                            // A token reading 4A parses to 74. Text that is not hex throws and is
                            // swallowed below, so that token adds nothing.
                            int hexByte = Int32.Parse(numericToken.ToString(), System.Globalization.NumberStyles.HexNumber);
                            pdfDictionary.addHexChar((char)hexByte);
                            if (pdfStream == null)
                            {
                                pdfStream = new MemoryStream();
                            }
                            // The cast keeps only the low eight bits, so a parsed value of 511
                            // (hex 1FF) would be stored as 255.
                            pdfStream.WriteByte((byte)hexByte);
                        }
                        catch
                        {
                        }
                        // Reset even after a parse failure, so the next digits start a fresh token
                        // instead of extending a bad one.
                        numericToken = new StringBuilder();
                    }
                    break;
                case 1:
                    if (pdfStream == null)
                    {
                        pdfStream = new MemoryStream();
                    }

                    // Raw mode copies bytes unchanged. With _tr set to 3, the third call writes
                    // its byte, brings _tr to 0 and returns addByte to hex-token mode.
                    pdfStream.WriteByte((byte)chyd);
                    _tr -= 1;

                    if (_tr == 0)
                    {
                        pdfParseState = 0;
                    }
                    break;
            }

            return true;
        }

        public override bool extractStartDocument()
        {
            // The base preparation runs before any buffered text or stream data is flushed.
            prepareStartDocument();
            if (Extractor.outputText())
            {
                if (currentToken.Length > 0)
                {
                    addCharBuffer();
                }
                // Decodes whatever addByte collected and drops the stream, so the next run of
                // bytes starts a new MemoryStream.
                if (pdfStream != null)
                {
                    // still content to decode
                    decodeDictionary();
                    pdfStream = null;
                }
                // After the flush, a fixed separator string is appended. The early return means
                // the block-info branch below runs only when text output is off.
                addCharBuffer(EncodedStrings.Get(485774));
                return true;
            }
            if (Extractor.outputBlockInfos() && pdfStream != null)
            {
                // still content to decode
                decodeDictionary();
                pdfStream = null;
            }
            return true;
        }

        public override bool extractPDFOperator(PdfOperator chym)
        {
            // handled is the method's result; consumed decides whether the output-mode fallback at
            // the end is skipped.
            bool handled = false;
            bool consumed = false;

            // Every name check below is a separate if, so each comparison runs, and a name listed
            // twice triggers its actions twice.
            if (Extractor.outputText())
            {
                // Set for every operator in text mode. The method therefore returns handled
                // without reaching the fallback, and unrecognised names return false.
                consumed = true;
                if (chym.Name.Equals(EncodedStrings.Get(485768)))
                {
                    handled = true;
                }
                if (chym.Name.Equals(EncodedStrings.Get(485808)))
                {
                    consumed = true;
                    Extractor.closeBlock();
                    handled = true;
                }
                if (chym.Name.Equals(EncodedStrings.Get(485819)))
                {
                    consumed = true;
                    Extractor.closeBlock();
                    handled = true;
                }
                if (chym.Name.Equals(EncodedStrings.Get(485795)))
                {
                    consumed = true;
                    Extractor.closeBlock();
                    handled = true;
                }
                if (chym.Name.Equals(EncodedStrings.Get(485803)))
                {
                    handled = true;
                }
                if (chym.Name.Equals(EncodedStrings.Get(485712)))
                {
                    handled = true;
                    // LastB is updated only in this text-output branch; the block-info branch
                    // matches the same names without touching it.
                    LastB = 0;
                }
                if (chym.Name.Equals(EncodedStrings.Get(485720)))
                {
                    handled = true;
                    LastB = EncodedNumbers.Get(4);
                }
                if (chym.Name.Equals(EncodedStrings.Get(485696)))
                {
                    handled = true;
                    LastB = 1;
                }
                if (chym.Name.Equals(EncodedStrings.Get(485705)))
                {
                    handled = true;
                    LastB = 0;
                }
                if (chym.Name.Equals(EncodedStrings.Get(485745)))
                {
                    handled = true;
                    LastB = 0;
                }
                if (chym.Name.Equals(EncodedStrings.Get(485732)))
                {
                    handled = true;
                    LastB = EncodedNumbers.Get(33);
                }
                if (chym.Name.Equals(EncodedStrings.Get(485742)))
                {
                    handled = true;
                    LastB = 0;
                }
                if (chym.Name.Equals(EncodedStrings.Get(485655)))
                {
                    handled = true;
                    LastB = EncodedNumbers.Get(1);
                }
                if (chym.Name.Equals(EncodedStrings.Get(485663)))
                {
                    handled = true;
                }
                if (chym.Name.Equals(EncodedStrings.Get(485644)))
                {
                    handled = true;
                }
                if (chym.Name.Equals(EncodedStrings.Get(485686)))
                {
                    handled = true;
                }
                if (chym.Name.Equals(EncodedStrings.Get(485668)))
                {
                    // These operands are stored only for decodeDictionary, which applies them when
                    // a collected stream is decoded.
                    twAccumulated = chym.longValue();
                    handled = true;
                }
                if (chym.Name.Equals(EncodedStrings.Get(485665)))
                {
                    ty = chym.longValue();
                    handled = true;
                }
                if (chym.Name.Equals(EncodedStrings.Get(485678)))
                {
                    te = chym.longValue();
                    handled = true;
                }
                if (chym.Name.Equals(EncodedStrings.Get(487127)))
                {
                    tz = chym.longValue();
                    handled = true;
                }
                // The size operands become the object size in decodeDictionary.
                if (chym.Name.Equals(EncodedStrings.Get(487128)))
                {
                    moveX = chym.intValue();
                    handled = true;
                }
                if (chym.Name.Equals(EncodedStrings.Get(487106)))
                {
                    moveY = chym.intValue();
                    handled = true;
                }
                if (chym.Name.Equals(EncodedStrings.Get(487156)))
                {
                    handled = true;
                }
                if (chym.Name.Equals(EncodedStrings.Get(485795)))
                {
                    consumed = true;
                    Extractor.closeBlock();
                    handled = true;
                }
                if (chym.Name.Equals(EncodedStrings.Get(487166)))
                {
                    handled = true;
                }
                if (chym.Name.Equals(EncodedStrings.Get(487141)))
                {
                    compatibilityModeNLines = chym.intValue();
                    handled = true;
                }
                if (chym.Name.Equals(EncodedStrings.Get(487150)))
                {
                    state = chym.intValue();
                    handled = true;
                }
                if (chym.Name.Equals(EncodedStrings.Get(487063)))
                {
                    pathState = chym.intValue();
                    handled = true;
                }
                if (chym.Name.Equals(EncodedStrings.Get(487064)))
                {
                    hackDetected = chym.intValue();
                    handled = true;
                }
                if (chym.Name.Equals(EncodedStrings.Get(487041)))
                {
                    handled = true;
                }
                if (chym.Name.Equals(EncodedStrings.Get(487048)))
                {
                    handled = true;
                }
                // Switches addByte to raw mode for the operand's number of bytes and tells the
                // extractor to expect that many stream bytes.
                if (chym.Name.Equals(EncodedStrings.Get(487095)))
                {
                    pdfParseState = 1;
                    _tr = chym.longValue();
                    Extractor.expectStream(_tr);
                    handled = true;
                }
                if (chym.Name.Equals(EncodedStrings.Get(487091)))
                {
                    handled = true;
                }
                if (chym.Name.Equals(EncodedStrings.Get(485819)))
                {
                    consumed = true;
                    Extractor.closeBlock();
                    handled = true;
                }
                if (chym.Name.Equals(EncodedStrings.Get(487099)))
                {
                    handled = true;
                }
            }

            // Runs as well when both output kinds are on. Here consumed is set only by the names
            // that close a block, so other operators still reach the fallback.
            if (Extractor.outputBlockInfos())
            {
                if (chym.Name.Equals(EncodedStrings.Get(485768)))
                {
                    handled = true;
                }
                if (chym.Name.Equals(EncodedStrings.Get(485808)))
                {
                    consumed = true;
                    Extractor.closeBlock();
                    handled = true;
                }
                // In this branch this name closes the block without setting consumed; the later
                // check for the same name sets it.
                if (chym.Name.Equals(EncodedStrings.Get(485819)))
                {
                    Extractor.closeBlock();
                    handled = true;
                }
                if (chym.Name.Equals(EncodedStrings.Get(485803)))
                {
                    handled = true;
                }
                if (chym.Name.Equals(EncodedStrings.Get(485712)))
                {
                    handled = true;
                }
                if (chym.Name.Equals(EncodedStrings.Get(485720)))
                {
                    handled = true;
                }
                if (chym.Name.Equals(EncodedStrings.Get(485696)))
                {
                    handled = true;
                }
                if (chym.Name.Equals(EncodedStrings.Get(485705)))
                {
                    handled = true;
                }
                if (chym.Name.Equals(EncodedStrings.Get(485745)))
                {
                    handled = true;
                }
                // Unlike the text branch, this name closes a block here instead of setting LastB.
                if (chym.Name.Equals(EncodedStrings.Get(485732)))
                {
                    consumed = true;
                    Extractor.closeBlock();
                    handled = true;
                }
                if (chym.Name.Equals(EncodedStrings.Get(485742)))
                {
                    handled = true;
                }
                if (chym.Name.Equals(EncodedStrings.Get(485655)))
                {
                    handled = true;
                }
                if (chym.Name.Equals(EncodedStrings.Get(485663)))
                {
                    handled = true;
                }
                if (chym.Name.Equals(EncodedStrings.Get(485644)))
                {
                    handled = true;
                }
                if (chym.Name.Equals(EncodedStrings.Get(485686)))
                {
                    handled = true;
                }
                if (chym.Name.Equals(EncodedStrings.Get(485668)))
                {
                    twAccumulated = chym.longValue();
                    handled = true;
                }
                if (chym.Name.Equals(EncodedStrings.Get(485665)))
                {
                    ty = chym.longValue();
                    handled = true;
                }
                if (chym.Name.Equals(EncodedStrings.Get(485678)))
                {
                    te = chym.longValue();
                    handled = true;
                }
                if (chym.Name.Equals(EncodedStrings.Get(487127)))
                {
                    tz = chym.longValue();
                    handled = true;
                }
                if (chym.Name.Equals(EncodedStrings.Get(487128)))
                {
                    moveX = chym.intValue();
                    handled = true;
                }
                if (chym.Name.Equals(EncodedStrings.Get(487106)))
                {
                    moveY = chym.intValue();
                    handled = true;
                }
                if (chym.Name.Equals(EncodedStrings.Get(487156)))
                {
                    handled = true;
                }
                if (chym.Name.Equals(EncodedStrings.Get(485795)))
                {
                    consumed = true;
                    Extractor.closeBlock();
                    handled = true;
                }
                if (chym.Name.Equals(EncodedStrings.Get(487166)))
                {
                    handled = true;
                }
                if (chym.Name.Equals(EncodedStrings.Get(487141)))
                {
                    compatibilityModeNLines = chym.intValue();
                    handled = true;
                }
                if (chym.Name.Equals(EncodedStrings.Get(487150)))
                {
                    state = chym.intValue();
                    handled = true;
                }
                if (chym.Name.Equals(EncodedStrings.Get(487063)))
                {
                    pathState = chym.intValue();
                    handled = true;
                }
                if (chym.Name.Equals(EncodedStrings.Get(487064)))
                {
                    hackDetected = chym.intValue();
                    handled = true;
                }
                if (chym.Name.Equals(EncodedStrings.Get(487041)))
                {
                    handled = true;
                }
                if (chym.Name.Equals(EncodedStrings.Get(487048)))
                {
                    handled = true;
                }
                // Same raw-byte switch as in the text branch; with both outputs on, the count is
                // set and announced twice.
                if (chym.Name.Equals(EncodedStrings.Get(487095)))
                {
                    pdfParseState = 1;
                    _tr = chym.longValue();
                    Extractor.expectStream(_tr);
                    handled = true;
                }
                if (chym.Name.Equals(EncodedStrings.Get(487091)))
                {
                    handled = true;
                }
                if (chym.Name.Equals(EncodedStrings.Get(485819)))
                {
                    consumed = true;
                    Extractor.closeBlock();
                    handled = true;
                }
                if (chym.Name.Equals(EncodedStrings.Get(487099)))
                {
                    handled = true;
                }
            }

            // Operators already dealt with skip the output-mode fallback.
            if (consumed)
            {
                return handled;
            }

            // The fallback depends on the extractor's output mode: modes 0 and 1 write the
            // operator as text, mode 2 only reports it handled, and any other mode reports it
            // unhandled.
            switch (Extractor.getOutputMode())
            {
                case 0:
                case 1:
                    // Buffered text is flushed first so that it comes before the operator's own
                    // text.
                    addCharBuffer();
                    handled = true;
                    addCharBuffer(chym.ToString());
                    break;
                case 2:
                    handled = true;
                    break;
                default:
                    handled = false;
                    break;
            }

            return handled;
        }

        public override bool extractEndDocument()
        {
            // Only runs the base end-of-document step; buffered text and stream data are not
            // flushed here.
            prepareEndDocument();
            return true;
        }

        public override bool extractEndPage()
        {
            // Flushes buffered text at the end of a page, only when text output is on.
            if (Extractor.outputText() && currentToken.Length > 0)
            {
                addCharBuffer();
            }
            return true;
        }

        /// <summary>
        /// Resets the parsing and position fields for a new stream. pdfStream, numericToken and
        /// lastB keep their values, so collected bytes, partial hex digits and the last LastB
        /// survive the reset.
        /// </summary>
        public override void clearByteBuffer()
        {
            currentToken = new StringBuilder();
            hackDetected = 0;
            ty = 0;
            pdfDictionary = null;
            tz = 0;
            te = 0;
            state = 0;
            moveX = EncodedNumbers.Get(45);
            _tr = 0;
            pdfParseState = 0;
            compatibilityModeNLines = 0;
            moveY = EncodedNumbers.Get(45);
            twAccumulated = 0;
            pathState = 0;
        }
    }
}
