/*
 * Scans an RTF-style byte stream one byte at a time. Run reads from the wrapped input and sends
 * keyword starts to ReadKeyword, group openers and closers to BeginGroup and EndGroup, and other
 * bytes through HandleCharacter to the current destination. Per-group settings (destination, mode,
 * character set, the two state flags) live in a ywnhqv object. BeginGroup pushes that object on
 * stateStack and works on a new one built from it, and EndGroup pops it back, so whatever changed
 * inside a group is restored when the group closes. Each public Parse method must call Initialize
 * first, then select a starting destination by name, then Run, and it records the time around the
 * run.
 */
using System;
using System.Collections;
using System.Globalization;
using System.IO;
using System.Text;

namespace IronPdf.Extensions
{
	internal sealed partial class RtfParser
	{
		public const int SignalZero = 0;
		public const int SignalOne = 1;
		public const int SignalMinusSix = -6;
		public const int SignalMinusFive = -5;
		public const int SignalMinusEight = -8;
		public const int SignalMinusSeven = -7;
		public const int SignalMinusFour = -4;
		public const int SignalNone = 0;
		public const int SignalMinusTwo = -2;
		public const int SignalMinusOne = -1;
		public const int SignalMinusThree = -3;
		public const int SignalLowest = -2147483648;
		public const int SignalLowestPlusOne = -2147483647;
		public const int CodeFlagged19 = 536870931;
		public const int CodeOne = 1;
		public const int CodeSix = 6;
		public const int CodeTwo = 2;
		public const int CodeFlag = 536870912;
		public const int CodeFive = 5;
		public const int CodeThree = 3;
		public const int CodeFour = 4;
		public const int CodeTwelve = 12;
		public const int CodeZero = 0;
		public const int CodeFlagged1 = 536870913;
		public const int CodeTwentyOne = 21;
		public const int CodeEight = 8;
		public const int CodeNine = 9;
		public const int CodeFifteen = 15;
		public const int CodeSixteen = 16;
		public const int CodeNineteen = 19;
		public const int CodeEighteen = 18;
		public const int CodeTwentyTwo = 22;
		public const int CodeFourteen = 14;
		public const int CodeFlagged18 = 536870930;
		public const int CodeFlagged17 = 536870929;
		public const int CodeTwenty = 20;
		public const int CodeTen = 10;
		public const int CodeEleven = 11;
		public const int CodeFlagged16 = 536870928;
		public const int CodeSeven = 7;
		public const int CodeMask = -1879048193;
		public const int CodeFlagged2 = 536870914;
		public const int CodeSecondFlagged1 = 1073741825;
		public const int ModeThree = 3;
		public const int ModeFour = 4;
		public const int ModeFive = 5;
		public const int ModeZero = 0;
		public const int ModeOne = 1;
		public const int ModeTwo = 2;
		public const int ErrorFlag = -2147483648;
		public const int ErrorMask = -16777216;
		public const int ResultTwo = 2;
		public const int ResultOne = 1;
		public const int ResultZero = 0;
		public const int ResultThree = 3;
		public const int ResultNone = -1;

		private static readonly bool traceEnabled;
		/// <summary>
		/// bytesToSkip and binaryBytesLeft are countdowns that HandleCharacter decrements once per
		/// byte. The other fields here are running counters that Initialize does not reset.
		/// </summary>
		private long bytesToSkip, binaryBytesLeft, bytesRead, charactersDispatched, groupsClosed, keywordsDispatched, keywordsUnhandled, keywordsHandled, keywordsSkipped;
		private ywnhqv state;
		private ywnhrj registry;
		private int level;
		private ywnhmy sink;
		private ywnhnk context;
		private DateTime endTime;
		private long endTimestamp;
		private int depth;
		private long groupsOpenedWhileSkipping;
		private ywnhqt tables;
		private ywnhro lastKeyword;
		private bool statusFlag;
		private string statusText;
		private bool secondaryFlag;
		private long groupsOpened;
		private ywnhqr input;
		private ywnhsl log;
		private ywnhrr keywordDispatcher;
		/// <summary>
		/// Depth recorded by SkipGroup. EndGroup leaves skip mode once depth falls below this
		/// value.
		/// </summary>
		private int skipDepth;
		/// <summary>
		/// Holds the ywnhqv of each enclosing open group; its count equals the number of unclosed
		/// BeginGroup calls.
		/// </summary>
		private Stack stateStack;
		private DateTime startTime;
		private long startTimestamp;
		private int parseKind;
		/// <summary>
		/// Filled by AddListener and RemoveListener. Initialize reads it only once per parse, so a
		/// listener added during a run does not take part until the next parse.
		/// </summary>
		private readonly ArrayList listeners = new ArrayList();

