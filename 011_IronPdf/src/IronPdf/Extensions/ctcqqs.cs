/*
 * Reads a byte stream one byte at a time and drives rule objects from it: a marker byte starts a
 * named token with an optional number, two other bytes open and close nesting levels, and other
 * bytes inside a level go to dxsbez. The current rule and mode live in a ctcqqt state object.
 * Opening a level pushes that state onto stateStack and continues with a new ctcqqt built from it,
 * and dxsbgp sets the mode that changes how the loop treats each byte. The public entry methods
 * call dxsbex with a mode code and the stream, pick a starting rule by name through dxsbgg, then
 * run the loop dxsbgu between start and finish timestamps. Counters track bytes, tokens, values
 * and blocks, and dxsbge writes trace lines to the console and to an output or document target.
 */
using System;
using System.Collections;
using System.Globalization;
using System.IO;
using System.Text;

namespace IronPdf.Extensions
{
	internal sealed partial class ctcqqs
	{
		/// <summary>
		/// Several of these names share a value (lnxsvo, lnxsvv, lnxswk, lnxsxi and lnxsxp are all
		/// 0), so a value alone does not tell which name it came from; dxsbgu passes lnxswq through
		/// ctcrst.rxbajm just like a literal.
		/// </summary>
		public const int lnxsvo = 0;

		public const int lnxsvp = 1;

		public const int lnxsvq = -6;

		public const int lnxsvr = -5;

		public const int lnxsvs = -8;

		public const int lnxsvt = -7;

		public const int lnxsvu = -4;

		public const int lnxsvv = 0;

		public const int lnxsvw = -2;

		public const int lnxsvx = -1;

		public const int lnxsvy = -3;

		public const int lnxsvz = -2147483648;

		public const int lnxswa = -2147483647;

		public const int lnxswb = 536870931;

		public const int lnxswc = 1;

		public const int lnxswd = 6;

		public const int lnxswe = 2;

		public const int lnxswf = 536870912;

		public const int lnxswg = 5;

		public const int lnxswh = 3;

		public const int lnxswi = 4;

		public const int lnxswj = 12;

		public const int lnxswk = 0;

		public const int lnxswl = 536870913;

		public const int lnxswm = 21;

		public const int lnxswn = 8;

		public const int lnxswo = 9;

		public const int lnxswp = 15;

		public const int lnxswq = 16;

		public const int lnxswr = 19;

		public const int lnxsws = 18;

		public const int lnxswt = 22;

		public const int lnxswu = 14;

		public const int lnxswv = 536870930;

		public const int lnxsww = 536870929;

		public const int lnxswx = 20;

		public const int lnxswy = 10;

		public const int lnxswz = 11;

		public const int lnxsxa = 536870928;

		public const int lnxsxb = 7;

		public const int lnxsxc = -1879048193;

		public const int lnxsxd = 536870914;

		public const int lnxsxe = 1073741825;

		public const int lnxsxf = 3;

		public const int lnxsxg = 4;

		public const int lnxsxh = 5;

		public const int lnxsxi = 0;

		public const int lnxsxj = 1;

		public const int lnxsxk = 2;

		public const int lnxsxl = -2147483648;

		public const int lnxsxm = -16777216;

		public const int lnxsxn = 2;

		public const int lnxsxo = 1;

		public const int lnxsxp = 0;

		public const int lnxsxq = 3;

		public const int lnxsxr = -1;

		/// <summary>
		/// <c>true</c> to write trace messages while parsing.
		/// </summary>
		private static readonly bool traceEnabled;

		/// <summary>
		/// Stored by both dxsbgq and dxsbgr together with mode ctcrst.rxbajm(6); the int overload
		/// widens its argument to long.
		/// </summary>
		private long seekPosition;

		/// <summary>
		/// Stored by dxsbgo right after it switches the mode to ctcrst.rxbajm(1).
		/// </summary>
		private long startOffset;

