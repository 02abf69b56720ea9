/*
 * Reads a byte stream and drives a grouped, state-based parse. Control words are gathered and
 * handed to a dispatcher, group markers push and pop a copied state object, and other bytes go to
 * the state's current destination object. Four public entry points each call Initialize with a
 * different run mode, pick a starting destination by name, run the loop in uannpz and record start
 * and end times. Per-group settings live in state and come back from stateStack when a group
 * closes, so a read mode set inside a group ends with that group. Counters track bytes,
 * characters, control words and groups.
 */
using System;
using System.Collections;
using System.Globalization;
using System.IO;
using System.Text;
namespace IronPdf.Extensions;

internal sealed class tmkzqw
{
	public const int xpuifd = 0;

	public const int xpuife = 1;

	public const int xpuiff = -6;

	public const int xpuifg = -5;

	public const int xpuifh = -8;

	public const int xpuifi = -7;

	public const int xpuifj = -4;

	public const int xpuifk = 0;

	public const int xpuifl = -2;

	public const int xpuifm = -1;

	public const int xpuifn = -3;

	public const int xpuifo = -2147483648;

	public const int xpuifp = -2147483647;

	public const int xpuifq = 536870931;

	public const int xpuifr = 1;

	public const int xpuifs = 6;

	public const int xpuift = 2;

	public const int xpuifu = 536870912;

	public const int xpuifv = 5;

	public const int xpuifw = 3;

	public const int xpuifx = 4;

	public const int xpuify = 12;

	public const int xpuifz = 0;

	public const int xpuiga = 536870913;

	public const int xpuigb = 21;

	public const int xpuigc = 8;

	public const int xpuigd = 9;

	public const int xpuige = 15;

	public const int xpuigf = 16;

	public const int xpuigg = 19;

	public const int xpuigh = 18;

	public const int xpuigi = 22;

	public const int xpuigj = 14;

	public const int xpuigk = 536870930;

	public const int xpuigl = 536870929;

	public const int xpuigm = 20;

	public const int xpuign = 10;

	public const int xpuigo = 11;

	public const int xpuigp = 536870928;

	public const int xpuigq = 7;

	public const int xpuigr = -1879048193;

	public const int xpuigs = 536870914;

	public const int xpuigt = 1073741825;

	public const int xpuigu = 3;

	public const int xpuigv = 4;

	public const int xpuigw = 5;

	public const int xpuigx = 0;

	public const int xpuigy = 1;

	public const int xpuigz = 2;

	public const int xpuiha = -2147483648;

	public const int xpuihb = -16777216;

	public const int xpuihc = 2;

	public const int xpuihd = 1;

	public const int xpuihe = 0;

	public const int xpuihf = 3;

	public const int xpuihg = -1;

	/// <summary>
	/// When set, group entry, group exit and control-word handling write trace lines through
	/// uannpj.
	/// </summary>
	private static readonly bool traceEnabled;

	/// <summary>
	/// Bytes still to pass through while the state read mode is tmless.cilcdv(5); set by uannpv or
	/// uannpw and counted down in HandleCharacter.
	/// </summary>
	private long skipRemaining;

	/// <summary>
	/// Like skipRemaining, but for read mode tmless.cilcdv(2); set by uannpt.
	/// </summary>
	private long countRemaining;

	private long bytesRead;

	private long charactersHandled;

	private long groupsClosed;

	private long controlWordsRead;

	private long controlWordsHandled;

	private long controlWordsUnhandled;

	private long controlWordsSkipped;

	/// <summary>
	/// Current per-group state: destination (jefqjt), read mode (jefqka) and flags. It is replaced
	/// by a copy on group open and popped back on group close.
	/// </summary>
	private tmkzqx state;

	private tmkzrl destinationRegistry;

	private int nestingCount;

	private tmkzna sourceDocument;

	private tmkznm targetDocument;

	private DateTime endTime;

	/// <summary>
	/// Holds tmkzpr listeners, but Initialize forwards only those that are also tmkzrp to the
	/// dispatcher, and only at start-up. A listener added during a run is not seen until the next
	/// run.
	/// </summary>
	private readonly ArrayList listeners = new ArrayList();

