/*
 * Reads a byte stream one byte at a time and routes each byte to one of three kinds of handling:
 * control words, group opening and closing, or plain characters that go to the current destination
 * object. The parser's state lives in a jbyzgw; opening a group pushes that state onto stateStack
 * and continues with a copy. Each public entry point (lmptfn, lmptge, lmptgf, lmptgg) first runs
 * Initialize with its own mode, writer, target and source, and then runs the loop in lmpthe. Skip
 * states, set by count or by depth, decide whether bytes and control words reach the destination
 * or the dispatcher.
 */
namespace IronPdf.Extensions
{
    using System;
    using System.Collections;
    using System.Globalization;
    using System.IO;
    using System.Text;

    internal sealed partial class jbyzgv
    {
        /// <summary>
        /// Public constant table. Of these, only brkkrj is read in this class, as an argument to
        /// jbzaiw.upnwfu in lmpthe.
        /// </summary>
        public const int brkkqh = 0;
        public const int brkkqi = 1;
        public const int brkkqj = -6;
        public const int brkkqk = -5;
        public const int brkkql = -8;
        public const int brkkqm = -7;
        public const int brkkqn = -4;
        public const int brkkqo = 0;
        public const int brkkqp = -2;
        public const int brkkqq = -1;
        public const int brkkqr = -3;
        public const int brkkqs = -2147483648;
        public const int brkkqt = -2147483647;
        public const int brkkqu = 536870931;
        public const int brkkqv = 1;
        public const int brkkqw = 6;
        public const int brkkqx = 2;
        public const int brkkqy = 0x20000000;
        public const int brkkqz = 5;
        public const int brkkra = 3;
        public const int brkkrb = 4;
        public const int brkkrc = 12;
        public const int brkkrd = 0;
        public const int brkkre = 0x20000001;
        public const int brkkrf = 0x15;
        public const int brkkrg = 8;
        public const int brkkrh = 9;
        public const int brkkri = 15;
        public const int brkkrj = 0x10;
        public const int brkkrk = 0x13;
        public const int brkkrl = 0x12;
        public const int brkkrm = 0x16;
        public const int brkkrn = 14;
        public const int brkkro = 536870930;
        public const int brkkrp = 536870929;
        public const int brkkrq = 20;
        public const int brkkrr = 10;
        public const int brkkrs = 11;
        public const int brkkrt = 536870928;
        public const int brkkru = 7;
        public const int brkkrv = -1879048193;
        public const int brkkrw = 0x20000002;
        public const int brkkrx = 0x40000001;
        public const int brkkry = 3;
        public const int brkkrz = 4;
        public const int brkksa = 5;
        public const int brkksb = 0;
        public const int brkksc = 1;
        public const int brkksd = 2;
        public const int brkkse = -2147483648;
        public const int brkksf = -16777216;
        public const int brkksg = 2;
        public const int brkksh = 1;
        public const int brkksi = 0;
        public const int brkksj = 3;
        public const int brkksk = -1;
        /// <summary>
        /// When set, lmptgc and lmptgd write diagnostic lines through lmptgo, to the console and to
        /// the writer.
        /// </summary>
        private static readonly bool Trace;
        /// <summary>
        /// Countdowns for the two counted skip states. HandleChar decrements them, and they are set
        /// by lmptha/lmpthb (bytes) and lmptgy (chars).
        /// </summary>
        private long skipByteCount;
        private long skipCharCount;
        /// <summary>
        /// Statistics only. They are incremented as bytes, characters, control words and groups are
        /// seen, and nothing in this class reads them back.
        /// </summary>
        private long bytesRead;
        private long charsProcessed;
        private long spareCounter;
        private long controlWordCount;
        private long handledControlWordCount;
        private long failedControlWordCount;
        private long skippedControlWordCount;
        /// <summary>
        /// Current parser state: destination, skip state, flags and a value. lmptgd pushes it onto
        /// stateStack and replaces it with a copy, so changes made inside a group are made on that
        /// copy.
        /// </summary>
        private jbyzgw state;
        private jbyzhk registry;
        private int groupsOpened;
        private jbyzcz target;
        private jbyzdl source;
        private DateTime endTime;
        private long endMicroseconds;
        /// <summary>
        /// Group nesting level. lmptgd raises it. In lmpthe, ordinary bytes reach HandleChar only
        /// while it is non-zero, which is why lmptgg starts it at 1.
        /// </summary>
        private int depth;
        private long skippedGroupCount;
        private jbyzgu tables;
        private jbyzhp lastControlWord;
        private bool settingFlag;
        private string settingName;
        private bool secondaryFlag;
        private long totalGroupCount;
        private jbyzgs input;
        private jbyzim writer;
        private jbyzhs dispatcher;
        /// <summary>
        /// The depth at which lmpthd entered its skip state.
        /// </summary>
        private int skipDepth;
        private Stack stateStack;
        private System.DateTime startTime;
        private long startMicroseconds;
        /// <summary>
        /// Set by Initialize from the value each entry point passes. lmptgh, lmptgj and lmptgk
        /// compare it against fixed values.
        /// </summary>
        private int mode;
        /// <summary>
        /// Initialize reads these listeners, so they must be added with lmptfm before a parse call.
        /// Only jbyzho instances are handed to the dispatcher.
        /// </summary>
        private readonly ArrayList listeners = new ArrayList();