		/// <summary>
		/// The count of the bytes read from the input.
		/// </summary>
		private long bytesRead;

		/// <summary>
		/// Raised on every dxsbfq call, including calls whose value is then ignored.
		/// </summary>
		private long valueCount;

		private long commandCount;

		/// <summary>
		/// The count of the dispatched tokens.
		/// </summary>
		private long tokenCount;

		/// <summary>
		/// Tokens for which ruleStack.sugdbu returned 0.
		/// </summary>
		private long unhandledTokenCount;

		/// <summary>
		/// Tokens for which sugdbu returned a nonzero result.
		/// </summary>
		private long handledTokenCount;

		/// <summary>
		/// Tokens dropped before reaching ruleStack because the mode was ctcrst.rxbajm(5).
		/// </summary>
		private long skippedTokenCount;

		/// <summary>
		/// The current parser state.
		/// </summary>
		private ctcqqt state;

		/// <summary>
		/// The registered listeners.
		/// </summary>
		private readonly System.Collections.ArrayList listeners = new System.Collections.ArrayList();

		private ctcqrh ruleLookup;

		/// <summary>
		/// Raised by dxsbft together with depth and blockEntries each time a level opens.
		/// </summary>
		private int openBlocks;

		private ctcqmw document;

		private ctcqni objects;

		private System.DateTime finishTime;

		private long finishMilliseconds;

		/// <summary>
		/// Nesting level raised by dxsbft; the entry methods set its starting value, and dxsbgu
		/// passes plain bytes to dxsbez only while it is not 0.
		/// </summary>
		private int depth;

		/// <summary>
		/// Raised when dxsbft opens a level while the mode is ctcrst.rxbajm(5).
		/// </summary>
		private long skippedBlocks;

		/// <summary>
		/// The map of global properties.
		/// </summary>
		private ctcqqr globalProperties;

		/// <summary>
		/// The last scanned token.
		/// </summary>
		private ctcqrm lastToken;

		private bool fileOption;

		private string fileName;

		private bool quietMode;

		private long blockEntries;

		/// <summary>
		/// The input stream which the parser used.
		/// </summary>
		private ctcqqp input;

		/// <summary>
		/// The output stream.
		/// </summary>
		private ctcqsj output;

		private ctcqrp ruleStack;

		/// <summary>
		/// The depth at the moment dxsbgt switched to the ctcrst.rxbajm(5) mode.
		/// </summary>
		private int skipDepth;

		/// <summary>
		/// The stack used to record the parser state.
		/// </summary>
		private System.Collections.Stack stateStack;

		private System.DateTime startTime;

		/// <summary>
		/// startTime.Ticks divided by ctcrst.rxbajm(547); finishMilliseconds uses the same divisor,
		/// so the two are comparable.
		/// </summary>
		private long startMilliseconds;

		private int errorCode;

		/// <summary>
		/// Only the document is stored here; state is dereferenced by dxsbgp at the start of
		/// dxsbgu, and each entry method calls dxsbex and dxsbgg before reaching it.
		/// </summary>
		public ctcqqs(ctcqmw document)
		{
			this.document = document;
		}