	private long endTicks;

	private int groupDepth;

	private long groupsOpenedWhileSkipping;

	private tmkzqv resources;

	private tmkzrq lastControlWord;

	private bool statusFlag;

	private string statusMessage;

	private bool optionFlag;

	private long groupsOpened;

	private tmkzqt input;

	private tmkzsn output;

	private tmkzrt dispatcher;

	/// <summary>
	/// groupDepth at the moment uannpy switched to read mode tmless.cilcdv(4); uannow leaves that
	/// mode once depth falls below it.
	/// </summary>
	private int skipDepth;

	private Stack stateStack;

	private DateTime startTime;

	private long startTicks;

	/// <summary>
	/// Run mode chosen by the entry point. It is distinct from the per-group read mode in
	/// state.jefqka, which uannou returns.
	/// </summary>
	private int mode;

	public tmkzqw(tmkzna document)
	{
		sourceDocument = document;
	}

	/// <summary>
	/// Copies all four keyed tables of source into resources, one table after another. It must run
	/// after Initialize, which creates resources. Keys are cast to string and values to string,
	/// tmkzmv, string and tmkzoa in turn, so an entry of another type throws InvalidCastException
	/// part-way through the copy.
	/// </summary>
	private void CopyResources(tmkzqu source)
	{
		IEnumerator enumerator = source.pqdnpg().Keys.GetEnumerator();
		try
		{
			while (enumerator.MoveNext())
			{
				string text = (string)enumerator.Current;
				resources.rvaegk(text, (string)source.pqdnpg()[text]);
			}
		}
		finally
		{
			if (enumerator is IDisposable disposable)
			{
				disposable.Dispose();
			}
		}
		enumerator = source.pqdnpf().Keys.GetEnumerator();
		try
		{
			while (enumerator.MoveNext())
			{
				string text2 = (string)enumerator.Current;
				resources.rvaegj(text2, (tmkzmv)source.pqdnpf()[text2]);
			}
		}
		finally
		{
			if (enumerator is IDisposable disposable2)
			{
				disposable2.Dispose();
			}
		}
		enumerator = source.pqdnph().Keys.GetEnumerator();
		try
		{
			while (enumerator.MoveNext())
			{
				string text3 = (string)enumerator.Current;
				resources.rvaegn(text3, (string)source.pqdnph()[text3]);
			}
		}
		finally
		{
			if (enumerator is IDisposable disposable3)
			{
				disposable3.Dispose();
			}
		}
		enumerator = source.pqdnpi().Keys.GetEnumerator();
		try
		{
			while (enumerator.MoveNext())
			{
				string text4 = (string)enumerator.Current;
				resources.rvaego(text4, (tmkzoa)source.pqdnpi()[text4]);
			}
		}
		finally
		{
			if (enumerator is IDisposable disposable4)
			{
				disposable4.Dispose();
			}
		}
	}

	/// <summary>
	/// The order matters: resources is built from output and sourceDocument, so both are assigned
	/// first. The dispatcher is built from input, so input is wrapped first. tmkzrl.awkfnh(this)
	/// runs before the registry is fetched.
	/// </summary>
	private void Initialize(int parseMode, tmkzsn writer, Stream stream, tmkzna document, tmkznm target)
	{
		ResetCounters();
		state = new tmkzqx();
		stateStack = new Stack();
		output = writer;
		sourceDocument = document;
		targetDocument = target;
		input = WrapInput(stream);
		tmkzrl.awkfnh(this);
		destinationRegistry = tmkzrl.awkfnf(this);
		resources = new tmkzqv(output, sourceDocument);
		mode = parseMode;
		// Sets state.jefqjx on the fresh state; uannpb overwrites it afterwards.
		uannps(tmless.cilcdv(4320));
		dispatcher = new tmkzrt(this, input);
		foreach (object item in listeners)
		{
			if (item is tmkzrp)
			{
				dispatcher.bqwwgq((tmkzrp)item);
			}
		}
	}

