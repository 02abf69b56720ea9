/*
 * Parses a byte stream into groups, control words and text, passing text to a current destination
 * object kept in a per-group state. A run starts at one of the public vlfamw entry points. Each
 * entry point calls Initialize to wrap the stream, reset the state and build a dispatcher from the
 * registered listeners, picks the first destination by key with avfq, and then loops in avfx. avfx
 * routes each byte: a group start pushes the state and builds a new one, a group end pops it, a
 * control-word lead goes to ReadControlWord and the dispatcher, and other bytes inside a group
 * reach the destination through ProcessChar. A mode value inside the state switches between normal
 * reading, a skip mode, counted modes and a two-byte numeric mode.
 */
using System;
using System.IO;
using System.Collections;
using System.Text;
using System.Globalization;
using System.Runtime.InteropServices;

namespace IronPdf.Extensions
{
    internal partial class lmbtfa
    {
        /// <summary>
        /// Countdown for the mode set by avfh or vlfamx(long); ProcessChar lowers it per byte and
        /// calls avft once it is at or below lmbyhb.ykscjw(0).
        /// </summary>
        long skipCount;
        /// <summary>
        /// Countdown for the mode set by vlfamw(long), lowered in ProcessChar the same way as
        /// skipCount.
        /// </summary>
        long ignoreCount;
        long bytesRead;
        long charCount;
        long groupEndCount;
        long controlWordCount;
        long handledControlWordCount;
        long unhandledControlWordCount;
        long skippedControlWordCount;
        /// <summary>
        /// Per-group parse state holding the destination (ybdjet), the mode (ybdjfa) and flags.
        /// Each group start replaces it with a new lmbtfb built from it and pushes the old object,
        /// so changes made inside a group are gone when that group closes.
        /// </summary>
        lmbtfb state;
        lmbtfp registration;
        int groupDepth;
        lmbtbe target;
        lmbtbq source;
        DateTime endTime;
        long endMilliseconds;
        /// <summary>
        /// Nesting level: raised at each group start and lowered at each end. avfx delivers text
        /// bytes only while it is nonzero, and skip mode ends when it falls below stopLevel.
        /// </summary>
        int level;
        long skippedGroupCount;
        lmbtez tables;
        /// <summary>
        /// Read only by the trace output in vlfana and vlfanb.
        /// </summary>
        lmbtfu lastControlWord;
        /// <summary>
        /// Registered through vlfamw(lmbtdv). Initialize passes only the lmbtft entries to the
        /// dispatcher it builds, so listeners must be added before a run starts.
        /// </summary>
        readonly ArrayList listeners = new ArrayList();
        bool statusFlag;
        string statusText;
        bool optionFlag;
        long groupStartCount;
        lmbtex reader;
        lmbtgr log;
        lmbtfx dispatcher;
        /// <summary>
        /// Level recorded by avfv when skip mode starts; vlfana leaves skip mode once level drops
        /// below it.
        /// </summary>
        int stopLevel;
        /// <summary>
        /// Holds the outer groups' states; one is pushed per group start and popped per group end.
        /// </summary>
        Stack stateStack;
        DateTime startTime;
        long startMilliseconds;
        /// <summary>
        /// Run mode chosen by the entry point; it is separate from the per-group mode in state and
        /// is tested by avfs, avfw, avfy and avfu.
        /// </summary>
        int mode;
        /// <summary>
        /// Of these public constants, only cvtycg is referenced in this file, as an index passed to
        /// lmbyhb.ykscjw.
        /// </summary>
        public const int cvtybc = 0;
        public const int cvtybd = 1;
        public const int cvtybe = -6;
        public const int cvtybf = -5;
        public const int cvtybg = -8;
        public const int cvtybh = -7;
        public const int cvtybi = -4;
        public const int cvtybj = 0;
        public const int cvtybk = -2;
        public const int cvtybl = -1;
        public const int cvtybm = -3;
        public const int cvtybn = -2147483648;
        public const int cvtybo = -2147483647;
        public const int cvtybp = 536870931;
        public const int cvtybq = 1;
        public const int cvtybr = 6;
        public const int cvtybs = 2;
        public const int cvtybt = 536870912;
        public const int cvtybu = 5;
        public const int cvtybv = 3;
        public const int cvtybw = 4;
        public const int cvtybx = 12;
        public const int cvtyby = 0;
        public const int cvtybz = 536870913;
        public const int cvtyca = 21;
        public const int cvtycb = 8;
        public const int cvtycc = 9;
        public const int cvtycd = 15;
        public const int cvtyce = 16;
        public const int cvtycf = 19;
        public const int cvtycg = 18;
        public const int cvtych = 22;
        public const int cvtyci = 14;
        public const int cvtycj = 536870930;
        public const int cvtyck = 536870929;
        public const int cvtycl = 20;
        public const int cvtycm = 10;
        public const int cvtycn = 11;
        public const int cvtyco = 536870928;
        public const int cvtycp = 7;
        public const int cvtycq = -1879048193;
        public const int cvtycr = 536870914;
        public const int cvtycs = 1073741825;
        public const int cvtyct = 3;
        public const int cvtycu = 4;
        public const int cvtycv = 5;
        public const int cvtycw = 0;
        public const int cvtycx = 1;
        public const int cvtycy = 2;
        public const int cvtycz = -2147483648;
        public const int cvtyda = -16777216;
        public const int cvtydb = 2;
        public const int cvtydc = 1;
        public const int cvtydd = 0;
        public const int cvtyde = 3;
        public const int cvtydf = -1;
        /// <summary>
        /// Gates the trace lines that vlfana, vlfamw(lmbtfu) and vlfanb write through the static
        /// vlfamw logger.
        /// </summary>
        static readonly bool traceEnabled;
        /// <summary>
        /// Stores only the destination. Initialize sets the other fields per run, and the entry
        /// points that pass target into Initialize reuse this value.
        /// </summary>
        public lmbtfa(lmbtbe destination)
        {
            target = destination;
        }
        /// <summary>
        /// Copies four keyed collections from settings into tables: the first, second and fourth go
        /// through the juuter overload matching the value type, the third through avfg. It must run
        /// after Initialize, which creates tables.
        /// </summary>
        void ApplyTables(lmbtey settings)
        {
            foreach (var key in settings.gevjod().Keys)
            {
                string name = (string)key;
                tables.juuter(name, (string)settings.gevjod()[name]);
            }
            foreach (var key in settings.gevjoc().Keys)
            {
                string name = (string)key;
                tables.juuter(name, (lmbtaz)settings.gevjoc()[name]);
            }
            foreach (var key in settings.gevjoe().Keys)
            {
                string name = (string)key;
                tables.avfg(name, (string)settings.gevjoe()[name]);
            }
            foreach (var key in settings.gevjof().Keys)
            {
                string name = (string)key;
                tables.juuter(name, (lmbtce)settings.gevjof()[name]);
            }
        }
        /// <summary>
        /// The order of steps matters: reader is set before the dispatcher that reads from it,
        /// tables is built after log and target, and the dispatcher comes last so it gets the
        /// listeners registered at that moment. A new state and an empty stack keep any group state
        /// from an earlier run out of this one.
        /// </summary>
        void Initialize(int readMode, lmbtgr output, Stream input, lmbtbe destination, lmbtbq origin)
        {
            vlfamw();
            reader = WrapStream(input);
            mode = readMode;
            log = output;
            target = destination;
            source = origin;
            state = new lmbtfb();
            stateStack = new Stack();
            vlfamy(lmbyhb.ykscjw(1244));
            tables = new lmbtez(log, target);
            registration = lmbtfp.ugrifh(this);
            lmbtfp.avgj(this);
            dispatcher = new lmbtfx(this, reader);
            foreach (object listener in listeners)
            {
                if (listener is lmbtft)
                    dispatcher.ennabe((lmbtft)listener);
            }
        }
        /// <summary>
        /// Reuses a stream that is already an lmbtex instead of wrapping it again; ReadControlWord
        /// needs its tqdghg to push a byte back.
        /// </summary>
        lmbtex WrapStream(Stream input)
        {
            if (input is lmbtex)
                return (lmbtex)input;
            else
                return new lmbtex(input);
        }
        /// <summary>
        /// Applies the countdowns of the two counted modes and then hands the byte to vlfamx. The
        /// count is checked before delivery, so the byte that ends a count is still passed on.
        /// </summary>
        int ProcessChar(int c)
        {
            if (vlfamz() == lmbyhb.ykscjw(cvtycg))
            {
                skipCount -= lmbyhb.ykscjw(1);
                if (skipCount <= lmbyhb.ykscjw(0)) avft();
            }
            if (vlfamz() == lmbyhb.ykscjw(1))
            {
                ignoreCount -= lmbyhb.ykscjw(1);
                if (ignoreCount <= lmbyhb.ykscjw(0)) avft();
            }
            return vlfamx(c);
        }
        /// <summary>
        /// Reads one control word after its lead byte. A single byte that is not a letter or digit
        /// forms a one-character name. Otherwise the first byte and the letters after it form the
        /// name, an optional marker byte sets omsoaq, and a run of digits becomes the parameter in
        /// omsoat with omsoap set.
        /// </summary>
        int ReadControlWord(lmbtex input)
        {
            StringBuilder name;
            StringBuilder parameter;
            lmbtfu word;
            int c = input.ReadByte();
            // End of stream right after the lead byte returns the lmbyhb.ykscjw(1245) code; avfx
            // stops reading if the returned code is nonzero.
            if (c == -1) return lmbyhb.ykscjw(1245);
            bytesRead += lmbyhb.ykscjw(1);
            name = new StringBuilder();
            parameter = new StringBuilder();
            word = new lmbtfu();
            // Symbol word: dispatched at once, with no parameter and no byte pushed back.
            if (!char.IsLetterOrDigit((char)c))
            {
                name.Append((char)c);
                word.omsoan = name.ToString();
                int symbolResult = this.vlfamw(word);
                lastControlWord = word;
                return symbolResult;
            }
            // The first byte is taken even if it is a digit; later bytes must be letters. A
            // ReadByte of -1 also ends this loop, because it is not a letter, but it still adds to
            // bytesRead.
            do
            {
                name.Append((char)c);
                c = input.ReadByte();
                bytesRead += lmbyhb.ykscjw(1);
            }
            while (char.IsLetter((char)c));
            word.omsoan = name.ToString();
            if ((ushort)c == lmbyhb.ykscjw(50))
            {
                word.omsoaq = lmbyhb.ykscjw(1) != 0;
                // End of stream after the marker returns before the word is dispatched.
                if ((c = input.ReadByte()) == -1) return lmbyhb.ykscjw(1245);
                bytesRead += lmbyhb.ykscjw(1);
            }
            if (char.IsDigit((char)c))
            {
                word.omsoap = lmbyhb.ykscjw(1) != 0;
                do
                {
                    parameter.Append((char)c);
                    c = input.ReadByte();
                    bytesRead += lmbyhb.ykscjw(1);
                }
                while (char.IsDigit((char)c));
                word.omsoat = parameter.ToString();
            }
            // The byte that ends the word is pushed back so avfx reads it again as ordinary input,
            // unless it equals the lmbyhb.ykscjw(36) value, which is used up as a delimiter.
            if ((ushort)c != lmbyhb.ykscjw(36))
                input.tqdghg(c);
            int result = this.vlfamw(word);
            lastControlWord = word;
            return result;
        }
        public void vlfamw(lmbtdv listener)
        {
            listeners.Add(listener);
        }
        /// <summary>
        /// Entry point run in mode lmbyhb.ykscjw(7), with no log and no origin, writing to the
        /// given destination. Any null argument makes it return without doing anything. endTime is
        /// recorded only if avfx returns normally.
        /// </summary>
        public void vlfamw(Stream input, lmbtbe destination)
        {
            if ((object)input == null || destination == null) return;
            Initialize(lmbyhb.ykscjw(7), (lmbtgr)null, input, destination, (lmbtbq)null);
            // Selects the starting destination by key; an unknown key puts the parser into skip
            // mode through avfv.
            avfq(lmbyha.ykscjw(267615));
            startTime = System.DateTime.Now;
            // Start and end values are the tick count divided by the lmbyhb.ykscjw(547) divisor,
            // and the pair brackets only the avfx loop.
            startMilliseconds = startTime.Ticks / lmbyhb.ykscjw(547);
            level = lmbyhb.ykscjw(0);
            avfx();
            endTime = System.DateTime.Now;
            endMilliseconds = endTime.Ticks / lmbyhb.ykscjw(547);
        }
        /// <summary>
        /// Entry point that keeps the constructor's target and takes lmbyhb.ykscjw(cvtycg) as its
        /// run mode.
        /// </summary>
        public void vlfamw(lmbtbq origin, Stream input, lmbtgr output)
        {
            if ((object)input == null || output == null || origin == null) return;
            Initialize(lmbyhb.ykscjw(cvtycg), output, input, target, origin);
            avfq(lmbyha.ykscjw(268090));
            startTime = System.DateTime.Now;
            startMilliseconds = startTime.Ticks / lmbyhb.ykscjw(547);
            level = lmbyhb.ykscjw(0);
            // Exceptions from this read propagate; the end time is still recorded.
            try
            {
                avfx();
            }
            finally
            {
                endTime = System.DateTime.Now;
                endMilliseconds = endTime.Ticks / lmbyhb.ykscjw(547);
            }
        }
        /// <summary>
        /// Settings-driven entry point: it runs with no target or origin, loads the settings into
        /// tables after Initialize, starts level at lmbyhb.ykscjw(1) and sets state.ybdjex to a
        /// second value after the destination is chosen.
        /// </summary>
        public void vlfamw(Stream input, lmbtgr output, lmbtey settings)
        {
            if ((object)input == null || output == null || settings == null) return;
            Initialize(lmbyhb.ykscjw(1), output, input, (lmbtbe)null, (lmbtbq)null);
            ApplyTables(settings);
            avfq(lmbyha.ykscjw(268085));
            // Starting level off lmbyhb.ykscjw(0) lets bytes outside any group pass the level
            // check in avfx when this value is nonzero.
            level = lmbyhb.ykscjw(1);
            vlfamy(lmbyhb.ykscjw(1246));
            startTime = System.DateTime.Now;
            startMilliseconds = startTime.Ticks / lmbyhb.ykscjw(547);
            avfx();
            endTime = System.DateTime.Now;
            endMilliseconds = endTime.Ticks / lmbyhb.ykscjw(547);
        }
        public int avfi() { return mode; }
        public lmbtfj avfj() { return state.ybdjet; }
        public lmbtfj vlfamw(string key) { return lmbtfp.ugrifh(key); }
        public lmbtbe avfk() { return target; }
        public bool avfl() { return state.ybdjev; }
        public lmbtez avfm() { return tables; }
        public int vlfamx() { return level; }
        public string avfn() { return statusText; }
        public int vlfamy() { return state.ybdjex; }
        public lmbtgr avfo() { return log; }
        public lmbtfb avfp() { return state; }
        /// <summary>
        /// The mode lives in state, so it can change at every group start and end.
        /// </summary>
        public int vlfamz() { return state.ybdjfa; }
        /// <summary>
        /// Delivers one character. It is counted in charCount even when dropped, discarded in skip
        /// mode, and otherwise given to the current destination's xckusx if one is set. The method
        /// returns lmbyhb.ykscjw(0) in every case.
        /// </summary>
        public int vlfamx(int c)
        {
            charCount += lmbyhb.ykscjw(1);
            if (vlfamz() == lmbyhb.ykscjw(7))
                return lmbyhb.ykscjw(0);
            lmbtfj destination = avfj();
            if (destination != null)
                destination.xckusx(c);
            return lmbyhb.ykscjw(0);
        }
        /// <summary>
        /// Closes a group. Outside skip mode, the current destination's xckusy runs before the pop,
        /// so it acts on the inner group's destination. A group end with nothing on stateStack
        /// returns -1, which avfx ignores, and still lowers level and groupDepth.
        /// </summary>
        public int vlfana()
        {
            int result = lmbyhb.ykscjw(0);
            groupEndCount += lmbyhb.ykscjw(1);
            if (vlfamz() != lmbyhb.ykscjw(7))
            {
                if (traceEnabled)
                {
                    vlfamw((object)log, level, lmbyha.ykscjw(267606));
                    if (lastControlWord != null)
                        vlfamw((object)log, level, string.Concat(lmbyha.ykscjw(267452), lastControlWord.omsoan));
                    vlfamw((object)log, level, string.Format(lmbyha.ykscjw(267399), level));
                    vlfamw((object)log, level, string.Format(lmbyha.ykscjw(267409), avfj()));
                    vlfamw((object)log, level, string.Empty);
                }
                lmbtfj destination = avfj();
                bool closed = lmbyhb.ykscjw(0) != 0;
                if (destination != null)
                    closed = destination.xckusy();
                if (traceEnabled)
                {
                    vlfamw((object)log, level, string.Format(lmbyha.ykscjw(267514), closed));
                    vlfamw((object)log, level, string.Empty);
                }
            }
            // Popping brings back the outer group's mode and destination, since both are kept in
            // state.
            if (stateStack.Count > lmbyhb.ykscjw(0))
                state = (lmbtfb)stateStack.Pop();
            else
                result = -1;
            groupDepth -= lmbyhb.ykscjw(1);
            level -= lmbyhb.ykscjw(1);
            // Skip mode ends only when the group that started it closes. If it started with
            // stopLevel L, nested group ends bring level back to L, which is not below L; the end
            // of the group at L takes level below L.
            if (vlfamz() == lmbyhb.ykscjw(7) && level < stopLevel)
                vlfamz(lmbyhb.ykscjw(0));
            return result;
        }
        /// <summary>
        /// Dispatches one control word at the current level. In skip mode nothing is dispatched and
        /// the word is counted as skipped. A nonzero result from the dispatcher is counted as
        /// unhandled and replaced by lmbyhb.ykscjw(0).
        /// </summary>
        public int vlfamw(lmbtfu word)
        {
            int result = lmbyhb.ykscjw(0);
            controlWordCount += lmbyhb.ykscjw(1);
            if (traceEnabled)
                vlfamw((object)log, level, lmbyha.ykscjw(267302) + word.omsoan);
            if (vlfamz() == lmbyhb.ykscjw(7))
            {
                skippedControlWordCount += lmbyhb.ykscjw(1);
                if (traceEnabled)
                    vlfamw((object)log, level, lmbyha.ykscjw(267279));
                return result;
            }
            result = dispatcher.ennabf(word, level);
            if (result == 0)
            {
                handledControlWordCount += lmbyhb.ykscjw(1);
                return result;
            }
            unhandledControlWordCount += lmbyhb.ykscjw(1);
            result = lmbyhb.ykscjw(0);
            return result;
        }
        /// <summary>
        /// Opens a group in two steps: xckutb runs on the outer destination, then the state is
        /// pushed, a new lmbtfb built from it becomes current with ybdjew set, and xckuta runs on
        /// that new state's destination. Groups opened in skip mode are still pushed, so every
        /// later group end has a state to pop.
        /// </summary>
        public int vlfanb()
        {
            int result = lmbyhb.ykscjw(0);
            groupStartCount += lmbyhb.ykscjw(1);
            level += lmbyhb.ykscjw(1);
            groupDepth += lmbyhb.ykscjw(1);
            if (vlfamz() == lmbyhb.ykscjw(7))
                skippedGroupCount += lmbyhb.ykscjw(1);
            lmbtfj destination = avfj();
            bool opened = lmbyhb.ykscjw(0) != 0;
            if (destination != null)
            {
                if (traceEnabled)
                {
                    vlfamw((object)log, level, lmbyha.ykscjw(267264));
                    vlfamw((object)log, level, string.Format(lmbyha.ykscjw(267381), destination));
                }
                opened = destination.xckutb();
                if (traceEnabled)
                    vlfamw((object)log, level, lmbyha.ykscjw(267358));
            }
            stateStack.Push(state);
            state = new lmbtfb(state);
            state.ybdjew = lmbyhb.ykscjw(1) != 0;
            destination = avfj();
            if (traceEnabled)
            {
                vlfamw((object)log, level, lmbyha.ykscjw(268212));
                if (lastControlWord != null)
                    vlfamw((object)log, level, string.Concat(lmbyha.ykscjw(268187), lastControlWord.omsoan));
                vlfamw((object)log, level, string.Format(lmbyha.ykscjw(268262), level));
                vlfamw((object)log, level, string.Format(lmbyha.ykscjw(267381), destination));
            }
            if (destination != null)
                opened = destination.xckuta();
            if (traceEnabled)
                vlfamw((object)log, level, string.Format(lmbyha.ykscjw(268272), opened));
            return result;
        }
        /// <summary>
        /// Entry point in run mode lmbyhb.ykscjw(0) that keeps target and has no origin. Like the
        /// origin overload, it records endTime even if avfx throws.
        /// </summary>
        public void vlfamw(Stream input, lmbtgr output)
        {
            if ((object)input == null || output == null) return;
            Initialize(lmbyhb.ykscjw(0), output, input, target, (lmbtbq)null);
            avfq(lmbyha.ykscjw(268095));
            startTime = System.DateTime.Now;
            startMilliseconds = startTime.Ticks / lmbyhb.ykscjw(547);
            level = lmbyhb.ykscjw(0);
            try
            {
                avfx();
            }
            finally
            {
                endTime = System.DateTime.Now;
                endMilliseconds = endTime.Ticks / lmbyhb.ykscjw(547);
            }
        }
        public bool avfs() { return avfi() == lmbyhb.ykscjw(7); }
        /// <summary>
        /// True for run mode lmbyhb.ykscjw(0) or lmbyhb.ykscjw(1); avfw is checked only when avfy
        /// is false.
        /// </summary>
        public bool avfu()
        {
            if (!avfy())
                return avfw();
            else
                return lmbyhb.ykscjw(1) != 0;
        }
        public bool avfw() { return avfi() == lmbyhb.ykscjw(1); }
        public bool avfy() { return avfi() == lmbyhb.ykscjw(0); }
        public bool avfz() { return statusFlag; }
        public bool vlfanc() { return optionFlag; }
        public bool vlfand() { return state.ybdjew; }
        /// <summary>
        /// Trace writer. Every message goes to Console.Out first, even when sink is null. For an
        /// lmbtgr or lmbtbe sink it then adds an lmbthh holding a prefix, an indent of depth times
        /// lmbyhb.ykscjw(7) copies of one character, and the message. A negative depth is clamped
        /// first. lmbtbf thrown by an lmbtbe sink is swallowed, and other sink types get console
        /// output only.
        /// </summary>
        public static void vlfamw(object sink, int depth, string message)
        {
            Console.Out.WriteLine(message);
            if (sink == null) return;
            if (depth < lmbyhb.ykscjw(0)) depth = lmbyhb.ykscjw(0);
            string indent = new string((char)lmbyhb.ykscjw(36), depth * lmbyhb.ykscjw(7));
            if (sink is lmbtgr)
            {
                ((lmbtgr)sink).Add(new lmbthh(string.Concat(lmbyha.ykscjw(268044), indent, message)));
                return;
            }
            if (sink is lmbtbe)
                try { ((lmbtbe)sink).Add(new lmbthh(string.Concat(lmbyha.ykscjw(268044), indent, message))); }
                catch (lmbtbf) { }
        }
        /// <summary>
        /// Removal does not change a dispatcher that Initialize has already built; it takes effect
        /// from the next run.
        /// </summary>
        public void vlfamx(lmbtdv listener)
        {
            listeners.Remove(listener);
        }
        /// <summary>
        /// Both branches return the same value, so the outcome shows only in state: a destination
        /// found for the key replaces ybdjet, and a missing one starts skip mode through avfv.
        /// </summary>
        public bool avfq(string key)
        {
            lmbtfj destination = lmbtfp.ugrifh(key);
            if (destination != null)
            {
                state.ybdjet = destination;
                return lmbyhb.ykscjw(0) != 0;
            }
            avfv();
            return lmbyhb.ykscjw(0) != 0;
        }
        public bool vlfamw(bool value)
        {
            state.ybdjev = value;
            return state.ybdjev;
        }
        public void avga(bool value) { statusFlag = value; }
        public void avfr(string text) { statusText = text; }
        public void vlfamw(string text, bool flag)
        {
            statusText = text;
            avga(flag);
        }
        public void vlfamx(bool value) { optionFlag = value; }
        public bool avgb(bool value)
        {
            state.ybdjew = value;
            return state.ybdjew;
        }
        public int vlfamy(int value)
        {
            state.ybdjex = value;
            return state.ybdjex;
        }
        /// <summary>
        /// Starts the ignore countdown. The mode and the count both take effect from the next byte
        /// that reaches ProcessChar.
        /// </summary>
        public void vlfamw(long count)
        {
            vlfamz(lmbyhb.ykscjw(1));
            ignoreCount = count;
        }
        public int vlfamz(int value)
        {
            state.ybdjfa = value;
            return state.ybdjfa;
        }
        /// <summary>
        /// avfh and vlfamx(long) do the same thing for int and long counts.
        /// </summary>
        public void avfh(int count)
        {
            vlfamz(lmbyhb.ykscjw(cvtycg));
            skipCount = count;
        }
        public void vlfamx(long count)
        {
            vlfamz(lmbyhb.ykscjw(cvtycg));
            skipCount = count;
        }
        /// <summary>
        /// Returns the state to mode lmbyhb.ykscjw(0); ProcessChar calls it when a countdown runs
        /// out.
        /// </summary>
        public void avft()
        {
            vlfamz(lmbyhb.ykscjw(0));
        }
        /// <summary>
        /// Starts skip mode and remembers the current level, so vlfana can leave it when this group
        /// closes.
        /// </summary>
        public void avfv()
        {
            vlfamz(lmbyhb.ykscjw(7));
            stopLevel = level;
        }
        /// <summary>
        /// Main read loop. The counted mode lmbyhb.ykscjw(cvtycg) takes each byte before any
        /// structural check, so group and control-word bytes within its count are passed on as
        /// data. Otherwise a group start, group end or control-word lead is handled, and any other
        /// byte is data delivered only while level is nonzero. End of stream calls xckusu on the
        /// current destination, and every early return skips that call.
        /// </summary>
        public void avfx()
        {
            int c;
            vlfamz(lmbyhb.ykscjw(0));
            while ((c = reader.ReadByte()) != -1)
            {
                bytesRead += lmbyhb.ykscjw(1);
                if (vlfamz() == lmbyhb.ykscjw(cvtycg))
                {
                    if (ProcessChar(c) != 0) return;
                    continue;
                }
                // Two values at or below lmbyhb.ykscjw(80) are dropped. The three structural
                // values are tested only in the else branches, that is, for bytes above it, and
                // any other low byte falls through as data.
                if (c <= lmbyhb.ykscjw(80))
                {
                    if (c == lmbyhb.ykscjw(13) || c == lmbyhb.ykscjw(80))
                        continue;
                }
                else if (c == lmbyhb.ykscjw(140))
                {
                    if (ReadControlWord(reader) != 0) return;
                    continue;
                }
                else if (c == lmbyhb.ykscjw(68))
                {
                    vlfanb();
                    continue;
                }
                else if (c == lmbyhb.ykscjw(70))
                {
                    vlfana();
                    continue;
                }
                if (level != 0)
                {
                    // Two-byte numeric mode: this byte and the next are joined and parsed with the
                    // NumberStyles from lmbyhb.ykscjw(568), and the parsed value replaces the
                    // byte. End of stream or a parse failure ends the read at once, without the
                    // final xckusu call. The mode is reset afterwards, so only one value is read
                    // this way.
                    if (vlfamz() == lmbyhb.ykscjw(8))
                    {
                        StringBuilder sb = new StringBuilder();
                        sb.Append((char)c);
                        if ((c = reader.ReadByte()) == -1) return;
                        bytesRead += lmbyhb.ykscjw(1);
                        sb.Append((char)c);
                        try
                        {
                            c = int.Parse(sb.ToString(), (NumberStyles)lmbyhb.ykscjw(568));
                        }
                        catch
                        {
                            return;
                        }
                        vlfamz(lmbyhb.ykscjw(0));
                    }
                    if (ProcessChar(c) != 0) return;
                }
            }
            // Reached only at end of stream.
            var destination = avfj();
            if (destination != null) destination.xckusu();
        }
    }
}