        /// <summary>
        /// Stores only the target. State, tables, input and dispatcher stay null until an entry
        /// point runs Initialize, so accessors such as lmptfp or lmptft fail or return defaults
        /// before that.
        /// </summary>
        public jbyzgv(jbyzcz target)
        {
            this.target = target;
        }

        /// <summary>
        /// Copies the four maps of a jbyzgt into the freshly built tables. It must run after
        /// Initialize, which replaces tables with a new instance. A key that is not a string, or a
        /// value that is not of the cast type, throws InvalidCastException.
        /// </summary>
        private void CopyTables(jbyzgt source)
        {
            foreach (string key in source.nujasy().Keys)
            {
                this.tables.rggffo(key, (string) source.nujasy()[key]);
            }
            foreach (string key2 in source.nujasx().Keys)
            {
                this.tables.rggffo(key2, (jbyzcu) source.nujasx()[key2]);
            }
            foreach (string key3 in source.nujasz().Keys)
            {
                this.tables.ydx(key3, (string) source.nujasz()[key3]);
            }
            foreach (string key4 in source.nujata().Keys)
            {
                this.tables.rggffo(key4, (jbyzdz) source.nujata()[key4]);
            }
        }

        /// <summary>
        /// The order of steps matters. state must exist before lmptgx writes into it. tables needs
        /// writer and target to be assigned first. The dispatcher is built over the already wrapped
        /// input. Listeners are attached last, to the new dispatcher.
        /// </summary>
        private void Initialize(int mode, jbyzim writer, Stream stream, jbyzcz target, jbyzdl source)
        {
            this.lmptfl();
            this.input = this.ToInputStream(stream);
            this.mode = mode;
            this.writer = writer;
            this.target = target;
            this.source = source;
            this.state = new jbyzgw();
            this.stateStack = new Stack();
            this.lmptgx(jbzaiw.upnwfu(1316));
            this.tables = new jbyzgu(this.writer, this.target);
            this.registry = jbyzhk.hskptr(this);
            jbyzhk.yef(this);
            this.dispatcher = new jbyzhs(this, this.input);
            foreach (object listener in this.listeners)
            {
                if (listener is jbyzho)
                {
                    this.dispatcher.gdqyyh((jbyzho) listener);
                }
            }
        }

        /// <summary>
        /// Reuses a stream that is already a jbyzgs; otherwise wraps it. Either way,
        /// ReadControlWord can call qdjocl on it to push a byte back.
        /// </summary>
        private jbyzgs ToInputStream(Stream stream)
        {
            return ((stream is jbyzgs) ? ((jbyzgs) stream) : new jbyzgs(stream));
        }