		public RtfParser(ywnhmy initialSink)
		{
			sink = initialSink;
		}

		/// <summary>
		/// Copies four keyed collections from source into tables with casts on each value, so a
		/// value of another type throws InvalidCastException. It must run after Initialize, because
		/// Initialize replaces tables with a new instance.
		/// </summary>
		private void ImportTables(ywnhqs source)
		{
			foreach (string key in source.yucomw().Keys) {
				tables.erfruv(key, (string)source.yucomw()[key]);
			}
			foreach (string key in source.yucomv().Keys) {
				tables.erfruu(key, (ywnhmt)source.yucomv()[key]);
			}
			foreach (string key in source.yucomx().Keys) {
				tables.erfruy(key, (string)source.yucomx()[key]);
			}
			foreach (string key in source.yucomy().Keys) {
				tables.erfruz(key, (ywnhny)source.yucomy()[key]);
			}
		}

		/// <summary>
		/// The order matters: tables is built from the log and sink assigned just above it, and
		/// keywordDispatcher is built from the new input. Listeners are registered last, and only
		/// those that are ywnhrn; entries of other types are silently passed over.
		/// </summary>
		private void Initialize(int kind, ywnhsl targetLog, Stream stream, ywnhmy targetSink, ywnhnk targetContext)
		{
			syvvpx();
			input = WrapStream(stream);
			parseKind = kind;
			log = targetLog;
			sink = targetSink;
			context = targetContext;
			state = new ywnhqv();
			stateStack = new Stack();
			SetCharacterSet(ywnjqh.llstbb(3932));
			tables = new ywnhqt(log, sink);
			registry = ywnhrj.ugorgd(this);
			ywnhrj.ugorgf(this);
			keywordDispatcher = new ywnhrr(this, input);
			foreach (object listener in listeners) {
				ywnhrn handler = listener as ywnhrn;
				if (handler != null) {
					keywordDispatcher.eurviy(handler);
				}
			}
		}

		/// <summary>
		/// Reuses a stream that already is a ywnhqr, so reads and the dkqwyh pushback in
		/// ReadKeyword go through that same object instead of a second wrapper.
		/// </summary>
		private ywnhqr WrapStream(Stream stream)
		{
			ywnhqr wrapped = stream as ywnhqr;
			if (wrapped != null) {
				return wrapped;
			}
			return new ywnhqr(stream);
		}

		/// <summary>
		/// Counts down whichever byte budget the current mode uses. For example, SkipBytes(3) sets
		/// bytesToSkip to 3; the third byte brings it to 0 and ResetMode is called. The counted
		/// byte is still passed on to DispatchCharacter.
		/// </summary>
		private int HandleCharacter(int ch)
		{
			long remaining;
			if (GetMode() == ywnjqh.llstbb(7)) {
				remaining = bytesToSkip - ywnjqh.llstbb(1);
				bytesToSkip = remaining;
				if (remaining <= ywnjqh.llstbb(0)) {
					ResetMode();
				}
			}
			if (GetMode() == ywnjqh.llstbb(1)) {
				remaining = binaryBytesLeft - ywnjqh.llstbb(1);
				binaryBytesLeft = remaining;
				if (remaining <= ywnjqh.llstbb(0)) {
					ResetMode();
				}
			}
			return DispatchCharacter(ch);
		}

