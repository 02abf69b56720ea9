/*
 * Scans a byte stream, treating some bytes as one-character markers and others as the start of
 * operator tokens, and keeps a stack of nested states while doing so. The four public entry points
 * (wetmbg, wetmbx, wetmby, wetmbz) follow one pattern: call wetmba with a mode value, record the
 * start time, select a named graphics state with wetmcj, set stackDepth, run the wetmcx loop and
 * record the finish time. Inside wetmcx, ReadOperator builds tokens and passes them to wetmbv,
 * which hands them to operatorHandler. Begin and end markers go to wetmbw, which pushes the
 * current mumdxe onto stateStack, and to wetmbu, which pops it. When wetmcw puts the scanner into
 * the state the traces call "being repaired", operators are skipped until the nesting depth drops
 * below repairDepth.
 */
using System;
using System.Collections;
using System.Globalization;
using System.IO;
using System.Text;

namespace IronPdf.Extensions {
    internal sealed partial class mumdxd {
        public const int txtcmz = 0;
        public const int txtcna = 1;
        public const int txtcnb = -6;
        public const int txtcnc = -5;
        public const int txtcnd = -8;
        public const int txtcne = -7;
        public const int txtcnf = -4;
        public const int txtcng = 0;
        public const int txtcnh = -2;
        public const int txtcni = -1;
        public const int txtcnj = -3;
        public const int txtcnk = -2147483648;
        public const int txtcnl = -2147483647;
        public const int txtcnm = 536870931;
        public const int txtcnn = 1;
        public const int txtcno = 6;
        public const int txtcnp = 2;
        public const int txtcnq = 536870912;
        public const int txtcnr = 5;
        public const int txtcns = 3;
        public const int txtcnt = 4;
        public const int txtcnu = 12;
        public const int txtcnv = 0;
        public const int txtcnw = 536870913;
        public const int txtcnx = 21;
        public const int txtcny = 8;
        public const int txtcnz = 9;
        public const int txtcoa = 15;
        public const int txtcob = 16;
        public const int txtcoc = 19;
        public const int txtcod = 18;
        public const int txtcoe = 22;
        public const int txtcof = 14;
        public const int txtcog = 536870930;
        public const int txtcoh = 536870929;
        public const int txtcoi = 20;
        public const int txtcoj = 10;
        public const int txtcok = 11;
        public const int txtcol = 536870928;
        public const int txtcom = 7;
        public const int txtcon = -1879048193;
        public const int txtcoo = 536870914;
        public const int txtcop = 1073741825;
        public const int txtcoq = 3;
        public const int txtcor = 4;
        public const int txtcos = 5;
        public const int txtcot = 0;
        public const int txtcou = 1;
        public const int txtcov = 2;
        public const int txtcow = -2147483648;
        public const int txtcox = -16777216;
        public const int txtcoy = 2;
        public const int txtcoz = 1;
        public const int txtcpa = 0;
        public const int txtcpb = 3;
        public const int txtcpc = -1;
        /// <summary>
        /// When set, the begin, end and operator handlers write diagnostic lines through wetmch.
        /// </summary>
        private static readonly bool traceEnabled;
        private long lengthArgument;
        private long positionArgument;
        /// <summary>
        /// Incremented once per byte read, both in the main loop and in ReadOperator.
        /// </summary>
        private long bytesRead;
        private long stateUpdateCount;
        private long endTextCount;
        private long operatorCount;
        private long handledOperatorCount;
        private long failedOperatorCount;
        private long skippedOperatorCount;
        /// <summary>
        /// Current mumdxe; wetmbw pushes it onto stateStack and replaces it with a copy, and wetmbu
        /// restores it.
        /// </summary>
        private mumdxe currentState;
        private mumdxs stateTable;
        private int nestingDepth;
        private mumdth document;
        private mumdtt contentSource;
        private DateTime finishTime;
        private long finishTicks;
        private int stackDepth;
        private long repairedBeginTextCount;
        private mumdxc resources;
        /// <summary>
        /// Most recent token built by ReadOperator, printed by the begin and end traces.
        /// </summary>
        private mumdxx lastOperator;
        private readonly ArrayList listeners = new ArrayList();
        private bool optionEnabled;
        private string optionName;
        private bool secondaryOption;
        private long beginTextCount;
        private mumdxa input;
        private mumdyu context;
        private mumdya operatorHandler;
        /// <summary>
        /// Value of stackDepth captured by wetmcw; wetmbu leaves the repair state once stackDepth
        /// falls below it.
        /// </summary>
        private int repairDepth;
        /// <summary>
        /// Saved mumdxe instances, one per begin marker that has not yet been matched by an end
        /// marker.
        /// </summary>
        private Stack stateStack;
        private DateTime startTime;
        private long startTicks;
        private int mode;