        /// <summary>
        /// In either counted skip state, it decrements the matching countdown and calls lmpthc once
        /// the count reaches zero or below. The byte is still forwarded to lmptga. With
        /// skipByteCount = 2, the first byte leaves 1; the second leaves 0, resets the state, and
        /// both bytes go on to lmptga. The second check reads the state after the first may have
        /// reset it.
        /// </summary>
        private int HandleChar(int ch)
        {
            long remaining = 0L;
            if (this.lmptfz() == jbzaiw.upnwfu(6))
            {
                remaining = this.skipByteCount - jbzaiw.upnwfu(1);
                this.skipByteCount = remaining;
                if (remaining <= jbzaiw.upnwfu(0))
                {
                    this.lmpthc();
                }
            }
            if (this.lmptfz() == jbzaiw.upnwfu(1))
            {
                remaining = this.skipCharCount - jbzaiw.upnwfu(1);
                this.skipCharCount = remaining;
                if (remaining <= jbzaiw.upnwfu(0))
                {
                    this.lmpthc();
                }
            }
            return this.lmptga(ch);
        }

        /// <summary>
        /// Called after the introducing byte has been consumed. At end of stream it returns
        /// jbzaiw.upnwfu(1317) without dispatching. The result of lmptgc becomes this method's
        /// return value, which lmpthe tests for non-zero.
        /// </summary>
        private int ReadControlWord(jbyzgs stream)
        {
            int ch = stream.ReadByte();
            if (ch == -1)
            {
                return jbzaiw.upnwfu(1317);
            }
            this.bytesRead += jbzaiw.upnwfu(1);
            StringBuilder name = new StringBuilder();
            StringBuilder parameter = new StringBuilder();
            jbyzhp controlWord = new jbyzhp();
            // A first byte that is neither a letter nor a digit makes a one-character name with no
            // parameter and no further reads.
            if (!char.IsLetterOrDigit((char) ch))
            {
                name.Append((char) ch);
                controlWord.hspill = name.ToString();
                int symbolResult = this.lmptgc(controlWord);
                this.lastControlWord = controlWord;
                return symbolResult;
            }
            // The first byte may be a digit, but the loop continues only while bytes are letters.
            // char.IsLetter is Unicode-aware, so bytes such as 0xE9 cast to char also count as
            // letters. Each read, including a -1 at end of stream, adds to bytesRead.
            do
            {
                name.Append((char) ch);
                ch = stream.ReadByte();
                this.bytesRead += jbzaiw.upnwfu(1);
            }
            while (char.IsLetter((char) ch));
            controlWord.hspill = name.ToString();
            // One optional byte equal to jbzaiw.upnwfu(52) sets hspilo and is consumed before any
            // digits are read.
            if (((ushort) ch) == jbzaiw.upnwfu(52))
            {
                controlWord.hspilo = jbzaiw.upnwfu(1) != 0;
                if ((ch = stream.ReadByte()) == -1)
                {
                    return jbzaiw.upnwfu(1317);
                }
                this.bytesRead += jbzaiw.upnwfu(1);
            }
            // Collects a run of digits into hspilr and sets hspiln. For bytes "ab12" followed by
            // another byte, hspill is "ab" and hspilr is "12".
            if (char.IsDigit((char) ch))
            {
                controlWord.hspiln = jbzaiw.upnwfu(1) != 0;
                do
                {
                    parameter.Append((char) ch);
                    ch = stream.ReadByte();
                    this.bytesRead += jbzaiw.upnwfu(1);
                }
                while (char.IsDigit((char) ch));
                controlWord.hspilr = parameter.ToString();
            }
            // The byte that ended the word is pushed back so the main loop sees it next, unless it
            // equals jbzaiw.upnwfu(38), in which case it is consumed as a delimiter.
            if (((ushort) ch) != jbzaiw.upnwfu(38))
            {
                stream.qdjocl(ch);
            }
            // lastControlWord is assigned only after dispatch, so while lmptgc runs it still holds
            // the previous word.
            int result = this.lmptgc(controlWord);
            this.lastControlWord = controlWord;
            return result;
        }

        public void lmptfm(jbyzfq listener)
        {
            this.listeners.Add(listener);
        }

