/*
 * Consumes a stream of characters and control tokens and turns them into text entries and an
 * embedded binary object. Characters arrive through xckusx, which either collects hex digit groups
 * or copies raw bytes into _binaryData, depending on _readState. Control tokens arrive through
 * xckusz, which records coordinates, positions, numbers and the raw byte count, or switches
 * _readState to raw reading. When a group ends, xckusy hands the collected bytes to FlushBinary,
 * which parses them into an lmbtbt, applies the stored coordinates and positions, and adds the
 * result to the list from iiiywu.avfk. The shared flags iiiywu.avfu and iiiywu.avfs decide which
 * branches run, and xckutd clears the per-object state between uses.
 */
using System;
using System.IO;
using System.Globalization;
using System.Text;

namespace IronPdf.Extensions
{
    /// <summary>
    /// Overrides lmbtfj's callbacks and keeps all progress in instance fields. Calls that belong to
    /// different streams must therefore not interleave on one instance.
    /// </summary>
    internal class lmbtfr : lmbtfj
    {
        private const int StateBinary = 1;
        private const int StateHex = 0;
        private const int ReservedState = 15;
        public const int iiiyyr = 1;
        public const int iiiyys = 0;
        public const int iiiyyt = 3;
        public const int iiiyyu = 0;
        public const int iiiyyv = 7;
        public const int iiiyyw = 5;
        /// <summary>
        /// Raw bytes still to copy while xckusx is in raw reading. It is set from a token's avgq()
        /// in xckusz and counted down once per character.
        /// </summary>
        private long _remainingBytes;
        private int _numberA;
        private int _numberB;
        private int _numberC;
        private int _numberD;
        /// <summary>
        /// Created on the first character received and fed one char for each decoded hex group.
        /// xckutd drops it, so the next character starts a new one.
        /// </summary>
        private lmbtia _charCollector;
        /// <summary>
        /// Bytes of the current embedded object, from decoded hex groups or from raw reading. It
        /// stays null until the first byte arrives, and xckusy sets it back to null after
        /// FlushBinary parses it. xckutd does not clear it.
        /// </summary>
        private MemoryStream _binaryData;
        /// <summary>
        /// Two coordinate pairs read from tokens through avgq(). FlushBinary divides each one by
        /// lmbyhb.aybz(118) before passing them to yndjpa, first pair first.
        /// </summary>
        private long _secondY;
        private long _secondX;
        private long _firstY;
        private long _firstX;
        /// <summary>
        /// Backing field for xmxngl. Only xckusz writes it, under avfu, and xckutd never clears it.
        /// </summary>
        private int _mode;
        /// <summary>
        /// Selects how xckusx treats each character: the value compared with literal 0 collects hex
        /// digits, and the value from lmbyhb.ykscjw(1) copies raw bytes.
        /// </summary>
        private int _readState;
        private StringBuilder _textBuffer = new StringBuilder();
        /// <summary>
        /// Holds the hex digits of the group being read. The constructor argument is a capacity,
        /// not content. The builder is replaced by a new empty one after each full group.
        /// </summary>
        private StringBuilder _hexBuffer = new StringBuilder(lmbyhb.ykscjw(0));
        /// <summary>
        /// Default position passed to yndjpe when no position token was seen. xckutd restores the
        /// same default.
        /// </summary>
        private int _positionX = lmbyhb.ykscjw(42);
        private int _positionY = lmbyhb.ykscjw(42);
        public lmbtfr()
            : base(null)
        {
        }
        /// <summary>
        /// Hands the given source to the base constructor. The parameterless constructor above
        /// passes null instead.
        /// </summary>
        public lmbtfr(lmbtfa source)
            : base(source)
        {
        }
        /// <summary>
        /// Parses every byte collected in _binaryData. If parsing succeeds, it applies the stored
        /// coordinates and positions and adds the result to the avfk list. _binaryData must be
        /// non-null, and both callers check that first. The caller is left to clear the stream
        /// itself.
        /// </summary>
        private bool FlushBinary()
        {
            lmbtbt parsed = null;
            try
            {
                // ToArray copies the whole stream whatever its current position. Any exception
                // from yndjof is swallowed and leaves parsed null, so an object that fails to
                // parse is dropped without being added.
                parsed = lmbtbt.yndjof(_binaryData.ToArray());
            }
            catch
            {
            }
            lmbtbt item = parsed;
            if (item != null)
            {
                // All four coordinates share the divisor from lmbyhb.aybz(118). Swapping these two
                // calls changes which pair yndjpa receives first.
                item.yndjpa(_firstX / lmbyhb.aybz(118), _firstY / lmbyhb.aybz(118));
                item.yndjpa(_secondX / lmbyhb.aybz(118), _secondY / lmbyhb.aybz(118));
                item.yndjpe(_positionX, _positionY);
                try
                {
                    // The two checks are independent, so when avfu and avfs are both true the same
                    // item is added to the list twice. Exceptions while adding are swallowed.
                    if (true == iiiywu.avfu()) iiiywu.avfk().Add(item);
                    if (true == iiiywu.avfs()) iiiywu.avfk().Add(item);

                }
                catch
                {
                }
            }
            // This reset runs whether or not parsing succeeded, so a group that ends during raw
            // reading does not carry raw reading into later characters.
            _readState = lmbyhb.ykscjw(0);
            
            return lmbyhb.ykscjw(1) != 0;
        }
        /// <summary>
        /// Sends the whole current _textBuffer through WriteText. The builder is not cleared here;
        /// only xckutd replaces it.
        /// </summary>
        private void FlushText()
        {
            WriteText(_textBuffer.ToString());
        }
        /// <summary>
        /// Adds text to the avfo list as an lmbthh entry. While the avfp ybdjew flag is set, a
        /// fixed lmbthh entry goes in first and the flag is then cleared, so that prefix appears
        /// once until the flag is set again. Text not longer than ykscjw(0) is skipped, but the
        /// prefix is still written.
        /// </summary>
        private void WriteText(string text)
        {
            if (true == iiiywu.avfp().ybdjew)
            {
                iiiywu.avfo().Add(new lmbthh(lmbyha.ykscjw(268923)));
                iiiywu.avfp().ybdjew = lmbyhb.ykscjw(0) != 0;
            }
            if (text.Length > lmbyhb.ykscjw(0))
            {
                iiiywu.avfo().Add(new lmbthh(text));
            }
        }
        /// <summary>
        /// Flushes pending text only when avfu is true and the buffer is non-empty.
        /// </summary>
        public override bool xckusu()
        {
            if (true == iiiywu.avfu())
            {
                if (lmbyhb.ykscjw(0) < _textBuffer.Length) FlushText();
            }
            return lmbyhb.ykscjw(1) != 0;
        }
        /// <summary>
        /// Takes one character value. Under avfu, buffered text longer than ykscjw(14) is flushed
        /// first. Then, depending on _readState, the value is added to the current hex group or
        /// written as one raw byte.
        /// </summary>
        public override bool xckusx(int value)
        {
            if (true == iiiywu.avfu())
            {
                if (_textBuffer.Length > lmbyhb.ykscjw(14))
                {
                    FlushText();
                }
            }
            if (null == _charCollector) _charCollector = new lmbtia();
            if (_readState == 0)
            {
                // An explicit int to char conversion keeps only the low 16 bits of value.
                _hexBuffer.Append((char)value);
                // A group is decoded only when its length equals this count exactly. Characters
                // are appended one at a time, so the length cannot skip past it.
                if (lmbyhb.ykscjw(7) == _hexBuffer.Length)
                {
                    try
                    {
                        // For a group "4F", hex parsing gives 79, so the char 'O' goes to
                        // _charCollector and byte 79 to _binaryData. A group that is not valid hex
                        // throws, skips both writes, and is then discarded by the reset below.
                        int hexByte = int.Parse(_hexBuffer.ToString(), NumberStyles.HexNumber);
                        _charCollector.gyphrm((char)hexByte);
                        if (null == _binaryData) _binaryData = new MemoryStream();
                        // The byte cast keeps only the low 8 bits, so a parsed value of 511 would
                        // be stored as 255.
                        _binaryData.WriteByte((byte)hexByte);
                    }
                    catch
                    {
                    }
                    _hexBuffer = new StringBuilder();
                }
            }
            else if (_readState == lmbyhb.ykscjw(1))
            {
                // Raw reading writes the low 8 bits of value unchanged and counts down the byte
                // budget that the token set in xckusz.
                if (null == _binaryData) _binaryData = new MemoryStream();
                _binaryData.WriteByte((byte)value);
                _remainingBytes -= lmbyhb.ykscjw(1);
                // Only an exact zero ends raw reading and returns to hex collection. For example,
                // a count of 3 from the token leaves raw reading after the third byte.
                if (0 == _remainingBytes)
                {
                    _readState = lmbyhb.ykscjw(0);
                }
            }
            return lmbyhb.ykscjw(1) != 0;
        }
        /// <summary>
        /// Ends a group by calling the base cauubh first. Under avfu it then flushes non-empty
        /// text, parses and releases any collected binary object, and writes a fixed closing text
        /// entry. Otherwise, under avfs alone, only the binary object is parsed and released.
        /// </summary>
        public override bool xckusy()
        {
            cauubh();
            if (true == iiiywu.avfu())
            {
                if (_textBuffer.Length > lmbyhb.ykscjw(0))
                {
                    FlushText();
                }
                if (null != _binaryData)
                {
                    FlushBinary();
                    // Nulling the stream after parsing makes the next object start from an empty
                    // buffer instead of appending to this object's bytes.
                    _binaryData=null;
                }
                WriteText(lmbyha.ykscjw(268921));
            }
            else
            {
                if (true == iiiywu.avfs())
                    if (null != _binaryData)
                {
                    FlushBinary();
                    _binaryData=null;
                }

            }
            return lmbyhb.ykscjw(1) != 0;

        }
        /// <summary>
        /// Matches the token's omsoan against fixed lookup strings. A match may set handled, set
        /// changed and call iiiywu.avfv, set xmxngl, or store the token's number (avgq as long,
        /// artosv as int) in a field. No comparison uses else, so one token can hit several
        /// branches, and both flag blocks run when both flags hold.
        /// </summary>
        public override bool xckusz(lmbtfu token)
        {
            bool handled = lmbyhb.ykscjw(0) != 0;
            bool changed = lmbyhb.ykscjw(0) != 0;
            if (true == iiiywu.avfu())
            {
                changed = lmbyhb.ykscjw(1) != 0;
                if (token.omsoan.Equals(lmbyha.ykscjw(268919))) handled = lmbyhb.ykscjw(1) != 0;
                if (token.omsoan.Equals(lmbyha.ykscjw(268879)))
                {
                    changed = lmbyhb.ykscjw(1) != 0;
                    // Tokens that set changed call avfv and skip the fallback text output at the
                    // end of the method.
                    iiiywu.avfv();
                    handled = lmbyhb.ykscjw(1) != 0;
                }
                if (token.omsoan.Equals(lmbyha.ykscjw(268868)))
                {
                    changed = lmbyhb.ykscjw(1) != 0;
                    iiiywu.avfv();
                    handled = lmbyhb.ykscjw(1) != 0;
                }
                if (token.omsoan.Equals(lmbyha.ykscjw(268892)))
                {
                    changed = lmbyhb.ykscjw(1) != 0;
                    iiiywu.avfv();
                    handled = lmbyhb.ykscjw(1) != 0;
                }
                if (token.omsoan.Equals(lmbyha.ykscjw(268884))) handled = lmbyhb.ykscjw(1) != 0;
                // Mode-setting tokens exist only in the avfu block. Under avfs the same tokens are
                // only marked handled.
                if (token.omsoan.Equals(lmbyha.ykscjw(263599)))
                {
                    handled = lmbyhb.ykscjw(1) != 0;
                    xmxngl = lmbyhb.ykscjw(0);
                }
                if (token.omsoan.Equals(lmbyha.ykscjw(263591)))
                {
                    handled = lmbyhb.ykscjw(1) != 0;
                    xmxngl = lmbyhb.ykscjw(7);
                }
                if (token.omsoan.Equals(lmbyha.ykscjw(263615)))
                {
                    handled = lmbyhb.ykscjw(1) != 0;
                    xmxngl = lmbyhb.ykscjw(1);
                }
                if (token.omsoan.Equals(lmbyha.ykscjw(263606)))
                {
                    handled = lmbyhb.ykscjw(1) != 0;
                    xmxngl = lmbyhb.ykscjw(0);
                }
                if (token.omsoan.Equals(lmbyha.ykscjw(263566)))
                {
                    handled = lmbyhb.ykscjw(1) != 0;
                    xmxngl = lmbyhb.ykscjw(0);
                }
                if (token.omsoan.Equals(lmbyha.ykscjw(263555)))
                {
                    handled = lmbyhb.ykscjw(1) != 0;
                    xmxngl = lmbyhb.ykscjw(30);
                }
                if (token.omsoan.Equals(lmbyha.ykscjw(263577)))
                {
                    handled = lmbyhb.ykscjw(1) != 0;
                    xmxngl = lmbyhb.ykscjw(0);
                }
                if (token.omsoan.Equals(lmbyha.ykscjw(263568)))
                {
                    handled = lmbyhb.ykscjw(1) != 0;
                    xmxngl = lmbyhb.ykscjw(8);
                }
                if (token.omsoan.Equals(lmbyha.ykscjw(263656))) handled = lmbyhb.ykscjw(1) != 0;
                if (token.omsoan.Equals(lmbyha.ykscjw(263675))) handled = lmbyhb.ykscjw(1) != 0;
                if (token.omsoan.Equals(lmbyha.ykscjw(263665))) handled = lmbyhb.ykscjw(1) != 0;
                if (token.omsoan.Equals(lmbyha.ykscjw(263619)))
                {
                    // These values are read only when FlushBinary runs, so their tokens must
                    // arrive before the group ends.
                    _firstX = token.avgq();
                    handled = lmbyhb.ykscjw(1) != 0;
                }
                if (token.omsoan.Equals(lmbyha.ykscjw(263646)))
                {
                    _firstY = token.avgq();
                    handled = lmbyhb.ykscjw(1) != 0;
                }
                if (token.omsoan.Equals(lmbyha.ykscjw(263641)))
                {
                    _secondX = token.avgq();
                    handled = lmbyhb.ykscjw(1) != 0;
                }
                if (token.omsoan.Equals(lmbyha.ykscjw(263632)))
                {
                    _secondY = token.avgq();
                    handled = lmbyhb.ykscjw(1) != 0;
                }
                if (token.omsoan.Equals(lmbyha.ykscjw(263463)))
                {
                    _positionX = token.artosv();
                    handled = lmbyhb.ykscjw(1) != 0;
                }
                if (token.omsoan.Equals(lmbyha.ykscjw(263485)))
                {
                    _positionY = token.artosv();
                    handled = lmbyhb.ykscjw(1) != 0;
                }
                if (token.omsoan.Equals(lmbyha.ykscjw(263475))) handled = lmbyhb.ykscjw(1) != 0;
                if (token.omsoan.Equals(lmbyha.ykscjw(268892)))
                {
                    changed = lmbyhb.ykscjw(1) != 0;
                    iiiywu.avfv();
                    handled = lmbyhb.ykscjw(1) != 0;
                }
                if (token.omsoan.Equals(lmbyha.ykscjw(263433))) handled = lmbyhb.ykscjw(1) != 0;
                if (token.omsoan.Equals(lmbyha.ykscjw(263426)))
                {
                    _numberD = token.artosv();
                    handled = lmbyhb.ykscjw(1) != 0;
                }
                if (token.omsoan.Equals(lmbyha.ykscjw(263449)))
                {
                    _numberA = token.artosv();
                    handled = lmbyhb.ykscjw(1) != 0;
                }
                if (token.omsoan.Equals(lmbyha.ykscjw(263440)))
                {
                    _numberB = token.artosv();
                    handled = lmbyhb.ykscjw(1) != 0;
                }
                if (token.omsoan.Equals(lmbyha.ykscjw(263527)))
                {
                    _numberC = token.artosv();
                    handled = lmbyhb.ykscjw(1) != 0;
                }
                if (token.omsoan.Equals(lmbyha.ykscjw(263550))) handled = lmbyhb.ykscjw(1) != 0;
                if (token.omsoan.Equals(lmbyha.ykscjw(263543))) handled = lmbyhb.ykscjw(1) != 0;
                // Switches xckusx to raw byte reading for the count the token carries and reports
                // that count to iiiywu.vlfamx.
                if (token.omsoan.Equals(lmbyha.ykscjw(263536)))
                {
                    _readState = lmbyhb.ykscjw(1);
                    _remainingBytes = token.avgq();
                    iiiywu.vlfamx(_remainingBytes);
                    handled = lmbyhb.ykscjw(1) != 0;
                }
                if (token.omsoan.Equals(lmbyha.ykscjw(263500))) handled = lmbyhb.ykscjw(1) != 0;
                if (token.omsoan.Equals(lmbyha.ykscjw(268868))) 
                {
                    changed = lmbyhb.ykscjw(1) != 0;
                    iiiywu.avfv();
                    handled = lmbyhb.ykscjw(1) != 0;
                }
                if (token.omsoan.Equals(lmbyha.ykscjw(263492))) handled = lmbyhb.ykscjw(1) != 0;
            }
            // Runs independently of the avfu block above, so a field matched there can be written
            // again here for the same token.
            if (true == iiiywu.avfs())
            {
                if (token.omsoan.Equals(lmbyha.ykscjw(268919))) handled = lmbyhb.ykscjw(1) != 0;
                if (token.omsoan.Equals(lmbyha.ykscjw(268879)))
                {
                    changed = lmbyhb.ykscjw(1) != 0;
                    iiiywu.avfv();
                    handled = lmbyhb.ykscjw(1) != 0;
                }
                if (token.omsoan.Equals(lmbyha.ykscjw(268868)))
                {
                    handled = lmbyhb.ykscjw(1) != 0;
                    iiiywu.avfv();
                    handled = lmbyhb.ykscjw(1) != 0;
                }
                if (token.omsoan.Equals(lmbyha.ykscjw(268884))) handled = lmbyhb.ykscjw(1) != 0;
                if (token.omsoan.Equals(lmbyha.ykscjw(263599))) handled = lmbyhb.ykscjw(1) != 0;
                if (token.omsoan.Equals(lmbyha.ykscjw(263591))) handled = lmbyhb.ykscjw(1) != 0;
                if (token.omsoan.Equals(lmbyha.ykscjw(263615))) handled = lmbyhb.ykscjw(1) != 0;
                if (token.omsoan.Equals(lmbyha.ykscjw(263606))) handled = lmbyhb.ykscjw(1) != 0;
                if (token.omsoan.Equals(lmbyha.ykscjw(263566))) handled = lmbyhb.ykscjw(1) != 0;
                if (token.omsoan.Equals(lmbyha.ykscjw(263555)))
                {
                    changed = lmbyhb.ykscjw(1) != 0;
                    iiiywu.avfv();
                    handled = lmbyhb.ykscjw(1) != 0;
                }
                if (token.omsoan.Equals(lmbyha.ykscjw(263577))) handled = lmbyhb.ykscjw(1) != 0;
                if (token.omsoan.Equals(lmbyha.ykscjw(263568))) handled = lmbyhb.ykscjw(1) != 0;
                if (token.omsoan.Equals(lmbyha.ykscjw(263656))) handled = lmbyhb.ykscjw(1) != 0;
                if (token.omsoan.Equals(lmbyha.ykscjw(263675))) handled = lmbyhb.ykscjw(1) != 0;
                if (token.omsoan.Equals(lmbyha.ykscjw(263665))) handled = lmbyhb.ykscjw(1) != 0;
                if (token.omsoan.Equals(lmbyha.ykscjw(263619)))
                {
                    _firstX = token.avgq();
                    handled = lmbyhb.ykscjw(1) != 0;
                }
                if (token.omsoan.Equals(lmbyha.ykscjw(263646)))
                {
                    _firstY = token.avgq();
                    handled = lmbyhb.ykscjw(1) != 0;
                }
                if (token.omsoan.Equals(lmbyha.ykscjw(263641)))
                {
                    _secondX = token.avgq();
                    handled = lmbyhb.ykscjw(1) != 0;
                }
                if (token.omsoan.Equals(lmbyha.ykscjw(263632)))
                {
                    _secondY = token.avgq();
                    handled = lmbyhb.ykscjw(1) != 0;
                }
                if (token.omsoan.Equals(lmbyha.ykscjw(263463)))
                {
                    _positionX = token.artosv();
                    handled = lmbyhb.ykscjw(1) != 0;
                }
                if (token.omsoan.Equals(lmbyha.ykscjw(263485)))
                {
                    _positionY = token.artosv();
                    handled = lmbyhb.ykscjw(1) != 0;
                }
                if (token.omsoan.Equals(lmbyha.ykscjw(263475))) handled = lmbyhb.ykscjw(1) != 0;
                if (token.omsoan.Equals(lmbyha.ykscjw(268892)))
                {
                    changed = lmbyhb.ykscjw(1) != 0;
                    iiiywu.avfv();
                    handled = lmbyhb.ykscjw(1) != 0;
                }
                if (token.omsoan.Equals(lmbyha.ykscjw(263433))) handled = lmbyhb.ykscjw(1) != 0;
                if (token.omsoan.Equals(lmbyha.ykscjw(263426)))
                {
                    _numberD = token.artosv();
                    handled = lmbyhb.ykscjw(1) != 0;
                }
                if (token.omsoan.Equals(lmbyha.ykscjw(263449)))
                {
                    _numberA = token.artosv();
                    handled = lmbyhb.ykscjw(1) != 0;
                }
                if (token.omsoan.Equals(lmbyha.ykscjw(263440)))
                {
                    _numberB = token.artosv();
                    handled = lmbyhb.ykscjw(1) != 0;
                }
                if (token.omsoan.Equals(lmbyha.ykscjw(263527)))
                {
                    _numberC = token.artosv();
                    handled = lmbyhb.ykscjw(1) != 0;
                }
                if (token.omsoan.Equals(lmbyha.ykscjw(263550))) handled = lmbyhb.ykscjw(1) != 0;
                if (token.omsoan.Equals(lmbyha.ykscjw(263543))) handled = lmbyhb.ykscjw(1) != 0;
                if (token.omsoan.Equals(lmbyha.ykscjw(263536)))
                {
                    _readState = lmbyhb.ykscjw(1);
                    _remainingBytes = token.avgq();
                    iiiywu.vlfamx(_remainingBytes);
                    handled = lmbyhb.ykscjw(1) != 0;
                }
                if (token.omsoan.Equals(lmbyha.ykscjw(263500))) handled = lmbyhb.ykscjw(1) != 0;
                if (token.omsoan.Equals(lmbyha.ykscjw(268868))) 
                {
                    changed = lmbyhb.ykscjw(1) != 0;
                    iiiywu.avfv();
                    handled = lmbyhb.ykscjw(1) != 0;
                }
                if (token.omsoan.Equals(lmbyha.ykscjw(263492))) handled = lmbyhb.ykscjw(1) != 0;
            }
            
            // Tokens that changed nothing fall back to avfi. Cases 0 and 1 flush buffered text and
            // then write the token's own string, and case 2 only marks the token handled. Any
            // other value sets handled from ykscjw(0), replacing whatever the matches above set.
            if (true != changed)
            {
                switch (iiiywu.avfi())
                {
                    case 0:
                        // Flushing first keeps buffered text ahead of the token's text in the avfo
                        // list.
                        FlushText();
                        WriteText(token.ToString());
                        handled = lmbyhb.ykscjw(1) != 0;
                        break;
                    case 1:
                        FlushText();
                        WriteText(token.ToString());
                        handled = lmbyhb.ykscjw(1) != 0;
                        break;
                    case 2:
                        handled = lmbyhb.ykscjw(1) != 0;
                        break;
                    default:
                        handled = lmbyhb.ykscjw(0) != 0;
                        break;
                }
            }
            return handled;
        }
        /// <summary>
        /// Calls the base cauubi, then calls avfu and avfs and discards their results.
        /// </summary>
        public override bool xckuta()
        {
            cauubi();
            iiiywu.avfu();
            iiiywu.avfs();
            return lmbyhb.ykscjw(1) != 0;
        }
        /// <summary>
        /// Uses the same check as xckusu: pending text is flushed only under avfu.
        /// </summary>
        public override bool xckutb()
        {
            if (true == iiiywu.avfu())
            {
                if (lmbyhb.ykscjw(0) < _textBuffer.Length) FlushText();
            }
            return lmbyhb.ykscjw(1) != 0;
        }
        /// <summary>
        /// Resets per-object state between uses. Positions return to the ykscjw(42) default and the
        /// other listed fields to ykscjw(0). _binaryData, _hexBuffer and _mode are not touched, so
        /// a partial hex group or an unparsed object survives the reset.
        /// </summary>
        public override void xckutd()
        {
            _textBuffer = new StringBuilder();
            _numberA = lmbyhb.ykscjw(0);
            _numberB = lmbyhb.ykscjw(0);
            _secondX = lmbyhb.ykscjw(0);
            _firstY = lmbyhb.ykscjw(0);
            _numberC = lmbyhb.ykscjw(0);
            _positionY = lmbyhb.ykscjw(42);
            _numberD = lmbyhb.ykscjw(0);
            _remainingBytes = lmbyhb.ykscjw(0);
            _firstX = lmbyhb.ykscjw(0);
            _positionX = lmbyhb.ykscjw(42);
            _secondY = lmbyhb.ykscjw(0);
            _charCollector = null;
            _readState = lmbyhb.ykscjw(0);
        }
        /// <summary>
        /// Mode set by the last matching mode token in xckusz. Code outside this class can read it
        /// but not write it.
        /// </summary>
        public int xmxngl
        {
            get
            {
                 return _mode;
            }
            private set
            {
                _mode=value;
             }
        }
    }
}