		/// <summary>
		/// Runs after Run has consumed the keyword-start byte. At end of input it returns
		/// ywnjqh.llstbb(168), which Run treats as a stop signal when it is nonzero.
		/// </summary>
		private int ReadKeyword(ywnhqr stream)
		{
			int ch = stream.ReadByte();
			if (ch == -1) {
				return ywnjqh.llstbb(168);
			}
			bytesRead += ywnjqh.llstbb(1);
			StringBuilder name = new StringBuilder();
			StringBuilder parameter = new StringBuilder();
			ywnhro keyword = new ywnhro();
			// A first byte that is neither letter nor digit forms a one-character keyword with no
			// parameter.
			if (!char.IsLetterOrDigit((char)ch)) {
				name.Append((char)ch);
				keyword.qwawgy = name.ToString();
				int symbolResult = DispatchKeyword(keyword);
				lastKeyword = keyword;
				return symbolResult;
			}
			// The first byte is always kept, even a digit; the loop then takes letters only. End
			// of input reads as -1, which casts to a non-letter and ends the loop, and bytesRead
			// is still incremented for that read.
			do {
				name.Append((char)ch);
				ch = stream.ReadByte();
				bytesRead += ywnjqh.llstbb(1);
			} while (char.IsLetter((char)ch));
			keyword.qwawgy = name.ToString();
			if ((char)ch == ywnjqh.llstbb(97)) {
				keyword.qwawhb = ywnjqh.llstbb(1) != 0;
				if ((ch = stream.ReadByte()) == -1) {
					return ywnjqh.llstbb(168);
				}
				bytesRead += ywnjqh.llstbb(1);
			}
			// Digits after the name become the parameter. For example, a name followed by "12"
			// sets qwawha and stores "12" in qwawhe.
			if (char.IsDigit((char)ch)) {
				keyword.qwawha = ywnjqh.llstbb(1) != 0;
				do {
					parameter.Append((char)ch);
					ch = stream.ReadByte();
					bytesRead += ywnjqh.llstbb(1);
				} while (char.IsDigit((char)ch));
				keyword.qwawhe = parameter.ToString();
			}
			// The byte that ended the keyword is pushed back so Run reads it again, unless it
			// equals ywnjqh.llstbb(38); in that case it is consumed here.
			if ((char)ch != ywnjqh.llstbb(38)) {
				stream.dkqwyh(ch);
			}
			int result = DispatchKeyword(keyword);
			lastKeyword = keyword;
			return result;
		}

		public void AddListener(ywnhpp listener)
		{
			listeners.Add(listener);
		}

		/// <summary>
		/// Null arguments return without parsing. No log is set, so trace output from this parse
		/// goes only to the console.
		/// </summary>
		public void ParseToSink(Stream stream, ywnhmy targetSink)
		{
			if (stream == null || targetSink == null) {
				return;
			}
			Initialize(ywnjqh.llstbb(6), null, stream, targetSink, null);
			SelectDestination(ywnjqk.llstbl("", 59733));
			startTime = DateTime.Now;
			startTimestamp = startTime.Ticks / ywnjqh.llstbb(1683);
			depth = ywnjqh.llstbb(0);
			Run();
			endTime = DateTime.Now;
			endTimestamp = endTime.Ticks / ywnjqh.llstbb(1683);
		}

		public int GetParseKind()
		{
			return parseKind;
		}

		public ywnhrd GetDestination()
		{
			return state.repdwy;
		}

		public ywnhrd FindDestination(string name)
		{
			return ywnhrj.ugorgb(name);
		}

		public ywnhmy GetSink()
		{
			return sink;
		}

		public bool GetStateOption()
		{
			return state.repdxa;
		}