        public mumdxd(mumdth owner) {
            document = owner;
        }

        /// <summary>
        /// Copies four keyed tables from source into resources, each through its own add method:
        /// two with string values, one with mumdtc values and one with mumduh values. Keys are cast
        /// to string, and each value is cast to the type its add method takes, so an entry of
        /// another type throws InvalidCastException. Each enumerator is disposed in a finally
        /// block, so it is released even when an add throws.
        /// </summary>
        private void CopyResources(mumdxb source) {
            IEnumerator enumerator;
            string key;
            IDisposable idisposable;
            enumerator = source.fusfus().Keys.GetEnumerator();
            try {
                while (enumerator.MoveNext()) {
                    key = (string) enumerator.Current;
                    resources.iqtnct(key, (string) source.fusfus()[key]);
                }
            } finally {
                idisposable = enumerator as IDisposable;
                if (idisposable != null) {
                    idisposable.Dispose();
                }
            }
            enumerator = source.fusfur().Keys.GetEnumerator();
            try {
                while (enumerator.MoveNext()) {
                    string key2 = (string) enumerator.Current;
                    resources.iqtncs(key2, (mumdtc) source.fusfur()[key2]);
                }
            } finally {
                idisposable = enumerator as IDisposable;
                if (idisposable != null) {
                    idisposable.Dispose();
                }
            }
            enumerator = source.fusfut().Keys.GetEnumerator();
            try {
                while (enumerator.MoveNext()) {
                    string key3 = (string) enumerator.Current;
                    resources.iqtncw(key3, (string) source.fusfut()[key3]);
                }
            } finally {
                idisposable = enumerator as IDisposable;
                if (idisposable != null) {
                    idisposable.Dispose();
                }
            }
            enumerator = source.fusfuu().Keys.GetEnumerator();
            try {
                while (enumerator.MoveNext()) {
                    string key4 = (string) enumerator.Current;
                    resources.iqtncx(key4, (mumduh) source.fusfuu()[key4]);
                }
            } finally {
                idisposable = enumerator as IDisposable;
                if (idisposable != null) {
                    idisposable.Dispose();
                }
            }
        }

        /// <summary>
        /// Returns the stream unchanged if it is already a mumdxa, otherwise wraps it in a new one,
        /// so callers always get the pushback-capable type.
        /// </summary>
        private mumdxa AsBufferedStream(Stream stream) {
            if (!(stream is mumdxa)) {
                return new mumdxa(stream);
            }
            return (mumdxa) stream;
        }