        /// <summary>
        /// Returns without doing anything if either argument is null. It runs without a writer or
        /// source, and it has no exception handling, so an exception escapes before endTime is
        /// recorded.
        /// </summary>
        public void lmptfn(Stream stream, jbyzcz target)
        {
            if (stream == null || target == null)
            {
                return;
            }
            this.Initialize(jbzaiw.upnwfu(5), null, stream, target, null);
            this.lmptgq(jbzaiz.upnwfu("", 62820));
            this.startTime = DateTime.Now;
            // Start and end stamps are DateTime ticks divided by jbzaiw.upnwfu(547).
            this.startMicroseconds = this.startTime.Ticks / jbzaiw.upnwfu(547);
            this.depth = jbzaiw.upnwfu(0);
            this.lmpthe();
            this.endTime = DateTime.Now;
            this.endMicroseconds = this.endTime.Ticks / jbzaiw.upnwfu(547);
        }

        public int lmptfo()
        {
            return this.mode;
        }

        public jbyzhe lmptfp()
        {
            return this.state.rcrdqg;
        }

        public jbyzhe lmptfq(string name)
        {
            return jbyzhk.hskptr(name);
        }

        public jbyzcz lmptfr()
        {
            return this.target;
        }

        public bool lmptfs()
        {
            return this.state.rcrdqi;
        }

        public jbyzgu lmptft()
        {
            return this.tables;
        }

        public int lmptfu()
        {
            return this.depth;
        }

        public string lmptfv()
        {
            return this.settingName;
        }

        public int lmptfw()
        {
            return this.state.rcrdqk;
        }

        public jbyzim lmptfx()
        {
            return this.writer;
        }

        public jbyzgw lmptfy()
        {
            return this.state;
        }

        public int lmptfz()
        {
            return this.state.rcrdqn;
        }

        /// <summary>
        /// Counts every character, including ones that are discarded. While the skip state set by
        /// lmpthd is active, the character is dropped. Otherwise it is passed to the current
        /// destination's yxvvfx if there is one. It always returns jbzaiw.upnwfu(0).
        /// </summary>
        public int lmptga(int ch)
        {
            this.charsProcessed += jbzaiw.upnwfu(1);
            if (this.lmptfz() == jbzaiw.upnwfu(5))
            {
                return jbzaiw.upnwfu(0);
            }
            jbyzhe destination = this.lmptfp();
            if (destination != null)
            {
                destination.yxvvfx(ch);
            }
            return jbzaiw.upnwfu(0);
        }

        /// <summary>
        /// While the lmpthd skip state is active, control words are counted as skipped and never
        /// reach the dispatcher. Otherwise the dispatcher handles the word at the current depth. A
        /// non-zero dispatcher result is counted as a failure and replaced by jbzaiw.upnwfu(0)
        /// before returning.
        /// </summary>
        public int lmptgc(jbyzhp controlWord)
        {
            int result = jbzaiw.upnwfu(0);
            this.controlWordCount += jbzaiw.upnwfu(1);
            if (Trace)
            {
                lmptgo(this.writer, this.depth, "(ERROR  ) lmptvcs( \"" + controlWord.hspill);
            }
            if (this.lmptfz() == jbzaiw.upnwfu(5))
            {
                this.skippedControlWordCount += jbzaiw.upnwfu(1);
                if (Trace)
                {
                    lmptgo(this.writer, this.depth, jbzaiz.upnwfu("", 62737));
                }
                return result;
            }
            result = this.dispatcher.gdqyyi(controlWord, this.depth);
            if (result == 0)
            {
                this.handledControlWordCount += jbzaiw.upnwfu(1);
                return result;
            }
            this.failedControlWordCount += jbzaiw.upnwfu(1);
            return jbzaiw.upnwfu(0);
        }