	/// <summary>
	/// Reuses a stream that is already a tmkzqt, so bytes pushed back through ofogdr stay visible
	/// to whoever owns that reader.
	/// </summary>
	private tmkzqt WrapInput(Stream stream)
	{
		if (stream is tmkzqt)
		{
			return (tmkzqt)stream;
		}
		return new tmkzqt(stream);
	}

	/// <summary>
	/// Counts down skipRemaining or countRemaining according to the read mode and restores read
	/// mode tmless.cilcdv(0) once the counter reaches tmless.cilcdv(0) or below. The byte that
	/// exhausts the counter is still delivered through uannov.
	/// </summary>
	private int HandleCharacter(int character)
	{
		if (uannou() == tmless.cilcdv(5))
		{
			skipRemaining -= tmless.cilcdv(2);
			if (skipRemaining <= tmless.cilcdv(0))
			{
				uannpx();
			}
		}
		// Checked after the first branch, so a reset made there means this branch does not also
		// run for the same byte.
		if (uannou() == tmless.cilcdv(2))
		{
			countRemaining -= tmless.cilcdv(2);
			if (countRemaining <= tmless.cilcdv(0))
			{
				uannpx();
			}
		}
		return uannov(character);
	}

	/// <summary>
	/// Called after the control-word marker byte. At end of stream it returns tmless.cilcdv(412)
	/// without dispatching, and the main loop stops on any nonzero result.
	/// </summary>
	private int ReadControlWord(tmkzqt reader)
	{
		StringBuilder stringBuilder = new StringBuilder();
		StringBuilder stringBuilder2 = new StringBuilder();
		int num = reader.ReadByte();
		if (num == -1)
		{
			return tmless.cilcdv(412);
		}
		bytesRead += tmless.cilcdv(2);
		tmkzrq controlWord = new tmkzrq();
		// A first byte that is neither letter nor digit forms a one-character word that is
		// dispatched at once, and no terminating byte is read or pushed back.
		if (!char.IsLetterOrDigit((char)num))
		{
			stringBuilder.Append((char)num);
			controlWord.uhhbhf = stringBuilder.ToString();
			int symbolResult = uannox(controlWord);
			lastControlWord = controlWord;
			return symbolResult;
		}
		// The first byte may be a digit, but the loop only continues while bytes are letters, so
		// the name ends at the first non-letter.
		do
		{
			stringBuilder.Append((char)num);
			num = reader.ReadByte();
			bytesRead += tmless.cilcdv(2);
		}
		while (char.IsLetter((char)num));
		controlWord.uhhbhf = stringBuilder.ToString();
		// One byte equal to tmless.cilcdv(96) between name and digits sets uhhbhi and is consumed.
		if ((ushort)num == tmless.cilcdv(96))
		{
			controlWord.uhhbhi = tmless.cilcdv(2) != 0;
			num = reader.ReadByte();
			if (num == -1)
			{
				return tmless.cilcdv(412);
			}
			bytesRead += tmless.cilcdv(2);
		}
		// The digit run is stored as text in uhhbhl, with uhhbhh marking that a parameter was
		// present.
		if (char.IsDigit((char)num))
		{
			controlWord.uhhbhh = tmless.cilcdv(2) != 0;
			do
			{
				stringBuilder2.Append((char)num);
				num = reader.ReadByte();
				bytesRead += tmless.cilcdv(2);
			}
			while (char.IsDigit((char)num));
			controlWord.uhhbhl = stringBuilder2.ToString();
		}
		// The byte that ended the word is returned to the reader for the main loop, unless it
		// equals tmless.cilcdv(37), which is consumed.
		if ((ushort)num != tmless.cilcdv(37))
		{
			reader.ofogdr(num);
		}
		// lastControlWord is updated only after dispatch, so code run during dispatch still sees
		// the previous word there.
		int result = uannox(controlWord);
		lastControlWord = controlWord;
		return result;
	}