        /// <summary>
        /// Reads one operator token and dispatches it through wetmbv, returning that result, or the
        /// mumfwq.eyypbk(167) value at end of stream. A first byte that is neither a letter nor a
        /// digit becomes a one-character token. Otherwise the token is that byte plus the letters
        /// that follow, then an optional marker byte that sets adnvsy, then an optional run of
        /// digits stored in adnvtb with adnvsx set. For example, "Tj12" gives adnvsv "Tj" and
        /// adnvtb "12", as long as the byte after "j" is not the marker.
        /// </summary>
        private int ReadOperator(mumdxa stream) {
            StringBuilder builder;
            StringBuilder builder2;
            mumdxx token;
            int ch = stream.ReadByte();
            if (ch == -1) {
                return mumfwq.eyypbk(167);
            }
            this.bytesRead += mumfwq.eyypbk(1);
            builder = new StringBuilder();
            builder2 = new StringBuilder();
            token = new mumdxx();
            // A single non-alphanumeric byte is a complete token, so nothing is pushed back here.
            if (!char.IsLetterOrDigit((char) ch)) {
                builder.Append((char) ch);
                token.adnvsv = builder.ToString();
                int result = this.wetmbv(token);
                this.lastOperator = token;
                return result;
            }
            // The first byte may be a digit, but the loop only continues while the following bytes
            // are letters.
            do {
                builder.Append((char) ch);
                ch = stream.ReadByte();
                this.bytesRead += mumfwq.eyypbk(1);
            } while (char.IsLetter((char) ch));
            token.adnvsv = builder.ToString();
            if (((ushort) ch) == mumfwq.eyypbk(97)) {
                token.adnvsy = mumfwq.eyypbk(1) != 0;
                if ((ch = stream.ReadByte()) == -1) {
                    return mumfwq.eyypbk(167);
                }
                this.bytesRead += mumfwq.eyypbk(1);
            }
            if (char.IsDigit((char) ch)) {
                token.adnvsx = mumfwq.eyypbk(1) != 0;
                do {
                    builder2.Append((char) ch);
                    ch = stream.ReadByte();
                    this.bytesRead += mumfwq.eyypbk(1);
                } while (char.IsDigit((char) ch));
                token.adnvtb = builder2.ToString();
            }
            // The byte that ended the token is pushed back so the main loop sees it, unless it
            // equals the mumfwq.eyypbk(38) value, which is consumed here.
            if (((ushort) ch) != mumfwq.eyypbk(38)) {
                stream.lcdcun(ch);
            }
            int value = this.wetmbv(token);
            this.lastOperator = token;
            return value;
        }

        /// <summary>
        /// Listeners are kept in an ArrayList; wetmci removes them by reference.
        /// </summary>
        public void wetmbf(mumdvy listener) {
            this.listeners.Add(listener);
        }

        /// <summary>
        /// Entry point that passes the mumfwq.eyypbk(6) mode, no page and no content to wetmba, and
        /// runs wetmcx without a catch, so any exception propagates and finishTime is left unset.
        /// </summary>
        public void wetmbg(Stream stream, mumdth target) {
            if ((stream == null) || (target == null)) {
                return;
            }
            this.wetmba(mumfwq.eyypbk(6), null, stream, target, null);
            this.startTime = DateTime.Now;
            this.startTicks = this.startTime.Ticks / mumfwq.eyypbk(1334);
            this.wetmcj("Type4FromObjectStreams");
            this.stackDepth = mumfwq.eyypbk(0);
            this.wetmcx();
            this.finishTime = DateTime.Now;
            this.finishTicks = this.finishTime.Ticks / mumfwq.eyypbk(1334);
        }

        public int wetmbh() {
            return this.mode;
        }

        public mumdxm wetmbi() {
            return this.currentState.epdlry;
        }

        public mumdxm wetmbj(string name) {
            return mumdxs.ijfbbz(name);
        }

        public mumdth wetmbk() {
            return this.document;
        }

        public bool wetmbl() {
            return this.currentState.epdlsa;
        }

        public mumdxc wetmbm() {
            return this.resources;
        }

        public int wetmbn() {
            return this.stackDepth;
        }

        public string wetmbo() {
            return this.optionName;
        }

        public int wetmbp() {
            return this.currentState.epdlsc;
        }

        public mumdyu wetmbq() {
            return this.context;
        }

        public mumdxe wetmbr() {
            return this.currentState;
        }

        public int wetmbs() {
            return this.currentState.epdlsf;
        }