		public ywnhqt GetTables()
		{
			return tables;
		}

		public int GetDepth()
		{
			return depth;
		}

		public string GetStatusText()
		{
			return statusText;
		}

		public int GetCharacterSet()
		{
			return state.repdxc;
		}

		public ywnhsl GetLog()
		{
			return log;
		}

		public ywnhqv GetState()
		{
			return state;
		}

		public int GetMode()
		{
			return state.repdxf;
		}

		/// <summary>
		/// Counts every byte, including those dropped in skip mode. It always returns
		/// ywnjqh.llstbb(0), so HandleCharacter never stops Run through this path.
		/// </summary>
		public int DispatchCharacter(int ch)
		{
			charactersDispatched = charactersDispatched + ywnjqh.llstbb(1);
			if (GetMode() == ywnjqh.llstbb(6)) {
				return ywnjqh.llstbb(0);
			}
			ywnhrd destination = GetDestination();
			if (destination != null) {
				destination.ugoglt(ch);
			}
			return ywnjqh.llstbb(0);
		}

		/// <summary>
		/// The destination is told about the close through ugoglu before the state is popped, so it
		/// is the group's own destination that sees it.
		/// </summary>
		public int EndGroup()
		{
			int result = ywnjqh.llstbb(0);
			groupsClosed += ywnjqh.llstbb(1);
			if (GetMode() != ywnjqh.llstbb(6)) {
				if (traceEnabled) {
					WriteTrace(log, depth, ywnjqk.llstbl("", 59442));
					if (lastKeyword != null) {
						WriteTrace(log, depth, string.Concat(ywnjqk.llstbl("", 57385), lastKeyword.qwawgy));
					}
					WriteTrace(log, depth, string.Format(ywnjqk.llstbl("", 62094), depth));
					WriteTrace(log, depth, string.Format(ywnjqk.llstbl("", 60738), GetDestination()));
					WriteTrace(log, depth, string.Empty);
				}
				ywnhrd destination = GetDestination();
				bool handled = ywnjqh.llstbb(0) != 0;
				if (destination != null) {
					handled = destination.ugoglu();
				}
				if (traceEnabled) {
					WriteTrace(log, depth, string.Format(ywnjqk.llstbl("", 60806), handled));
					WriteTrace(log, depth, string.Empty);
				}
			}
			// If the stack is empty, meaning an unbalanced closer, the current state is kept and
			// -1 is returned. Run ignores this result, and depth still drops, so it can go below
			// zero.
			if (stateStack.Count > ywnjqh.llstbb(0)) {
				state = (ywnhqv)stateStack.Pop();
			} else {
				result = -1;
			}
			level -= ywnjqh.llstbb(1);
			depth -= ywnjqh.llstbb(1);
			// Example: SkipGroup at depth 2 stores skipDepth 2. Closing that group brings depth to
			// 1, which is below 2, so the popped state returns to normal mode.
			if (GetMode() == ywnjqh.llstbb(6) && depth < skipDepth) {
				SetMode(ywnjqh.llstbb(0));
			}
			return result;
		}

		/// <summary>
		/// In skip mode the keyword is counted and dropped. Otherwise the dispatcher decides. A
		/// nonzero result from eurviz is counted as handled but not returned, so a keyword's
		/// handling never stops Run from here.
		/// </summary>
		public int DispatchKeyword(ywnhro keyword)
		{
			int result = ywnjqh.llstbb(0);
			keywordsDispatched = keywordsDispatched + ywnjqh.llstbb(1);
			if (traceEnabled) {
				WriteTrace(log, depth, "forward var holder: " + keyword.qwawgy);
			}
			if (GetMode() == ywnjqh.llstbb(6)) {
				keywordsSkipped += ywnjqh.llstbb(1);
				if (traceEnabled) {
					WriteTrace(log, depth, ywnjqk.llstbl("", 59197));
				}
				return result;
			}
			result = keywordDispatcher.eurviz(keyword, depth);
			if (result == 0) {
				keywordsUnhandled += ywnjqh.llstbb(1);
				return result;
			}
			keywordsHandled += ywnjqh.llstbb(1);
			result = ywnjqh.llstbb(0);
			return result;
		}