		/// <summary>
		/// Copies the given properties into the global property map.
		/// </summary>
		/// <param name="properties">The properties to copy.</param>
		private void MergeProperties(ctcqqq properties)
		{
			// Four maps are copied in turn; keys are cast to string and values to the type of the
			// afgjvp or ydf overload for that map, so a value of another type throws
			// InvalidCastException. dxsbfw calls dxsbex before this.
			System.Collections.IEnumerator keys = properties.qvciyi().Keys.GetEnumerator();
			IDisposable disposable;
			try
			{
				while (keys.MoveNext())
				{
					string name = (string)keys.Current;
					globalProperties.afgjvp(name, (string)properties.qvciyi()[name]);
				}
			}
			finally
			{
				// The finally block releases the enumerator even when a cast or store throws; the
				// same pattern repeats for the other three maps.
				disposable = keys as IDisposable;
				if (disposable != null)
				{
					disposable.Dispose();
				}
			}
			keys = properties.qvciyh().Keys.GetEnumerator();
			try
			{
				while (keys.MoveNext())
				{
					string name = (string)keys.Current;
					globalProperties.afgjvp(name, (ctcqmr)properties.qvciyh()[name]);
				}
			}
			finally
			{
				disposable = keys as IDisposable;
				if (disposable != null)
				{
					disposable.Dispose();
				}
			}
			keys = properties.qvciyj().Keys.GetEnumerator();
			try
			{
				while (keys.MoveNext())
				{
					string name = (string)keys.Current;
					// This map alone is stored through ydf rather than afgjvp.
					globalProperties.ydf(name, (string)properties.qvciyj()[name]);
				}
			}
			finally
			{
				disposable = keys as IDisposable;
				if (disposable != null)
				{
					disposable.Dispose();
				}
			}
			keys = properties.qvciyk().Keys.GetEnumerator();
			try
			{
				while (keys.MoveNext())
				{
					string name = (string)keys.Current;
					globalProperties.afgjvp(name, (ctcqnw)properties.qvciyk()[name]);
				}
			}
			finally
			{
				disposable = keys as IDisposable;
				if (disposable != null)
				{
					disposable.Dispose();
				}
			}
		}

		/// <summary>
		/// Wraps the stream in a new buffer unless it already is one.
		/// </summary>
		/// <param name="stream">The indicated input stream.</param>
		/// <returns>The buffer.</returns>
		private ctcqqp ToBuffer(System.IO.Stream stream)
		{
			if (!(stream is ctcqqp)) return new ctcqqp(stream);
			return (ctcqqp)stream;
		}

		/// <summary>
		/// Scans the next token and dispatches it.
		/// </summary>
		/// <param name="source">The stream from where we read.</param>
		/// <returns>The end of file code or the dispatch result.</returns>
		private int ReadToken(ctcqqp source)
		{
			// Called by dxsbgu after the token marker byte; at end of input it returns
			// ctcrst.rxbajm(1317) with nothing dispatched, otherwise it returns what dxsbfs
			// returns.
			int current = source.ReadByte();
			if (current == -1)
			{
				return ctcrst.rxbajm(1317);
			}
			bytesRead += ctcrst.rxbajm(1);
			StringBuilder name = new StringBuilder();
			StringBuilder digits = new StringBuilder();
			ctcqrm token = new ctcqrm();
			// A first byte that is neither letter nor digit becomes a one-character token with no
			// number and is dispatched at once.
			if (!char.IsLetterOrDigit((char)current))
			{
				name.Append((char)current);
				token.rgcqmh = name.ToString();
				int singleResult = dxsbfs(token);
				lastToken = token;
				return singleResult;
			}
			// The first character may be a digit but later ones must be letters; the byte that
			// ends the run stays in current for the checks below.
			do
			{
				name.Append((char)current);
				current = source.ReadByte();
				bytesRead += ctcrst.rxbajm(1);
			}
			while (char.IsLetter((char)current));
			token.rgcqmh = name.ToString();
			// A ctcrst.rxbajm(52) byte right after the name sets rgcqmk and is consumed; end of
			// input at this point returns ctcrst.rxbajm(1317) without dispatching.
			if (current == ctcrst.rxbajm(52))
			{
				token.rgcqmk = ctcrst.rxbajm(1) != 0;
				if ((current = source.ReadByte()) == -1)
				{
					return ctcrst.rxbajm(1317);
				}
				bytesRead += ctcrst.rxbajm(1);
			}
			// Example: name bytes ab, then the rgcqmk byte, then 12 give rgcqmh ab, rgcqmk and
			// rgcqmj set, and rgcqmn 12.
			if (char.IsDigit((char)current))
			{
				token.rgcqmj = ctcrst.rxbajm(1) != 0;
				do
				{
					digits.Append((char)current);
					current = source.ReadByte();
					bytesRead += ctcrst.rxbajm(1);
				}
				while (char.IsDigit((char)current));
				token.rgcqmn = digits.ToString();
			}
			// A trailing ctcrst.rxbajm(38) byte is consumed as the terminator; any other byte goes
			// back to the source through rpnegq so dxsbgu reads it next.
			if (current != ctcrst.rxbajm(38))
			{
				source.rpnegq(current);
			}
			int result = dxsbfs(token);
			lastToken = token;
			return result;
		}