        /// <summary>
        /// Counts the update and, outside the repair state, forwards value to the current graphics
        /// state's xryfao when one is selected. It returns the same mumfwq.eyypbk(0) value on every
        /// path.
        /// </summary>
        public int wetmbt(int value) {
            this.stateUpdateCount += mumfwq.eyypbk(1);
            if (this.wetmbs() == mumfwq.eyypbk(6)) {
                return mumfwq.eyypbk(0);
            }
            mumdxm graphicsState = this.wetmbi();
            if (graphicsState != null) {
                graphicsState.xryfao(value);
            }
            return mumfwq.eyypbk(0);
        }

        /// <summary>
        /// Handles an end marker. Outside the repair state it queries the graphics state's xryfap,
        /// whose result is only traced. It then restores the state saved by the matching wetmbw, or
        /// sets the result to -1 when the stack is empty, and decrements both depth counters.
        /// Example: repair began at stackDepth 2, so an end that brings stackDepth to 1 resets the
        /// state and repair ends.
        /// </summary>
        public int wetmbu() {
            int result = mumfwq.eyypbk(0);
            this.endTextCount += mumfwq.eyypbk(1);
            if (this.wetmbs() != mumfwq.eyypbk(6)) {
                if (traceEnabled) {
                    wetmch(this.context, this.stackDepth, "-----------Encountered 'endobj'");
                    if (this.lastOperator != null) {
                        wetmch(this.context, this.stackDepth, "  Operands: " + this.lastOperator.adnvsv);
                    }
                    wetmch(this.context, this.stackDepth, "  Operator Stack Depth:   " + this.stackDepth);
                    wetmch(this.context, this.stackDepth, "  Graphics State Running: " + this.wetmbi());
                    wetmch(this.context, this.stackDepth, string.Empty);
                }
                mumdxm epdlry = this.wetmbi();
                bool epdlsa = mumfwq.eyypbk(0) != 0;
                if (epdlry != null) {
                    epdlsa = epdlry.xryfap();
                }
                if (traceEnabled) {
                    wetmch(this.context, this.stackDepth, "Before END_STATEMENT Graphics State Running is: " + epdlsa);
                    wetmch(this.context, this.stackDepth, string.Empty);
                }
            }
            // The pop must come before the depth check below, because wetmbs reads the restored
            // state, whose mode may differ from the one that was active inside the block.
            if (this.stateStack.Count > mumfwq.eyypbk(0)) {
                this.currentState = (mumdxe) this.stateStack.Pop();
            } else {
                result = -1;
            }
            this.nestingDepth -= mumfwq.eyypbk(1);
            this.stackDepth -= mumfwq.eyypbk(1);
            if ((this.wetmbs() == mumfwq.eyypbk(6)) && (this.stackDepth < this.repairDepth)) {
                this.wetmcs(mumfwq.eyypbk(0));
            }
            return result;
        }

        /// <summary>
        /// Passes a token to operatorHandler.xyguni along with the current stackDepth, unless the
        /// repair state is active, in which case the token is only counted as skipped. A zero from
        /// the handler counts as handled. Any other value counts as failed and is replaced by
        /// mumfwq.eyypbk(0), so a failing operator does not by itself stop the scan in wetmcx.
        /// </summary>
        public int wetmbv(mumdxx token) {
            int result = mumfwq.eyypbk(0);
            this.operatorCount += mumfwq.eyypbk(1);
            if (traceEnabled) {
                wetmch(this.context, this.stackDepth, "Operator=" + token.adnvsv);
            }
            if (this.wetmbs() == mumfwq.eyypbk(6)) {
                this.skippedOperatorCount += mumfwq.eyypbk(1);
                if (traceEnabled) {
                    wetmch(this.context, this.stackDepth, "Skipping operator because document is being repaired");
                }
                return result;
            }
            result = this.operatorHandler.xyguni(token, this.stackDepth);
            if (result == 0) {
                this.handledOperatorCount += mumfwq.eyypbk(1);
                return result;
            }
            this.failedOperatorCount += mumfwq.eyypbk(1);
            result = mumfwq.eyypbk(0);
            return result;
        }