		/// <summary>
		/// Depth is raised before anything else, so the trace output and the destinations see the
		/// new depth. This runs in skip mode too, so destinations are still notified of nested
		/// groups.
		/// </summary>
		public int BeginGroup()
		{
			int result = ywnjqh.llstbb(0);
			groupsOpened += ywnjqh.llstbb(1);
			depth += ywnjqh.llstbb(1);
			level += ywnjqh.llstbb(1);
			if (GetMode() == ywnjqh.llstbb(6)) {
				groupsOpenedWhileSkipping += ywnjqh.llstbb(1);
			}
			ywnhrd destination = GetDestination();
			bool handled = ywnjqh.llstbb(0) != 0;
			if (destination != null) {
				if (traceEnabled) {
					WriteTrace(log, depth, ywnjqk.llstbl("", 61744));
					WriteTrace(log, depth, string.Format(ywnjqk.llstbl("", 58971), destination));
				}
				// The enclosing state's destination is told through ugoglx. After the push, the
				// destination read from the new state is told through ugoglw.
				handled = destination.ugoglx();
				if (traceEnabled) {
					WriteTrace(log, depth, ywnjqk.llstbl("", 59103));
				}
			}
			stateStack.Push(state);
			state = new ywnhqv(state);
			// Marks the new state as a group start; IsGroupStart reads this flag.
			state.repdxb = ywnjqh.llstbb(1) != 0;
			destination = GetDestination();
			if (traceEnabled) {
				WriteTrace(log, depth, ywnjqk.llstbl("", 59978));
				if (lastKeyword != null) {
					WriteTrace(log, depth, string.Concat(ywnjqk.llstbl("", 62306), lastKeyword.qwawgy));
				}
				WriteTrace(log, depth, string.Format(ywnjqk.llstbl("", 61098), depth));
				WriteTrace(log, depth, string.Format(ywnjqk.llstbl("", 58971), destination));
			}
			if (destination != null) {
				handled = destination.ugoglw();
			}
			if (traceEnabled) {
				WriteTrace(log, depth, string.Format(ywnjqk.llstbl("", 59246), handled));
			}
			return result;
		}

		/// <summary>
		/// Keeps whatever sink is already stored, from the constructor or an earlier parse. The
		/// finally block records the end time even if Run throws.
		/// </summary>
		public void ParseToLog(Stream stream, ywnhsl targetLog)
		{
			if (stream == null || targetLog == null) {
				return;
			}
			Initialize(ywnjqh.llstbb(0), targetLog, stream, sink, null);
			SelectDestination(ywnjqk.llstbl("", 58504));
			startTime = DateTime.Now;
			startTimestamp = startTime.Ticks / ywnjqh.llstbb(1683);
			depth = ywnjqh.llstbb(0);
			try {
				Run();
			} finally {
				endTime = DateTime.Now;
				endTimestamp = endTime.Ticks / ywnjqh.llstbb(1683);
			}
		}

		/// <summary>
		/// All three arguments are required; any null returns without parsing.
		/// </summary>
		public void ParseWithContext(ywnhnk targetContext, Stream stream, ywnhsl targetLog)
		{
			if (stream == null || targetLog == null || targetContext == null) {
				return;
			}
			Initialize(ywnjqh.llstbb(7), targetLog, stream, sink, targetContext);
			SelectDestination(ywnjqk.llstbl("", 61178));
			startTime = DateTime.Now;
			startTimestamp = startTime.Ticks / ywnjqh.llstbb(1683);
			depth = ywnjqh.llstbb(0);
			try {
				Run();
			} finally {
				endTime = DateTime.Now;
				endTimestamp = endTime.Ticks / ywnjqh.llstbb(1683);
			}
		}