	protected void ResetCounters()
	{
		bytesRead = tmless.cilcdv(0);
		charactersHandled = tmless.cilcdv(0);
		groupsClosed = tmless.cilcdv(0);
		controlWordsRead = tmless.cilcdv(0);
		controlWordsHandled = tmless.cilcdv(0);
		controlWordsUnhandled = tmless.cilcdv(0);
		controlWordsSkipped = tmless.cilcdv(0);
		endTicks = tmless.cilcdv(0);
		groupsOpenedWhileSkipping = tmless.cilcdv(0);
		groupsOpened = tmless.cilcdv(0);
		startTicks = tmless.cilcdv(0);
	}

	public void uannoh(tmkzpr listener)
	{
		listeners.Add(listener);
	}

	/// <summary>
	/// Returns without doing anything if either argument is null. Unlike the other entry points it
	/// passes no writer and lets exceptions from the loop propagate.
	/// </summary>
	public void uannoi(Stream stream, tmkzna document)
	{
		if (stream == null || document == null)
		{
			return;
		}
		Initialize(tmless.cilcdv(4), null, stream, document, null);
		uannpl(tmlesr.cilcds(489853));
		startTime = DateTime.Now;
		startTicks = startTime.Ticks / tmless.cilcdv(2088);
		groupDepth = tmless.cilcdv(0);
		uannpz();
		endTime = DateTime.Now;
		endTicks = endTime.Ticks / tmless.cilcdv(2088);
	}

	public int uannoj()
	{
		return mode;
	}

	public tmkzrf uannok()
	{
		return state.jefqjt;
	}

	public tmkzrf uannol(string name)
	{
		return tmkzrl.awkfnd(name);
	}

	public tmkzna uannom()
	{
		return sourceDocument;
	}

	public bool uannon()
	{
		return state.jefqjv;
	}

	public tmkzqv uannoo()
	{
		return resources;
	}

	public int uannop()
	{
		return groupDepth;
	}

	public string uannoq()
	{
		return statusMessage;
	}

	public int uannor()
	{
		return state.jefqjx;
	}

	public tmkzsn uannos()
	{
		return output;
	}

	public tmkzqx uannot()
	{
		return state;
	}

	public int uannou()
	{
		return state.jefqka;
	}

	/// <summary>
	/// Counts every character. It drops the character in read mode tmless.cilcdv(4) and otherwise
	/// gives it to the current destination, if any.
	/// </summary>
	public int uannov(int character)
	{
		charactersHandled += tmless.cilcdv(2);
		if (uannou() == tmless.cilcdv(4))
		{
			return tmless.cilcdv(0);
		}
		tmkzrf destination = uannok();
		if (destination != null)
		{
			destination.xmigvf(character);
		}
		return tmless.cilcdv(0);
	}

	/// <summary>
	/// Ends a group. The inner state's destination is told through xmigvg before the outer state is
	/// popped, unless content is being dropped. With an empty stack the state is kept and -1 is
	/// returned, but uannpz ignores that result.
	/// </summary>
	public int uannow()
	{
		int result = tmless.cilcdv(0);
		groupsClosed += tmless.cilcdv(2);
		if (uannou() != tmless.cilcdv(4))
		{
			if (traceEnabled)
			{
				uannpj(output, groupDepth, tmlesr.cilcds(489830));
				if (lastControlWord != null)
				{
					uannpj(output, groupDepth, tmlesr.cilcds(489752) + lastControlWord.uhhbhf);
				}
				uannpj(output, groupDepth, string.Format(tmlesr.cilcds(489781), groupDepth));
				uannpj(output, groupDepth, string.Format(tmlesr.cilcds(489763), uannok()));
				uannpj(output, groupDepth, string.Empty);
			}
			tmkzrf destination = uannok();
			bool flag = tmless.cilcdv(0) != 0;
			if (destination != null)
			{
				flag = destination.xmigvg();
			}
			if (traceEnabled)
			{
				uannpj(output, groupDepth, string.Format(tmlesr.cilcds(491226), flag));
				uannpj(output, groupDepth, string.Empty);
			}
		}
		if (stateStack.Count > tmless.cilcdv(0))
		{
			state = (tmkzqx)stateStack.Pop();
		}
		else
		{
			result = -1;
		}
		nestingCount -= tmless.cilcdv(2);
		groupDepth -= tmless.cilcdv(2);
		// This checks the restored state's read mode. The drop that uannpy started ends once depth
		// falls below the depth where it began.
		if (uannou() == tmless.cilcdv(4) && groupDepth < skipDepth)
		{
			uannpu(tmless.cilcdv(0));
		}
		return result;
	}