		public void dxsbfc(ctcqpn listener)
		{
			listeners.Add(listener);
		}

		public void dxsbfd(System.IO.Stream stream, ctcqmw targetDocument)
		{
			if (stream == null || targetDocument == null)
			{
				return;
			}
			// Null arguments return silently. Unlike dxsbfu and dxsbfv there is no try/finally, so
			// the finish fields are written only when dxsbgu returns normally.
			dxsbex(ctcrst.rxbajm(5), null, stream, targetDocument, null);
			dxsbgg(ctcrsw.rxbajm("", 58147));
			startTime = System.DateTime.Now;
			startMilliseconds = startTime.Ticks / ctcrst.rxbajm(547);
			depth = ctcrst.rxbajm(0);
			dxsbgu();
			finishTime = System.DateTime.Now;
			finishMilliseconds = finishTime.Ticks / ctcrst.rxbajm(547);
		}

		public int dxsbfe()
		{
			return errorCode;
		}

		public ctcqrb dxsbff()
		{
			return state.uyyrbj;
		}

		public ctcqrb dxsbfg(string name)
		{
			return ctcqrh.cnurbn(name);
		}

		public ctcqmw dxsbfh()
		{
			return document;
		}

		public bool dxsbfi()
		{
			return state.uyyrbl;
		}

		public ctcqqr dxsbfj()
		{
			return globalProperties;
		}

		public int dxsbfk()
		{
			return depth;
		}

		public string dxsbfl()
		{
			return fileName;
		}

		public int dxsbfm()
		{
			return state.uyyrbn;
		}

		public ctcqsj dxsbfn()
		{
			return output;
		}

		public ctcqqt dxsbfo()
		{
			return state;
		}

		public int dxsbfp()
		{
			return state.uyyrbq;
		}

		public int dxsbfq(int value)
		{
			// In the ctcrst.rxbajm(5) mode, or with no current rule, the value goes nowhere; the
			// result is ctcrst.rxbajm(0) on every path.
			valueCount += ctcrst.rxbajm(1);
			if (dxsbfp() == ctcrst.rxbajm(5))
			{
				return ctcrst.rxbajm(0);
			}
			ctcqrb rule = dxsbff();
			if (rule != null)
			{
				rule.xvvfvj(value);
			}
			return ctcrst.rxbajm(0);
		}

		public int dxsbfs(ctcqrm token)
		{
			int result = ctcrst.rxbajm(0);
			// Example: with the mode at ctcrst.rxbajm(5), a token only raises tokenCount and
			// skippedTokenCount, and ruleStack never sees it.
			tokenCount += ctcrst.rxbajm(1);
			if (traceEnabled)
			{
				dxsbge(output, depth, ctcrsw.rxbajm("", 61290) + token.rgcqmh);
			}
			if (dxsbfp() == ctcrst.rxbajm(5))
			{
				skippedTokenCount += ctcrst.rxbajm(1);
				if (traceEnabled)
				{
					dxsbge(output, depth, ctcrsw.rxbajm("", 60090));
				}
				return result;
			}
			// sugdbu gets the token with the current depth; a 0 result is counted as unhandled and
			// returned as is, a nonzero one is counted as handled and replaced by
			// ctcrst.rxbajm(0).
			result = ruleStack.sugdbu(token, depth);
			if (result == 0)
			{
				unhandledTokenCount += ctcrst.rxbajm(1);
				return result;
			}
			handledTokenCount += ctcrst.rxbajm(1);
			result = ctcrst.rxbajm(0);
			return result;
		}