        /// <summary>
        /// Handles a begin marker: it increases both depth counters, counts repaired begins, and
        /// calls xryfas on the current graphics state. It then pushes the current state and
        /// replaces it with a copy that has epdlsb set, and calls xryfar on the new state's
        /// graphics state. The push has to happen before the replacement so that wetmbu can restore
        /// the outer state.
        /// </summary>
        public int wetmbw() {
            int result = mumfwq.eyypbk(0);
            this.beginTextCount += mumfwq.eyypbk(1);
            this.stackDepth += mumfwq.eyypbk(1);
            this.nestingDepth += mumfwq.eyypbk(1);
            if (this.wetmbs() == mumfwq.eyypbk(6)) {
                this.repairedBeginTextCount += mumfwq.eyypbk(1);
            }
            mumdxm epdlry = this.wetmbi();
            bool epdlsa = mumfwq.eyypbk(0) != 0;
            if (epdlry != null) {
                if (traceEnabled) {
                    wetmch(this.context, this.stackDepth, "-----------Encountered 'BT'");
                    wetmch(this.context, this.stackDepth, "  Graphics State:   " + epdlry);
                }
                epdlsa = epdlry.xryfas();
                if (traceEnabled) {
                    wetmch(this.context, this.stackDepth, "  Graphics State is: ");
                }
            }
            this.stateStack.Push(this.currentState);
            this.currentState = new mumdxe(this.currentState) {
                epdlsb = mumfwq.eyypbk(1) != 0
            };
            epdlry = this.wetmbi();
            if (traceEnabled) {
                wetmch(this.context, this.stackDepth, "After BEGIN_TEXT Graphics State is: ");
                if (this.lastOperator != null) {
                    wetmch(this.context, this.stackDepth, "  Operands: " + this.lastOperator.adnvsv);
                }
                wetmch(this.context, this.stackDepth, "  Operator Stack Depth:   " + this.stackDepth);
                wetmch(this.context, this.stackDepth, "  Graphics State:   " + epdlry);
            }
            if (epdlry != null) {
                epdlsa = epdlry.xryfar();
            }
            if (traceEnabled) {
                wetmch(this.context, this.stackDepth, "After BEGIN_TEXT Graphics State Running is: " + epdlsa);
            }
            return result;
        }

        /// <summary>
        /// Entry point that passes the mumfwq.eyypbk(0) mode and the page to wetmba. Any exception
        /// from the scan is swallowed, and finishTime is still recorded.
        /// </summary>
        public void wetmbx(Stream stream, mumdyu page) {
            if ((stream == null) || (page == null)) {
                return;
            }
            this.wetmba(mumfwq.eyypbk(0), page, stream, this.document, null);
            this.startTime = DateTime.Now;
            this.startTicks = this.startTime.Ticks / mumfwq.eyypbk(1334);
            this.wetmcj("RenderingText");
            this.stackDepth = mumfwq.eyypbk(0);
            try {
                this.wetmcx();
            } catch {
            }
            this.finishTime = DateTime.Now;
            this.finishTicks = this.finishTime.Ticks / mumfwq.eyypbk(1334);
        }

        /// <summary>
        /// Like wetmbx, but it passes the mumfwq.eyypbk(7) mode and the content source to wetmba.
        /// </summary>
        public void wetmby(mumdtt content, Stream stream, mumdyu page) {
            if ((stream == null) || (page == null) || (content == null)) {
                return;
            }
            this.wetmba(mumfwq.eyypbk(7), page, stream, this.document, content);
            this.startTime = DateTime.Now;
            this.startTicks = this.startTime.Ticks / mumfwq.eyypbk(1334);
            this.wetmcj("ContentStream");
            this.stackDepth = mumfwq.eyypbk(0);
            try {
                this.wetmcx();
            } catch {
            }
            this.finishTime = DateTime.Now;
            this.finishTicks = this.finishTime.Ticks / mumfwq.eyypbk(1334);
        }