	/// <summary>
	/// In read mode tmless.cilcdv(4) the word is counted as skipped and never reaches the
	/// dispatcher. A nonzero dispatcher result is counted as unhandled and replaced with
	/// tmless.cilcdv(0), so an unknown word does not end the loop.
	/// </summary>
	public int uannox(tmkzrq controlWord)
	{
		controlWordsRead += tmless.cilcdv(2);
		if (traceEnabled)
		{
			uannpj(output, groupDepth, tmlesr.cilcds(491158) + controlWord.uhhbhf);
		}
		if (uannou() == tmless.cilcdv(4))
		{
			controlWordsSkipped += tmless.cilcdv(2);
			if (traceEnabled)
			{
				uannpj(output, groupDepth, tmlesr.cilcds(491149));
			}
			return 0;
		}
		int result = dispatcher.bqwwgr(controlWord, groupDepth);
		if (result != 0)
		{
			controlWordsUnhandled += tmless.cilcdv(2);
			result = tmless.cilcdv(0);
		}
		else
		{
			controlWordsHandled += tmless.cilcdv(2);
		}
		return result;
	}

	/// <summary>
	/// Opens a group. The outer destination is told through xmigvj before the state is pushed; then
	/// a copy of the state becomes current and its destination, inherited from the outer one, is
	/// told through xmigvi. The flags only feed the trace, and the method always returns
	/// tmless.cilcdv(0).
	/// </summary>
	public int uannoy()
	{
		int num = tmless.cilcdv(0);
		groupsOpened += tmless.cilcdv(2);
		groupDepth += tmless.cilcdv(2);
		nestingCount += tmless.cilcdv(2);
		if (uannou() == tmless.cilcdv(4))
		{
			groupsOpenedWhileSkipping += tmless.cilcdv(2);
		}
		tmkzrf destination = uannok();
		bool flag = tmless.cilcdv(0) != 0;
		if (destination != null)
		{
			if (traceEnabled)
			{
				uannpj(output, groupDepth, tmlesr.cilcds(491196));
				uannpj(output, groupDepth, string.Format(tmlesr.cilcds(491079), destination));
			}
			flag = destination.xmigvj();
			if (traceEnabled)
			{
				uannpj(output, groupDepth, tmlesr.cilcds(491134));
			}
		}
		stateStack.Push(state);
		state = new tmkzqx(state);
		state.jefqjw = tmless.cilcdv(2) != 0;
		destination = uannok();
		if (traceEnabled)
		{
			uannpj(output, groupDepth, tmlesr.cilcds(491008));
			if (lastControlWord != null)
			{
				uannpj(output, groupDepth, tmlesr.cilcds(491065) + lastControlWord.uhhbhf);
			}
			uannpj(output, groupDepth, string.Format(tmlesr.cilcds(491478), groupDepth));
			uannpj(output, groupDepth, string.Format(tmlesr.cilcds(491079), destination));
		}
		if (destination != null)
		{
			flag = destination.xmigvi();
		}
		if (traceEnabled)
		{
			uannpj(output, groupDepth, string.Format(tmlesr.cilcds(491468), flag));
		}
		return num;
	}

	/// <summary>
	/// Exceptions from the loop are swallowed, so a malformed stream ends the run early and only
	/// the end time shows it.
	/// </summary>
	public void uannoz(Stream stream, tmkzsn writer)
	{
		if (stream == null || writer == null)
		{
			return;
		}
		Initialize(tmless.cilcdv(0), writer, stream, sourceDocument, null);
		uannpl(tmlesr.cilcds(491421));
		startTime = DateTime.Now;
		startTicks = startTime.Ticks / tmless.cilcdv(2088);
		groupDepth = tmless.cilcdv(0);
		try
		{
			uannpz();
		}
		catch
		{
		}
		endTime = DateTime.Now;
		endTicks = endTime.Ticks / tmless.cilcdv(2088);
	}