		/// <summary>
		/// Tables are imported after Initialize, which created the empty tables with a null sink.
		/// Depth starts at 1 instead of 0. Run only hands plain bytes on when depth is nonzero, so
		/// text outside any group reaches the destination here but is dropped in the other parse
		/// kinds.
		/// </summary>
		public void ParseWithTables(Stream stream, ywnhsl targetLog, ywnhqs source)
		{
			if (stream == null || targetLog == null || source == null) {
				return;
			}
			Initialize(ywnjqh.llstbb(1), targetLog, stream, null, null);
			ImportTables(source);
			SelectDestination(ywnjqk.llstbl("", 60865));
			depth = ywnjqh.llstbb(1);
			SetCharacterSet(ywnjqh.llstbb(1685));
			startTime = DateTime.Now;
			startTimestamp = startTime.Ticks / ywnjqh.llstbb(1683);
			Run();
			endTime = DateTime.Now;
			endTimestamp = endTime.Ticks / ywnjqh.llstbb(1683);
		}

		public bool IsSinkParse()
		{
			return GetParseKind() == ywnjqh.llstbb(6);
		}

		/// <summary>
		/// True for the parse kinds ywnjqh.llstbb(0) and ywnjqh.llstbb(1).
		/// </summary>
		public bool IsLogOrTablesParse()
		{
			if (!IsLogParse()) {
				return IsTablesParse();
			}
			return ywnjqh.llstbb(1) != 0;
		}

		public bool IsTablesParse()
		{
			return GetParseKind() == ywnjqh.llstbb(1);
		}

		public bool IsLogParse()
		{
			return GetParseKind() == ywnjqh.llstbb(0);
		}

		public bool GetStatusFlag()
		{
			return statusFlag;
		}

		public bool GetSecondaryFlag()
		{
			return secondaryFlag;
		}

		public bool IsGroupStart()
		{
			return state.repdxb;
		}

		/// <summary>
		/// Always writes to the console first, even when target is null. A target that is neither
		/// ywnhsl nor ywnhmy gets nothing further. Negative indent is clamped to 0. Each level adds
		/// ywnjqh.llstbb(6) copies of one character, and ywnhmz thrown by a sink is swallowed.
		/// </summary>
		public static void WriteTrace(object target, int indentLevel, string message)
		{
			Console.Out.WriteLine(message);
			if (target == null) {
				return;
			}
			if (indentLevel < ywnjqh.llstbb(0)) {
				indentLevel = ywnjqh.llstbb(0);
			}
			string indent = new string((char)ywnjqh.llstbb(38), indentLevel * ywnjqh.llstbb(6));
			ywnhsl targetLog = target as ywnhsl;
			if (targetLog != null) {
				targetLog.bmtqbg(new ywnhtb(string.Concat(ywnjqk.llstbl("", 60766), indent, message)));
				return;
			}
			ywnhmy targetSink = target as ywnhmy;
			if (targetSink != null) {
				try {
					targetSink.tyvhlt(new ywnhtb(string.Concat(ywnjqk.llstbl("", 60766), indent, message)));
				} catch (ywnhmz) {
				}
			}
		}

		public void RemoveListener(ywnhpp listener)
		{
			listeners.Remove(listener);
		}

		/// <summary>
		/// An unknown name switches to skip mode, so content up to the end of the current group is
		/// dropped. Both paths return the same value, so callers cannot tell the two outcomes apart
		/// by the result.
		/// </summary>
		public bool SelectDestination(string name)
		{
			ywnhrd destination = ywnhrj.ugorgb(name);
			if (destination != null) {
				state.repdwy = destination;
				return ywnjqh.llstbb(0) != 0;
			}
			SkipGroup();
			return ywnjqh.llstbb(0) != 0;
		}

		public bool SetStateOption(bool value)
		{
			state.repdxa = value;
			return state.repdxa;
		}