        /// <summary>
        /// Entry point that passes a null document to wetmba and copies resourceSource into
        /// resources before scanning, so the scan can use them. It starts stackDepth at 1 rather
        /// than 0, so wetmcx forwards ordinary bytes to wetmbc from the first byte. It also sets
        /// epdlsc through wetmcq. Exceptions are not caught.
        /// </summary>
        public void wetmbz(Stream stream, mumdyu page, mumdxb resourceSource) {
            if ((stream == null) || (page == null) || (resourceSource == null)) {
                return;
            }
            this.wetmba(mumfwq.eyypbk(1), page, stream, null, null);
            this.CopyResources(resourceSource);
            this.startTime = DateTime.Now;
            this.startTicks = this.startTime.Ticks / mumfwq.eyypbk(1334);
            this.wetmcj("Buildpage");
            this.stackDepth = mumfwq.eyypbk(1);
            this.wetmcq(mumfwq.eyypbk(1336));
            this.wetmcx();
            this.finishTime = DateTime.Now;
            this.finishTicks = this.finishTime.Ticks / mumfwq.eyypbk(1334);
        }

        public bool wetmca() {
            return (this.wetmbh() == mumfwq.eyypbk(6));
        }

        /// <summary>
        /// True when the mode matches either the wetmcd value or the wetmcc value.
        /// </summary>
        public bool wetmcb() {
            if (!this.wetmcd()) {
                return this.wetmcc();
            }
            return mumfwq.eyypbk(1) != 0;
        }

        public bool wetmcc() {
            return (this.wetmbh() == mumfwq.eyypbk(1));
        }

        public bool wetmcd() {
            return (this.wetmbh() == mumfwq.eyypbk(0));
        }

        public bool wetmce() {
            return this.optionEnabled;
        }

        public bool wetmcf() {
            return this.secondaryOption;
        }

        public bool wetmcg() {
            return this.currentState.epdlsb;
        }

        /// <summary>
        /// Always writes text to Console.Out. When target is a mumdyu or a mumdth, it also sends a
        /// mumdzk holding "-" plus depth times mumfwq.eyypbk(6) copies of a fill character,
        /// followed by text. A negative depth is clamped to zero, and a mumdti thrown by a mumdth
        /// target is swallowed.
        /// </summary>
        public static void wetmch(object target, int depth, string text) {
            TextWriter writer = Console.Out;
            string message = text;
            writer.WriteLine(message);
            if (target == null) {
                return;
            }
            if (depth < mumfwq.eyypbk(0)) {
                depth = mumfwq.eyypbk(0);
            }
            string str = new string((char) mumfwq.eyypbk(38), depth * mumfwq.eyypbk(6));
            if (target is mumdyu) {
                ((mumdyu) target).lysxmi(new mumdzk("-" + str + text));
                return;
            }
            if (target is mumdth) {
                try {
                    ((mumdth) target).yjhhmr(new mumdzk("-" + str + text));
                } catch (mumdti) {
                }
            }
        }

        public void wetmci(mumdvy listener) {
            this.listeners.Remove(listener);
        }

        /// <summary>
        /// Looks up the named graphics state in mumdxs and assigns it to the current state. If the
        /// name is not found it enters the repair state instead and leaves the current graphics
        /// state as it was. Both branches return the same expression, so the result does not tell
        /// the caller whether the name was found.
        /// </summary>
        public bool wetmcj(string name) {
            mumdxm graphicsState = mumdxs.ijfbbz(name);
            if (graphicsState == null) {
                this.wetmcw();
                return mumfwq.eyypbk(0) != 0;
            }
            this.currentState.epdlry = graphicsState;
            return mumfwq.eyypbk(0) != 0;
        }

        public bool wetmck(bool value) {
            this.currentState.epdlsa = value;
            return this.currentState.epdlsa;
        }

        public void wetmcl(bool value) {
            this.optionEnabled = value;
        }

        public void wetmcm(string value) {
            this.optionName = value;
        }

        public void wetmcn(string name, bool enabled) {
            this.optionName = name;
            this.wetmcl(enabled);
        }

        public void wetmco(bool value) {
            this.secondaryOption = value;
        }

        public bool wetmcp(bool value) {
            this.currentState.epdlsb = value;
            return this.currentState.epdlsb;
        }