	/// <summary>
	/// Same as uannoz but in run mode tmless.cilcdv(5) with a target document. All three arguments
	/// must be non-null.
	/// </summary>
	public void uannpa(tmkznm target, Stream stream, tmkzsn writer)
	{
		if (stream == null || writer == null || target == null)
		{
			return;
		}
		Initialize(tmless.cilcdv(5), writer, stream, sourceDocument, target);
		uannpl(tmlesr.cilcds(491418));
		startTime = DateTime.Now;
		startTicks = startTime.Ticks / tmless.cilcdv(2088);
		groupDepth = tmless.cilcdv(0);
		try
		{
			uannpz();
		}
		catch
		{
		}
		endTime = DateTime.Now;
		endTicks = endTime.Ticks / tmless.cilcdv(2088);
	}

	/// <summary>
	/// Passes a null document to Initialize, so sourceDocument becomes null for the run. Depth
	/// starts at tmless.cilcdv(2) rather than tmless.cilcdv(0), so bytes at the top level are not
	/// dropped by the depth check in uannpz.
	/// </summary>
	public void uannpb(Stream stream, tmkzsn writer, tmkzqu source)
	{
		if (stream == null || writer == null || source == null)
		{
			return;
		}
		Initialize(tmless.cilcdv(2), writer, stream, null, null);
		uannpl(tmlesr.cilcds(491399));
		CopyResources(source);
		uannps(tmless.cilcdv(2090));
		groupDepth = tmless.cilcdv(2);
		startTime = DateTime.Now;
		startTicks = startTime.Ticks / tmless.cilcdv(2088);
		uannpz();
		endTime = DateTime.Now;
		endTicks = endTime.Ticks / tmless.cilcdv(2088);
	}

	public bool uannpc()
	{
		return uannoj() == tmless.cilcdv(4);
	}

	/// <summary>
	/// True when the run mode matches either uannpf or uannpe.
	/// </summary>
	public bool uannpd()
	{
		if (!uannpf())
		{
			return uannpe();
		}
		return tmless.cilcdv(2) != 0;
	}

	public bool uannpe()
	{
		return uannoj() == tmless.cilcdv(2);
	}

	public bool uannpf()
	{
		return uannoj() == tmless.cilcdv(0);
	}

	public bool uannpg()
	{
		return statusFlag;
	}

	public bool uannph()
	{
		return optionFlag;
	}

	public bool uannpi()
	{
		return state.jefqjw;
	}

	/// <summary>
	/// Writes the message to Console.Out every time. When target is a tmkzsn or a tmkzna it also
	/// writes the message with a prefix and depth * tmless.cilcdv(4) copies of one fill character;
	/// negative depths count as zero. A tmkznb thrown by the document is swallowed.
	/// </summary>
	public static void uannpj(object target, int depth, string message)
	{
		TextWriter console = Console.Out;
		console.WriteLine(message);
		if (target == null)
		{
			return;
		}
		if (depth < tmless.cilcdv(0))
		{
			depth = tmless.cilcdv(0);
		}
		string value = new string((char)tmless.cilcdv(37), depth * tmless.cilcdv(4));
		if (target is tmkzsn)
		{
			((tmkzsn)target).gfbtcn(new tmkztd(tmlesr.cilcds(491400) + value + message));
			return;
		}
		if (target is tmkzna)
		{
			try
			{
				((tmkzna)target).xogedu(new tmkztd(tmlesr.cilcds(491400) + value + message));
			}
			catch (tmkznb)
			{
			}
		}
	}

	public void uannpk(tmkzpr listener)
	{
		listeners.Remove(listener);
	}

	/// <summary>
	/// If the name is registered it becomes the current destination. If not, content is dropped
	/// from here until the enclosing group closes.
	/// </summary>
	public bool uannpl(string name)
	{
		tmkzrf destination = tmkzrl.awkfnd(name);
		if (destination != null)
		{
			state.jefqjt = destination;
			return tmless.cilcdv(0) != 0;
		}
		uannpy();
		return tmless.cilcdv(0) != 0;
	}