		public void SetStatusFlag(bool value)
		{
			statusFlag = value;
		}

		public void SetStatusText(string text)
		{
			statusText = text;
		}

		public void SetStatus(string text, bool flag)
		{
			statusText = text;
			SetStatusFlag(flag);
		}

		public void SetSecondaryFlag(bool value)
		{
			secondaryFlag = value;
		}

		public bool SetGroupStart(bool value)
		{
			state.repdxb = value;
			return state.repdxb;
		}

		public int SetCharacterSet(int value)
		{
			state.repdxc = value;
			return state.repdxc;
		}

		/// <summary>
		/// Sets the binary mode and its byte budget, which HandleCharacter then counts down. Run
		/// does not check this mode before group and keyword bytes, so those are still interpreted
		/// while it is set.
		/// </summary>
		public void StartBinary(long count)
		{
			SetMode(ywnjqh.llstbb(1));
			binaryBytesLeft = count;
		}

		public int SetMode(int mode)
		{
			state.repdxf = mode;
			return state.repdxf;
		}

		public void SkipBytes(int count)
		{
			SetMode(ywnjqh.llstbb(7));
			bytesToSkip = count;
		}

		public void SkipBytes(long count)
		{
			SetMode(ywnjqh.llstbb(7));
			bytesToSkip = count;
		}

		public void ResetMode()
		{
			SetMode(ywnjqh.llstbb(0));
		}

		/// <summary>
		/// Records the current depth so EndGroup can tell when the skipped group has closed.
		/// </summary>
		public void SkipGroup()
		{
			SetMode(ywnjqh.llstbb(6));
			skipDepth = depth;
		}

		/// <summary>
		/// Resets the mode on entry, so a mode set before Run has no effect.
		/// </summary>
		public void Run()
		{
			int ch;
			SetMode(ywnjqh.llstbb(0));
			while ((ch = input.ReadByte()) != -1) {
				bytesRead = bytesRead + ywnjqh.llstbb(1);
				// In SkipBytes mode every byte goes straight to HandleCharacter with no keyword or
				// group handling, until the count runs out.
				if (GetMode() == ywnjqh.llstbb(7)) {
					if (HandleCharacter(ch) != 0) {
						return;
					}
					continue;
				}
				// Only bytes above ywnjqh.llstbb(74) are checked for keyword, group-open and
				// group-close values. Below that limit, two values are ignored and all others fall
				// through as plain characters.
				if (ch <= ywnjqh.llstbb(74)) {
					if (ch == ywnjqh.llstbb(17) || ch == ywnjqh.llstbb(74)) {
						continue;
					}
				} else if (ch == ywnjqh.llstbb(136)) {
					if (ReadKeyword(input) != 0) {
						return;
					}
					continue;
				} else if (ch == ywnjqh.llstbb(66)) {
					BeginGroup();
					continue;
				} else if (ch == ywnjqh.llstbb(68)) {
					EndGroup();
					continue;
				}
				// In hex mode, this byte and the next are parsed together as a number. End of
				// input or a parse failure ends Run at once, without the final ugogls
				// notification.
				if (depth != 0) {
					if (GetMode() == ywnjqh.llstbb(2)) {
						StringBuilder hex = new StringBuilder();
						hex.Append((char)ch);
						if ((ch = input.ReadByte()) == -1) {
							return;
						}
						bytesRead += ywnjqh.llstbb(1);
						hex.Append((char)ch);
						try {
							ch = int.Parse(hex.ToString(), (NumberStyles)ywnjqh.llstbb(2847));
						} catch {
							return;
						}
						SetMode(ywnjqh.llstbb(0));
					}
					if (HandleCharacter(ch) != 0) {
						return;
					}
				}
			}
			// Reached only at normal end of input. The destination of the state current at that
			// point gets one final ugogls call.
			ywnhrd destination = GetDestination();
			if (destination != null) {
				destination.ugogls();
			}
		}
	}
}