		public int dxsbft()
		{
			int result = ctcrst.rxbajm(0);
			// Counters and depth rise before any rule runs, so in the ctcrst.rxbajm(5) mode the
			// level is still entered and is also counted in skippedBlocks.
			blockEntries += ctcrst.rxbajm(1);
			depth += ctcrst.rxbajm(1);
			openBlocks += ctcrst.rxbajm(1);
			if (dxsbfp() == ctcrst.rxbajm(5))
			{
				skippedBlocks += ctcrst.rxbajm(1);
			}
			ctcqrb rule = dxsbff();
			bool handled = ctcrst.rxbajm(0) != 0;
			if (rule != null)
			{
				if (traceEnabled)
				{
					dxsbge(output, depth, ctcrsw.rxbajm("", 63438));
					dxsbge(output, depth, string.Format(ctcrsw.rxbajm("", 59833), rule));
				}
				// The rule current before the new level gets xvvfvn; handled feeds only the trace
				// output.
				handled = rule.xvvfvn();
				if (traceEnabled)
				{
					dxsbge(output, depth, ctcrsw.rxbajm("", 58520));
				}
			}
			// The enclosing state stays on stateStack while a new ctcqqt built from it becomes
			// current with uyyrbm set; the rule read from the new state then gets xvvfvm.
			stateStack.Push(state);
			state = new ctcqqt(state);
			state.uyyrbm = ctcrst.rxbajm(1) != 0;
			rule = dxsbff();
			if (traceEnabled)
			{
				dxsbge(output, depth, ctcrsw.rxbajm("", 60246));
				if (lastToken != null)
				{
					dxsbge(output, depth, ctcrsw.rxbajm("", 61072) + lastToken.rgcqmh);
				}
				dxsbge(output, depth, string.Format(ctcrsw.rxbajm("", 58808), depth));
				dxsbge(output, depth, string.Format(ctcrsw.rxbajm("", 59833), rule));
			}
			if (rule != null)
			{
				handled = rule.xvvfvm();
			}
			if (traceEnabled)
			{
				dxsbge(output, depth, string.Format(ctcrsw.rxbajm("", 63076), handled));
			}
			return result;
		}

		public void dxsbfu(System.IO.Stream stream, ctcqsj target)
		{
			if (stream == null || target == null)
			{
				return;
			}
			// Uses the document given to the constructor, unlike dxsbfd, which takes one as an
			// argument; the finally block records the finish time even if dxsbgu throws.
			dxsbex(ctcrst.rxbajm(0), target, stream, document, null);
			dxsbgg(ctcrsw.rxbajm("", 58967));
			startTime = System.DateTime.Now;
			startMilliseconds = startTime.Ticks / ctcrst.rxbajm(547);
			depth = ctcrst.rxbajm(0);
			try
			{
				dxsbgu();
			}
			finally
			{
				finishTime = System.DateTime.Now;
				finishMilliseconds = finishTime.Ticks / ctcrst.rxbajm(547);
			}
		}

		public void dxsbfv(ctcqni objectManager, System.IO.Stream stream, ctcqsj target)
		{
			if (stream == null || target == null || objectManager == null)
			{
				return;
			}
			// Same flow as dxsbfu, but with mode code ctcrst.rxbajm(6) and the object manager
			// passed on to dxsbex.
			dxsbex(ctcrst.rxbajm(6), target, stream, document, objectManager);
			dxsbgg(ctcrsw.rxbajm("", 61728));
			startTime = System.DateTime.Now;
			startMilliseconds = startTime.Ticks / ctcrst.rxbajm(547);
			depth = ctcrst.rxbajm(0);
			try
			{
				dxsbgu();
			}
			finally
			{
				finishTime = System.DateTime.Now;
				finishMilliseconds = finishTime.Ticks / ctcrst.rxbajm(547);
			}
		}