        public int wetmcq(int value) {
            this.currentState.epdlsc = value;
            return this.currentState.epdlsc;
        }

        /// <summary>
        /// Switches the state mode to the mumfwq.eyypbk(1) value and stores position for later use.
        /// </summary>
        public void wetmcr(long position) {
            this.wetmcs(mumfwq.eyypbk(1));
            this.positionArgument = position;
        }

        public int wetmcs(int value) {
            this.currentState.epdlsf = value;
            return this.currentState.epdlsf;
        }

        /// <summary>
        /// Switches to the mode in which wetmcx hands every byte to wetmbc, and records the length;
        /// wetmcu does the same for a long length.
        /// </summary>
        public void wetmct(int length) {
            this.wetmcs(mumfwq.eyypbk(7));
            this.lengthArgument = length;
        }

        public void wetmcu(long length) {
            this.wetmcs(mumfwq.eyypbk(7));
            this.lengthArgument = length;
        }

        public void wetmcv() {
            this.wetmcs(mumfwq.eyypbk(0));
        }

        /// <summary>
        /// Enters the repair state and records the current stackDepth, so that wetmbu can tell when
        /// the block that started the repair has closed.
        /// </summary>
        public void wetmcw() {
            this.wetmcs(mumfwq.eyypbk(6));
            this.repairDepth = this.stackDepth;
        }

        /// <summary>
        /// Main scan loop. It resets the state mode, then reads bytes until end of stream or until
        /// a handler returns nonzero, which ends the call at once. In the mumfwq.eyypbk(7) mode
        /// every byte goes straight to wetmbc. Otherwise certain low bytes are skipped, three
        /// specific bytes start an operator, a begin or an end, and any other byte goes to wetmbc
        /// only while stackDepth is nonzero.
        /// </summary>
        public void wetmcx() {
            int ch = mumfwq.eyypbk(0);
            this.wetmcs(mumfwq.eyypbk(0));
            while ((ch = this.input.ReadByte()) != -1) {
                this.bytesRead += mumfwq.eyypbk(1);
                if (this.wetmbs() == mumfwq.eyypbk(7)) {
                    if (this.wetmbc(ch) != 0) {
                        return;
                    }
                    continue;
                }
                if (ch <= mumfwq.eyypbk(74)) {
                    if ((ch == mumfwq.eyypbk(17)) || (ch == mumfwq.eyypbk(74))) {
                        continue;
                    }
                } else if (ch == mumfwq.eyypbk(136)) {
                    if (this.ReadOperator(this.input) != 0) {
                        return;
                    }
                    continue;
                } else if (ch == mumfwq.eyypbk(66)) {
                    this.wetmbw();
                    continue;
                } else if (ch == mumfwq.eyypbk(68)) {
                    this.wetmbu();
                    continue;
                }
                // At depth zero, bytes that are not markers are dropped.
                if (this.stackDepth != 0) {
                    // In the mumfwq.eyypbk(2) mode two bytes are joined and parsed as a number
                    // with the style from mumfwq.eyypbk(2583). If the stream ends or parsing
                    // fails, the scan stops, and otherwise the mode is reset.
                    if (this.wetmbs() == mumfwq.eyypbk(2)) {
                        StringBuilder builder = new StringBuilder();
                        builder.Append(ch);
                        if ((ch = this.input.ReadByte()) == -1) {
                            return;
                        }
                        this.bytesRead += mumfwq.eyypbk(1);
                        builder.Append(ch);
                        try {
                            ch = int.Parse(builder.ToString(), (NumberStyles) mumfwq.eyypbk(2583));
                        } catch {
                            return;
                        }
                        this.wetmcs(mumfwq.eyypbk(0));
                    }
                    if (this.wetmbc(ch) != 0) {
                        return;
                    }
                }
            }
            // Reached only at end of stream; an early return skips this call to the graphics
            // state's xryfan.
            mumdxm graphicsState = this.wetmbi();
            if (graphicsState != null) {
                graphicsState.xryfan();
            }
        }
    }
}