        /// <summary>
        /// Counts the group and deepens nesting even when skipping. The current destination's
        /// yxvvgb is called before the state is pushed. Then a copied state with rcrdqj set is
        /// installed, and the destination read from that copy gets yxvvga. The enabled value is
        /// used only for tracing.
        /// </summary>
        public int lmptgd()
        {
            int result = jbzaiw.upnwfu(0);
            this.totalGroupCount += jbzaiw.upnwfu(1);
            this.depth += jbzaiw.upnwfu(1);
            this.groupsOpened += jbzaiw.upnwfu(1);
            if (this.lmptfz() == jbzaiw.upnwfu(5))
            {
                this.skippedGroupCount += jbzaiw.upnwfu(1);
            }
            jbyzhe destination = this.lmptfp();
            bool enabled = jbzaiw.upnwfu(0) != 0;
            if (destination != null)
            {
                if (Trace)
                {
                    lmptgo(this.writer, this.depth, "   ---DEBUG---");
                    lmptgo(this.writer, this.depth, string.Format("   LexicalMacro -> {0}", destination));
                }
                enabled = destination.yxvvgb();
                if (Trace)
                {
                    lmptgo(this.writer, this.depth, "   --- END DEBUG---");
                }
            }
            this.stateStack.Push(this.state);
            this.state = new jbyzgw(this.state);
            this.state.rcrdqj = jbzaiw.upnwfu(1) != 0;
            destination = this.lmptfp();
            if (Trace)
            {
                lmptgo(this.writer, this.depth, "Entering component, stacked state");
                if (this.lastControlWord != null)
                {
                    lmptgo(this.writer, this.depth, "Component Name: " + this.lastControlWord.hspill);
                }
                lmptgo(this.writer, this.depth, string.Format("   Line = {0}", this.depth));
                lmptgo(this.writer, this.depth, string.Format("   cls=[{0}]", destination));
            }
            if (destination != null)
            {
                enabled = destination.yxvvga();
            }
            if (Trace)
            {
                lmptgo(this.writer, this.depth, string.Format("Component output enabled: {0}", enabled));
            }
            return result;
        }

        /// <summary>
        /// Like lmptfn, but with a writer and an exception-swallowing parse, so endTime is always
        /// recorded. It starts with the destination registered under "Off".
        /// </summary>
        public void lmptge(Stream stream, jbyzim writer)
        {
            if (stream == null || writer == null)
            {
                return;
            }
            this.Initialize(jbzaiw.upnwfu(0), writer, stream, this.target, null);
            this.lmptgq("Off");
            this.startTime = DateTime.Now;
            this.startMicroseconds = this.startTime.Ticks / jbzaiw.upnwfu(547);
            this.depth = jbzaiw.upnwfu(0);
            try
            {
                this.lmpthe();
            }
            catch
            {
            }
            this.endTime = DateTime.Now;
            this.endMicroseconds = this.endTime.Ticks / jbzaiw.upnwfu(547);
        }

        /// <summary>
        /// Also requires a source, which Initialize stores. As with lmptge, exceptions from parsing
        /// are swallowed.
        /// </summary>
        public void lmptgf(jbyzdl source, Stream stream, jbyzim writer)
        {
            if (stream == null || writer == null || source == null)
            {
                return;
            }
            this.Initialize(jbzaiw.upnwfu(6), writer, stream, this.target, source);
            this.lmptgq(jbzaiz.upnwfu("", 61373));
            this.startTime = DateTime.Now;
            this.startMicroseconds = this.startTime.Ticks / jbzaiw.upnwfu(547);
            this.depth = jbzaiw.upnwfu(0);
            try
            {
                this.lmpthe();
            }
            catch
            {
            }
            this.endTime = DateTime.Now;
            this.endMicroseconds = this.endTime.Ticks / jbzaiw.upnwfu(547);
        }

        /// <summary>
        /// Initializes with a null target, copies the given tables, and selects the "&lt;BUILD&gt;"
        /// destination. Depth starts at 1 so that top-level bytes are delivered rather than
        /// dropped. Exceptions are not caught here.
        /// </summary>
        public void lmptgg(Stream stream, jbyzim writer, jbyzgt tables)
        {
            if (stream == null || writer == null || tables == null)
            {
                return;
            }
            this.Initialize(jbzaiw.upnwfu(1), writer, stream, null, null);
            this.CopyTables(tables);
            this.lmptgq("<BUILD>");
            this.depth = jbzaiw.upnwfu(1);
            this.lmptgx(jbzaiw.upnwfu(1318));
            this.startTime = DateTime.Now;
            this.startMicroseconds = this.startTime.Ticks / jbzaiw.upnwfu(547);
            this.lmpthe();
            this.endTime = DateTime.Now;
            this.endMicroseconds = this.endTime.Ticks / jbzaiw.upnwfu(547);
        }