		public void dxsbfw(System.IO.Stream stream, ctcqsj target, ctcqqq properties)
		{
			if (stream == null || target == null || properties == null)
			{
				return;
			}
			// No document is passed to dxsbex; the properties are merged after it and before the
			// starting rule is chosen.
			dxsbex(ctcrst.rxbajm(1), target, stream, null, null);
			MergeProperties(properties);
			dxsbgg(ctcrsw.rxbajm("", 60412));
			// dxsbgu sends plain bytes to dxsbez only while depth is not 0, so this starting value
			// decides whether bytes before any opened level are processed.
			depth = ctcrst.rxbajm(1);
			dxsbgn(ctcrst.rxbajm(1318));
			startTime = System.DateTime.Now;
			startMilliseconds = startTime.Ticks / ctcrst.rxbajm(547);
			dxsbgu();
			finishTime = System.DateTime.Now;
			finishMilliseconds = finishTime.Ticks / ctcrst.rxbajm(547);
		}

		public bool dxsbfx()
		{
			return dxsbfe() == ctcrst.rxbajm(5);
		}

		public bool dxsbfy()
		{
			// True when dxsbga matches, otherwise the result of dxsbfz; both compare errorCode
			// through dxsbfe.
			if (!dxsbga())
			{
				return dxsbfz();
			}
			return ctcrst.rxbajm(1) != 0;
		}

		public bool dxsbfz()
		{
			return dxsbfe() == ctcrst.rxbajm(1);
		}

		public bool dxsbga()
		{
			return dxsbfe() == ctcrst.rxbajm(0);
		}

		public bool dxsbgb()
		{
			return fileOption;
		}

		public bool dxsbgc()
		{
			return quietMode;
		}

		public bool dxsbgd()
		{
			return state.uyyrbm;
		}

		public static void dxsbge(object target, int indent, string message)
		{
			// Every message goes to Console.Out first, even with a null target. Negative indents
			// are clamped, and the padding is indent times ctcrst.rxbajm(5) copies of one
			// character, so each level adds the same width.
			System.IO.TextWriter console = System.Console.Out;
			console.WriteLine(message);
			if (target == null)
			{
				return;
			}
			if (indent < ctcrst.rxbajm(0))
			{
				indent = ctcrst.rxbajm(0);
			}
			string padding = new string((char)ctcrst.rxbajm(38), indent * ctcrst.rxbajm(5));
			if (target is ctcqsj)
			{
				((ctcqsj)target).uldfqr(new ctcqsz(string.Concat(ctcrsw.rxbajm("", 62604), padding, message)));
				return;
			}
			// For a ctcqmw target, a ctcqmx thrown by wjttks is swallowed; targets of any other
			// type get only the console line.
			if (target is ctcqmw)
			{
				try
				{
					((ctcqmw)target).wjttks(new ctcqsz(string.Concat(ctcrsw.rxbajm("", 62604), padding, message)));
				}
				catch (ctcqmx)
				{
				}
			}
		}

		public void dxsbgf(ctcqpn listener)
		{
			listeners.Remove(listener);
		}

		public bool dxsbgg(string ruleName)
		{
			// An unknown name switches to the ctcrst.rxbajm(5) mode through dxsbgt and leaves the
			// rule unchanged; both paths return the same expression, so the result does not show
			// which happened.
			ctcqrb rule = ctcqrh.cnurbn(ruleName);
			if (rule == null)
			{
				dxsbgt();
				return ctcrst.rxbajm(0) != 0;
			}
			state.uyyrbj = rule;
			return ctcrst.rxbajm(0) != 0;
		}

		public bool dxsbgh(bool value)
		{
			state.uyyrbl = value;
			return state.uyyrbl;
		}