	public bool uannpm(bool value)
	{
		state.jefqjv = value;
		return state.jefqjv;
	}

	public void uannpn(bool value)
	{
		statusFlag = value;
	}

	public void uannpo(string message)
	{
		statusMessage = message;
	}

	public void uannpp(string message, bool value)
	{
		statusMessage = message;
		uannpn(value);
	}

	public void uannpq(bool value)
	{
		optionFlag = value;
	}

	public bool uannpr(bool value)
	{
		state.jefqjw = value;
		return state.jefqjw;
	}

	public int uannps(int value)
	{
		state.jefqjx = value;
		return state.jefqjx;
	}

	/// <summary>
	/// Sets the read mode before the counter, so countRemaining belongs to the mode just entered.
	/// </summary>
	public void uannpt(long count)
	{
		uannpu(tmless.cilcdv(2));
		countRemaining = count;
	}

	public int uannpu(int value)
	{
		state.jefqka = value;
		return state.jefqka;
	}

	/// <summary>
	/// The int and long overloads behave the same.
	/// </summary>
	public void uannpv(int count)
	{
		uannpu(tmless.cilcdv(5));
		skipRemaining = count;
	}

	public void uannpw(long count)
	{
		uannpu(tmless.cilcdv(5));
		skipRemaining = count;
	}

	public void uannpx()
	{
		uannpu(tmless.cilcdv(0));
	}

	/// <summary>
	/// The depth is recorded so that uannow can leave this read mode when the group holding it
	/// closes.
	/// </summary>
	public void uannpy()
	{
		uannpu(tmless.cilcdv(4));
		skipDepth = groupDepth;
	}

	/// <summary>
	/// Main loop. It starts in read mode tmless.cilcdv(0) and runs until end of stream or until a
	/// helper returns nonzero. The end hook xmigve is called only on a normal end of stream, so
	/// early returns skip it.
	/// </summary>
	public void uannpz()
	{
		int num;
		uannpu(tmless.cilcdv(0));
		while ((num = input.ReadByte()) != -1)
		{
			bytesRead += tmless.cilcdv(2);
			// In read mode tmless.cilcdv(5) every byte, including markers, is passed straight
			// through as data until skipRemaining runs out.
			if (uannou() == tmless.cilcdv(5))
			{
				if (HandleCharacter(num) != 0)
				{
					return;
				}
				continue;
			}
			// The marker comparisons sit in the else branch, so they are only reached for bytes
			// above tmless.cilcdv(73). Lower bytes are either ignored or handled as data.
			if (num <= tmless.cilcdv(73))
			{
				if (num == tmless.cilcdv(xpuigf) || num == tmless.cilcdv(73))
				{
					continue;
				}
			}
			else if (num == tmless.cilcdv(136))
			{
				if (ReadControlWord(input) != 0)
				{
					return;
				}
				continue;
			}
			else if (num == tmless.cilcdv(64))
			{
				uannoy();
				continue;
			}
			else if (num == tmless.cilcdv(66))
			{
				uannow();
				continue;
			}
			// Data bytes outside every group are discarded.
			if (groupDepth == 0)
			{
				continue;
			}
			// Read mode tmless.cilcdv(1) joins this byte and the next into one text and parses it
			// as an integer. End of stream or a parse failure ends the loop without calling
			// xmigve.
			if (uannou() == tmless.cilcdv(1))
			{
				StringBuilder stringBuilder = new StringBuilder();
				stringBuilder.Append((char)num);
				if ((num = input.ReadByte()) == -1)
				{
					return;
				}
				bytesRead += tmless.cilcdv(2);
				stringBuilder.Append((char)num);
				try
				{
					num = int.Parse(stringBuilder.ToString(), (NumberStyles)tmless.cilcdv(3231));
				}
				catch
				{
					return;
				}
				uannpu(tmless.cilcdv(0));
			}
			if (HandleCharacter(num) != 0)
			{
				return;
			}
		}
		tmkzrf destination = uannok();
		if (destination != null)
		{
			destination.xmigve();
		}
	}
}