        public bool lmptgh()
        {
            return (this.lmptfo() == jbzaiw.upnwfu(5));
        }

        /// <summary>
        /// True if mode matches lmptgk's value, otherwise whatever lmptgj returns.
        /// </summary>
        public bool lmptgi()
        {
            if (this.lmptgk())
            {
                return jbzaiw.upnwfu(1) != 0;
            }
            return this.lmptgj();
        }

        public bool lmptgj()
        {
            return (this.lmptfo() == jbzaiw.upnwfu(1));
        }

        public bool lmptgk()
        {
            return (this.lmptfo() == jbzaiw.upnwfu(0));
        }

        public bool lmptgl()
        {
            return this.settingFlag;
        }

        public bool lmptgm()
        {
            return this.secondaryFlag;
        }

        public bool lmptgn()
        {
            return this.state.rcrdqj;
        }

        /// <summary>
        /// Always writes the message to Console.Out, even when target is null. Negative levels are
        /// clamped to zero. The indent is the character jbzaiw.upnwfu(38) repeated level ×
        /// jbzaiw.upnwfu(5) times. jbyzim targets get the line through kttgsg. jbyzcz targets get
        /// it through rfrhjv, with jbyzda exceptions ignored. Other types get the console output
        /// only.
        /// </summary>
        public static void lmptgo(object target, int level, string message)
        {
            System.IO.TextWriter output = Console.Out;
            output.WriteLine(message);
            if (target == null)
            {
                return;
            }
            if (level < jbzaiw.upnwfu(0))
            {
                level = jbzaiw.upnwfu(0);
            }
            string indent = new string((char) jbzaiw.upnwfu(38), level * jbzaiw.upnwfu(5));
            if (target is jbyzim)
            {
                ((jbyzim) target).kttgsg(new jbyzjc(string.Concat(jbzaiz.upnwfu("", 60420), indent, message)));
                return;
            }
            if (target is jbyzcz)
            {
                try
                {
                    ((jbyzcz) target).rfrhjv(new jbyzjc(string.Concat(jbzaiz.upnwfu("", 60420), indent, message)));
                }
                catch (jbyzda)
                {
                }
            }
        }

        public void lmptgp(jbyzfq listener)
        {
            this.listeners.Remove(listener);
        }

        /// <summary>
        /// Looks the name up through the static jbyzhk.hskptr. An unknown name does not change the
        /// destination; instead it enters the lmpthd skip state at the current depth.
        /// </summary>
        public bool lmptgq(string name)
        {
            jbyzhe destination = jbyzhk.hskptr(name);
            if (destination != null)
            {
                this.state.rcrdqg = destination;
                return jbzaiw.upnwfu(0) != 0;
            }
            this.lmpthd();
            return jbzaiw.upnwfu(0) != 0;
        }

        public bool lmptgr(bool value)
        {
            this.state.rcrdqi = value;
            return this.state.rcrdqi;
        }

        public void lmptgs(bool value)
        {
            this.settingFlag = value;
        }

        public void lmptgt(string value)
        {
            this.settingName = value;
        }

        public void lmptgu(string name, bool value)
        {
            this.settingName = name;
            this.lmptgs(value);
        }

        public void lmptgv(bool value)
        {
            this.secondaryFlag = value;
        }

        public bool lmptgw(bool value)
        {
            this.state.rcrdqj = value;
            return this.state.rcrdqj;
        }

        public int lmptgx(int value)
        {
            this.state.rcrdqk = value;
            return this.state.rcrdqk;
        }