		public void dxsbgi(bool value)
		{
			fileOption = value;
		}

		public void dxsbgj(string name)
		{
			fileName = name;
		}

		public void dxsbgk(string name, bool option)
		{
			fileName = name;
			dxsbgi(option);
		}

		public void dxsbgl(bool value)
		{
			quietMode = value;
		}

		public bool dxsbgm(bool value)
		{
			state.uyyrbm = value;
			return state.uyyrbm;
		}

		public int dxsbgn(int value)
		{
			state.uyyrbn = value;
			return state.uyyrbn;
		}

		public void dxsbgo(long offset)
		{
			dxsbgp(ctcrst.rxbajm(1));
			startOffset = offset;
		}

		public int dxsbgp(int value)
		{
			state.uyyrbq = value;
			return state.uyyrbq;
		}

		public void dxsbgq(int position)
		{
			dxsbgp(ctcrst.rxbajm(6));
			seekPosition = position;
		}

		public void dxsbgr(long position)
		{
			dxsbgp(ctcrst.rxbajm(6));
			seekPosition = position;
		}

		public void dxsbgs()
		{
			dxsbgp(ctcrst.rxbajm(0));
		}

		public void dxsbgt()
		{
			dxsbgp(ctcrst.rxbajm(5));
			skipDepth = depth;
		}

		public void dxsbgu()
		{
			int current;
			// The mode is reset on entry, so a mode left by an earlier run does not carry over.
			// The loop ends at end of input or when dxsbez or ReadToken returns nonzero.
			dxsbgp(ctcrst.rxbajm(0));
			while ((current = input.ReadByte()) != -1)
			{
				bytesRead += ctcrst.rxbajm(1);
				// In the ctcrst.rxbajm(6) mode every byte, including marker and level bytes, goes
				// straight to dxsbez.
				if (dxsbfp() == ctcrst.rxbajm(6))
				{
					if (dxsbez(current) != 0)
					{
						return;
					}
					continue;
				}
				// Bytes up to ctcrst.rxbajm(78) are only checked for the two dropped values; the
				// token, open and close checks below apply only to larger bytes.
				if (current <= ctcrst.rxbajm(78))
				{
					if (current == ctcrst.rxbajm(lnxswq) || current == ctcrst.rxbajm(78))
					{
						continue;
					}
				}
				else if (current == ctcrst.rxbajm(139))
				{
					// ReadToken reads the rest of the token itself and may hand back one byte for
					// the next iteration.
					if (ReadToken(input) != 0)
					{
						return;
					}
					continue;
				}
				else if (current == ctcrst.rxbajm(70))
				{
					dxsbft();
					continue;
				}
				else if (current == ctcrst.rxbajm(72))
				{
					dxsbfr();
					continue;
				}
				// When depth is 0, bytes outside any level are dropped.
				if (depth != 0)
				{
					// In the ctcrst.rxbajm(2) mode this byte and the next form a two-character
					// text parsed with the NumberStyles from ctcrst.rxbajm(568). End of input or a
					// parse failure ends the loop without the end callback, and the mode reset
					// means only one pair is read.
					if (dxsbfp() == ctcrst.rxbajm(2))
					{
						StringBuilder hex = new StringBuilder();
						hex.Append((char)current);
						if ((current = input.ReadByte()) == -1)
						{
							return;
						}
						bytesRead += ctcrst.rxbajm(1);
						hex.Append((char)current);
						try
						{
							current = int.Parse(hex.ToString(), (NumberStyles)ctcrst.rxbajm(568));
						}
						catch
						{
							return;
						}
						dxsbgp(ctcrst.rxbajm(0));
					}
					if (dxsbez(current) != 0)
					{
						return;
					}
				}
			}
			// The current rule gets xvvfvi only when the input runs out, not on the early returns
			// above.
			ctcqrb rule = dxsbff();
			if (rule != null)
			{
				rule.xvvfvi();
			}
		}
	}
}