        /// <summary>
        /// Enters the counted-character skip state and then sets the countdown that HandleChar
        /// decrements.
        /// </summary>
        public void lmptgy(long count)
        {
            this.lmptgz(jbzaiw.upnwfu(1));
            this.skipCharCount = count;
        }

        public int lmptgz(int value)
        {
            this.state.rcrdqn = value;
            return this.state.rcrdqn;
        }

        /// <summary>
        /// lmptha and lmpthb differ only in the count's type. Both enter the counted-byte state, in
        /// which lmpthe forwards raw bytes without looking for control words or groups.
        /// </summary>
        public void lmptha(int count)
        {
            this.lmptgz(jbzaiw.upnwfu(6));
            this.skipByteCount = count;
        }

        public void lmpthb(long count)
        {
            this.lmptgz(jbzaiw.upnwfu(6));
            this.skipByteCount = count;
        }

        public void lmpthc()
        {
            this.lmptgz(jbzaiw.upnwfu(0));
        }

        /// <summary>
        /// Records the current depth as skipDepth when entering the skip state that lmptga and
        /// lmptgc check.
        /// </summary>
        public void lmpthd()
        {
            this.lmptgz(jbzaiw.upnwfu(5));
            this.skipDepth = this.depth;
        }

        /// <summary>
        /// The main loop. It starts by resetting the skip state, and it ends early when
        /// ReadControlWord, HandleChar, a read or a parse signals a stop. yxvvfw on the final
        /// destination is called only when the stream ends normally, not after an early return.
        /// </summary>
        public void lmpthe()
        {
            int ch;
            this.lmptgz(jbzaiw.upnwfu(0));
            while ((ch = this.input.ReadByte()) != -1)
            {
                this.bytesRead += jbzaiw.upnwfu(1);
                // In the counted-byte state, every byte goes straight to HandleChar, including
                // bytes that would otherwise start a control word or a group.
                if (this.lmptfz() == jbzaiw.upnwfu(6))
                {
                    if (this.HandleChar(ch) != 0)
                    {
                        return;
                    }
                    continue;
                }
                // Bytes at or below jbzaiw.upnwfu(78) are never tested against the control-word or
                // group bytes. Of these, the two listed values are discarded and the rest fall
                // through as ordinary bytes.
                if (ch <= jbzaiw.upnwfu(78))
                {
                    if (ch == jbzaiw.upnwfu(brkkrj) || ch == jbzaiw.upnwfu(78))
                    {
                        continue;
                    }
                }
                else if (ch == jbzaiw.upnwfu(139))
                {
                    if (this.ReadControlWord(this.input) != 0)
                    {
                        return;
                    }
                    continue;
                }
                else if (ch == jbzaiw.upnwfu(70))
                {
                    this.lmptgd();
                    continue;
                }
                else if (ch == jbzaiw.upnwfu(72))
                {
                    this.lmptgb();
                    continue;
                }
                // Ordinary bytes outside any group (depth 0) are dropped.
                if (this.depth != 0)
                {
                    // In this state, the byte and the next one form a two-character string that
                    // int.Parse reads with style jbzaiw.upnwfu(568). Its result becomes the
                    // character to deliver, and the state is reset. End of stream or a parse
                    // failure ends the loop without calling yxvvfw.
                    if (this.lmptfz() == jbzaiw.upnwfu(2))
                    {
                        StringBuilder hex = new StringBuilder();
                        hex.Append((char) ch);
                        if ((ch = this.input.ReadByte()) == -1)
                        {
                            return;
                        }
                        this.bytesRead += jbzaiw.upnwfu(1);
                        hex.Append((char) ch);
                        try
                        {
                            ch = int.Parse(hex.ToString(), (NumberStyles) jbzaiw.upnwfu(568));
                        }
                        catch
                        {
                            return;
                        }
                        this.lmptgz(jbzaiw.upnwfu(0));
                    }
                    if (this.HandleChar(ch) != 0)
                    {
                        return;
                    }
                }
            }
            // Gives the destination active at end of stream a final yxvvfw call.
            jbyzhe destination = this.lmptfp();
            if (destination != null)
            {
                destination.yxvvfw();
            }
        }
    }
}
