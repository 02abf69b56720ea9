/*
 * Reads a stream byte by byte into a target document, document model or element, tracking group
 * nesting and a per-group state object whose mode decides how each byte is treated. The main loop
 * avik sends each byte to one of four paths: control-word parsing (ParseControlWord then
 * xouqwc(jyczjz), which dispatches to keywordManager), group open (xouqwh), group close (xouqwg),
 * or character delivery. Each public xouqwc(Stream, ...) entry calls Initialize with its own
 * conversion type, picks a starting destination with avid, runs avik and records start and end
 * times. Listeners must be added before an entry call, because Initialize copies them into a new
 * keyword manager.
 */
using IronPdf.Annotations;
using IronPdf.Forms;
using IronPdf.Signing;
using System;
using System.Collections;
using System.Globalization;
using System.IO;
using System.Text;

namespace IronPdf.Extensions
{
	internal partial class jyczjf
	{
		public const int gjrajr = 0;

		public const int gjrajs = 1;

		public const int gjrajt = -6;

		public const int gjraju = -5;

		public const int gjrajv = -8;

		public const int gjrajw = -7;

		public const int gjrajx = -4;

		public const int gjrajy = 0;

		public const int gjrajz = -2;

		public const int gjraka = -1;

		public const int gjrakb = -3;

		public const int gjrakc = int.MinValue;

		public const int gjrakd = -2147483647;

		/// <summary>
		/// Several of these values are combinations of high bits, for example 536870912 is
		/// 0x20000000 and 536870931 is 0x20000013.
		/// </summary>
		public const int gjrake = 536870931;

		public const int gjrakf = 1;

		public const int gjrakg = 6;

		public const int gjrakh = 2;

		public const int gjraki = 536870912;

		/// <summary>
		/// gjrakx below is used as an argument to jydelg.pobmof in avik's byte filter.
		/// </summary>
		public const int gjrakj = 5;

		public const int gjrakk = 3;

		public const int gjrakl = 4;

		public const int gjrakm = 12;

		public const int gjrakn = 0;

		public const int gjrako = 536870913;

		public const int gjrakp = 21;

		public const int gjrakq = 8;

		public const int gjrakr = 9;

		public const int gjraks = 15;

		public const int gjrakt = 16;

		public const int gjraku = 19;

		public const int gjrakv = 18;

		public const int gjrakw = 22;

		public const int gjrakx = 14;

		public const int gjraky = 536870930;

		public const int gjrakz = 536870929;

		public const int gjrala = 20;

		public const int gjralb = 10;

		public const int gjralc = 11;

		public const int gjrald = 536870928;

		public const int gjrale = 7;

		public const int gjralf = -1879048193;

		public const int gjralg = 536870914;

		public const int gjralh = 1073741825;

		public const int gjrali = 3;

		public const int gjralj = 4;

		public const int gjralk = 5;

		public const int gjrall = 0;

		public const int gjralm = 1;

		public const int gjraln = 2;

		public const int gjralo = int.MinValue;

		public const int gjralp = -16777216;

		public const int gjralq = 2;

		public const int gjralr = 1;

		public const int gjrals = 0;

		public const int gjralt = 3;

		public const int gjralu = -1;

		private static readonly bool debugParser;

		private long skipByteCount;

		private long binaryByteCount;

		private long byteCount;

		private long characterCount;

		private long closeGroupCount;

		private long controlWordCount;

		private long controlWordHandledCount;

		private long controlWordNotHandledCount;

		private long controlWordSkippedCount;

		/// <summary>
		/// State of the innermost open group: destination, mode (apxpjb) and flags; it is replaced
		/// on group open and restored from stateStack on group close.
		/// </summary>
		private jyczjg currentState;

		private jyczju destinationManager;

		private int documentGroupLevel;

		private jyczfj document;

		private jyczfv element;

		private DateTime endDate;

		private long endTime;

		/// <summary>
		/// Nesting depth that the parser maintains; avik's character path ignores bytes while it is
		/// 0.
		/// </summary>
		private int level;

		private long skippedGroupCount;

		private jyczje importManager;

		private jyczjz lastControlWord;

		private bool textFlag;

		private string storedText;

		private bool documentFlag;

		private long openGroupCount;

		private jyczjc reader;

		private jyczkw documentModel;

		private jyczkc keywordManager;

		/// <summary>
		/// Level at which avii started skipping; xouqwg ends the skip once level drops below it.
		/// </summary>
		private int skipGroupLevel;

		private Stack stateStack;

		private DateTime startDate;

		private long startTime;

		private int conversionType;

		/// <summary>
		/// Holds jyczia listeners; Initialize forwards only those that are jyczjy to the keyword
		/// manager.
		/// </summary>
		private readonly ArrayList listeners = new ArrayList();

		public jyczjf(jyczfj targetDocument)
		{
			document = targetDocument;
		}

		private void ImportMappings(jyczjd mappings)
		{
			// Copies four key-to-value tables from mappings into importManager, key by key; the
			// third table goes through avht and the others through aclaib overloads picked by
			// value type.
			IEnumerator enumerator = mappings.fjkcly().Keys.GetEnumerator();
			try
			{
				while (enumerator.MoveNext())
				{
					string text = (string)enumerator.Current;
					importManager.aclaib(text, (string)mappings.fjkcly()[text]);
				}
			}
			finally
			{
				IDisposable disposable = enumerator as IDisposable;
				if (disposable != null)
				{
					disposable.Dispose();
				}
			}
			enumerator = mappings.fjkclx().Keys.GetEnumerator();
			try
			{
				while (enumerator.MoveNext())
				{
					string text2 = (string)enumerator.Current;
					importManager.aclaib(text2, (jyczfe)mappings.fjkclx()[text2]);
				}
			}
			finally
			{
				IDisposable disposable2 = enumerator as IDisposable;
				if (disposable2 != null)
				{
					disposable2.Dispose();
				}
			}
			enumerator = mappings.fjkclz().Keys.GetEnumerator();
			try
			{
				while (enumerator.MoveNext())
				{
					string text3 = (string)enumerator.Current;
					importManager.avht(text3, (string)mappings.fjkclz()[text3]);
				}
			}
			finally
			{
				IDisposable disposable3 = enumerator as IDisposable;
				if (disposable3 != null)
				{
					disposable3.Dispose();
				}
			}
			enumerator = ((IEnumerable)mappings.fjkcma().Keys).GetEnumerator();
			try
			{
				while (enumerator.MoveNext())
				{
					string text4 = (string)enumerator.Current;
					importManager.aclaib(text4, (jyczgj)mappings.fjkcma()[text4]);
				}
			}
			finally
			{
				IDisposable disposable4 = enumerator as IDisposable;
				if (disposable4 != null)
				{
					disposable4.Dispose();
				}
			}
		}

		private void Initialize(int type, jyczkw model, Stream stream, jyczfj targetDocument, jyczfv targetElement)
		{
			// Order matters: counters are cleared first, and importManager needs documentModel and
			// document already assigned.
			ResetStatistics();
			// A stream that is already a jyczjc is reused rather than wrapped.
			reader = CreateReader(stream);
			conversionType = type;
			documentModel = model;
			document = targetDocument;
			element = targetElement;
			currentState = new jyczjg();
			stateStack = new Stack();
			xouqwe(jydelg.pobmof(1244));
			importManager = new jyczje(documentModel, document);
			// The destination manager is built around this parser before keywordManager, which
			// shares the same reader.
			destinationManager = jyczju.benivi(this);
			jyczju.avix(this);
			keywordManager = new jyczkc(this, reader);
			// Only jyczjy listeners are registered; other jyczia entries stay in the list unused
			// here.
			IEnumerator enumerator = listeners.GetEnumerator();
			try
			{
				while (enumerator.MoveNext())
				{
					object current = enumerator.Current;
					if (current is jyczjy)
					{
						keywordManager.xmxngl((jyczjy)current);
					}
				}
			}
			finally
			{
				IDisposable disposable = enumerator as IDisposable;
				if (disposable != null)
				{
					disposable.Dispose();
				}
			}
		}

		private jyczjc CreateReader(Stream stream)
		{
			if (!(stream is jyczjc))
			{
				return new jyczjc(stream);
			}
			return (jyczjc)stream;
		}

		private int ParseControlWord(jyczjc source)
		{
			// Reads one control word after its leading byte has been consumed; end of stream
			// returns jydelg.pobmof(1245) at once.
			int ch = source.ReadByte();
			if (ch == -1)
			{
				return jydelg.pobmof(1245);
			}
			byteCount += jydelg.pobmof(1);
			StringBuilder word = new StringBuilder();
			StringBuilder parameter = new StringBuilder();
			jyczjz controlWord = new jyczjz();
			// A first byte that is neither a letter nor a digit forms a one-character control word
			// with no parameter.
			if (!char.IsLetterOrDigit((char)ch))
			{
				word.Append((char)ch);
				controlWord.xckusu = word.ToString();
				int symbolResult = xouqwc(controlWord);
				lastControlWord = controlWord;
				return symbolResult;
			}
			// The first byte may be a digit, but only letters continue the word; for letters ab
			// followed by digits 12 and another byte, xckusu becomes ab, xckuta becomes 12 and the
			// final byte is the terminator.
			do
			{
				word.Append((char)ch);
				ch = source.ReadByte();
				byteCount += jydelg.pobmof(1);
			}
			while (char.IsLetter((char)ch));
			controlWord.xckusu = word.ToString();
			// A byte equal to jydelg.pobmof(49) between word and digits sets xckusx and is
			// consumed.
			if ((ushort)ch == jydelg.pobmof(49))
			{
				controlWord.xckusx = jydelg.pobmof(1) != 0;
				if ((ch = source.ReadByte()) == -1)
				{
					return jydelg.pobmof(1245);
				}
				byteCount += jydelg.pobmof(1);
			}
			if (char.IsDigit((char)ch))
			{
				controlWord.xckusw = jydelg.pobmof(1) != 0;
				do
				{
					parameter.Append((char)ch);
					ch = source.ReadByte();
					byteCount += jydelg.pobmof(1);
				}
				while (char.IsDigit((char)ch));
				controlWord.xckuta = parameter.ToString();
			}
			// Any terminator other than jydelg.pobmof(36) is pushed back so that avik reads it
			// next.
			if ((ushort)ch != jydelg.pobmof(36))
			{
				source.tyasre(ch);
			}
			int result = xouqwc(controlWord);
			lastControlWord = controlWord;
			return result;
		}

		protected void ResetStatistics()
		{
			byteCount = jydelg.pobmof(0);
			controlWordCount = jydelg.pobmof(0);
			openGroupCount = jydelg.pobmof(0);
			closeGroupCount = jydelg.pobmof(0);
			characterCount = jydelg.pobmof(0);
			controlWordHandledCount = jydelg.pobmof(0);
			controlWordNotHandledCount = jydelg.pobmof(0);
			controlWordSkippedCount = jydelg.pobmof(0);
			skippedGroupCount = jydelg.pobmof(0);
			startTime = jydelg.pobmof(0);
			endTime = jydelg.pobmof(0);
		}

		public void xouqwc(jyczia listener)
		{
			listeners.Add(listener);
		}

		public void xouqwc(Stream stream, jyczfj targetDocument)
		{
			if (stream != null && targetDocument != null)
			{
				Initialize(jydelg.pobmof(2), null, stream, targetDocument, null);
				avid(jydelf.pobmof(256906));
				startDate = DateTime.Now;
				// Start and end times are the clock ticks divided by jydelg.pobmof(547).
				startTime = startDate.Ticks / jydelg.pobmof(547);
				level = jydelg.pobmof(0);
				// Unlike the model and element overloads, exceptions from avik propagate out of
				// this entry point.
				avik();
				endDate = DateTime.Now;
				endTime = endDate.Ticks / jydelg.pobmof(547);
			}
		}

		public int avhv()
		{
			return conversionType;
		}

		public jyczjo avhw()
		{
			return currentState.apxpiu;
		}

		public jyczjo xouqwc(string name)
		{
			return jyczju.benivi(name);
		}

		public jyczfj avhx()
		{
			return document;
		}

		public bool avhy()
		{
			return currentState.apxpiw;
		}

		public jyczje avhz()
		{
			return importManager;
		}

		public int xouqwd()
		{
			return level;
		}

		public string avia()
		{
			return storedText;
		}

		public int xouqwe()
		{
			return currentState.apxpiy;
		}

		public jyczkw avib()
		{
			return documentModel;
		}

		public jyczjg avic()
		{
			return currentState;
		}

		public int xouqwf()
		{
			return currentState.apxpjb;
		}

		public int xouqwd(int ch)
		{
			characterCount += jydelg.pobmof(1);
			// Characters are counted even in skip mode but reach no destination there.
			if (xouqwf() != jydelg.pobmof(2))
			{
				jyczjo destination = avhw();
				if (destination != null)
				{
					destination.ybdjes(ch);
				}
			}
			return jydelg.pobmof(0);
		}

		public int xouqwg()
		{
			int result = jydelg.pobmof(0);
			closeGroupCount += jydelg.pobmof(1);
			// In skip mode the destination is not told that the group is closing.
			if (xouqwf() != jydelg.pobmof(2))
			{
				if (debugParser)
				{
					xouqwc(documentModel, level, jydelf.pobmof(256897));
					if (lastControlWord != null)
					{
						xouqwc(documentModel, level, jydelf.pobmof(256999) + lastControlWord.xckusu);
					}
					xouqwc(documentModel, level, string.Format(jydelf.pobmof(257010), level));
					xouqwc(documentModel, level, string.Format(jydelf.pobmof(256988), avhw()));
					xouqwc(documentModel, level, string.Empty);
				}
				jyczjo destination = avhw();
				bool handled = jydelg.pobmof(0) != 0;
				if (destination != null)
				{
					handled = destination.ybdjet();
				}
				if (debugParser)
				{
					xouqwc(documentModel, level, string.Format(jydelf.pobmof(256805), handled));
					xouqwc(documentModel, level, string.Empty);
				}
			}
			// With an empty stack the state is left unchanged and -1 is returned, but both levels
			// are still decremented.
			if (stateStack.Count > jydelg.pobmof(0))
			{
				currentState = (jyczjg)stateStack.Pop();
			}
			else
			{
				result = -1;
			}
			documentGroupLevel -= jydelg.pobmof(1);
			level -= jydelg.pobmof(1);
			// For example, avii at level 3 sets skipGroupLevel to 3; nested groups reach 4 and 5,
			// and only the close that brings level to 2 resets the mode.
			if (xouqwf() == jydelg.pobmof(2) && level < skipGroupLevel)
			{
				xouqwf(jydelg.pobmof(0));
			}
			return result;
		}

		public int xouqwc(jyczjz controlWord)
		{
			int result = jydelg.pobmof(0);
			controlWordCount += jydelg.pobmof(1);
			if (debugParser)
			{
				xouqwc(documentModel, level, jydelf.pobmof(256785) + controlWord.xckusu);
			}
			// In skip mode control words are counted as skipped and never reach keywordManager.
			if (xouqwf() == jydelg.pobmof(2))
			{
				controlWordSkippedCount += jydelg.pobmof(1);
				if (debugParser)
				{
					xouqwc(documentModel, level, jydelf.pobmof(256890));
				}
				return result;
			}
			result = keywordManager.xmxngm(controlWord, level);
			// A nonzero keyword result is counted as not handled and replaced by jydelg.pobmof(0).
			if (result == 0)
			{
				controlWordHandledCount += jydelg.pobmof(1);
			}
			else
			{
				controlWordNotHandledCount += jydelg.pobmof(1);
				result = jydelg.pobmof(0);
			}
			return result;
		}

		public int xouqwh()
		{
			int result = jydelg.pobmof(0);
			openGroupCount += jydelg.pobmof(1);
			level += jydelg.pobmof(1);
			documentGroupLevel += jydelg.pobmof(1);
			// Opening a group while skipping still pushes state, so xouqwg can pop it again on the
			// matching close.
			if (xouqwf() == jydelg.pobmof(2))
			{
				skippedGroupCount += jydelg.pobmof(1);
			}
			jyczjo destination = avhw();
			bool handled = jydelg.pobmof(0) != 0;
			if (destination != null)
			{
				if (debugParser)
				{
					xouqwc(documentModel, level, jydelf.pobmof(256843));
					xouqwc(documentModel, level, string.Format(jydelf.pobmof(256672), destination));
				}
				// The current destination is told once before the new state is pushed (ybdjew) and
				// once after (ybdjev).
				handled = destination.ybdjew();
				if (debugParser)
				{
					xouqwc(documentModel, level, jydelf.pobmof(256649));
				}
			}
			stateStack.Push(currentState);
			// The new state is built from the current one, and the old one stays on the stack to
			// be restored by xouqwg.
			currentState = new jyczjg(currentState);
			currentState.apxpix = jydelg.pobmof(1) != 0;
			destination = avhw();
			if (debugParser)
			{
				xouqwc(documentModel, level, jydelf.pobmof(256767));
				if (lastControlWord != null)
				{
					xouqwc(documentModel, level, jydelf.pobmof(256710) + lastControlWord.xckusu);
				}
				xouqwc(documentModel, level, string.Format(jydelf.pobmof(256721), level));
				xouqwc(documentModel, level, string.Format(jydelf.pobmof(256672), destination));
			}
			if (destination != null)
			{
				handled = destination.ybdjev();
			}
			if (debugParser)
			{
				xouqwc(documentModel, level, string.Format(jydelf.pobmof(256571), handled));
			}
			return result;
		}

		public void xouqwc(Stream stream, jyczkw model)
		{
			if (stream != null && model != null)
			{
				Initialize(jydelg.pobmof(0), model, stream, document, null);
				avid(jydelf.pobmof(256618));
				startDate = DateTime.Now;
				startTime = startDate.Ticks / jydelg.pobmof(547);
				level = jydelg.pobmof(0);
				// Any exception from the parse loop is caught here, and the end time is still
				// recorded.
				try
				{
					avik();
				}
				catch
				{
				}
				endDate = DateTime.Now;
				endTime = endDate.Ticks / jydelg.pobmof(547);
			}
		}

		public void xouqwc(jyczfv targetElement, Stream stream, jyczkw model)
		{
			if (stream != null && model != null && targetElement != null)
			{
				Initialize(jydelg.pobmof(3), model, stream, document, targetElement);
				avid(jydelf.pobmof(256613));
				startDate = DateTime.Now;
				startTime = startDate.Ticks / jydelg.pobmof(547);
				level = jydelg.pobmof(0);
				try
				{
					avik();
				}
				catch
				{
				}
				endDate = DateTime.Now;
				endTime = endDate.Ticks / jydelg.pobmof(547);
			}
		}

		public void xouqwc(Stream stream, jyczkw model, jyczjd mappings)
		{
			if (stream != null && model != null && mappings != null)
			{
				Initialize(jydelg.pobmof(1), model, stream, null, null);
				// Must follow Initialize, which creates the importManager these mappings are added
				// to.
				ImportMappings(mappings);
				avid(jydelf.pobmof(256608));
				// Starting at level 1 lets avik deliver top-level bytes, which it ignores at level
				// 0.
				level = jydelg.pobmof(1);
				// Replaces the state value that Initialize set with jydelg.pobmof(1244).
				xouqwe(jydelg.pobmof(1246));
				startDate = DateTime.Now;
				startTime = startDate.Ticks / jydelg.pobmof(547);
				avik();
				endDate = DateTime.Now;
				endTime = endDate.Ticks / jydelg.pobmof(547);
			}
		}

		public bool avif()
		{
			// avif, avij and avil each match the conversion type passed by one entry point: the
			// document overload, the mappings overload and the plain model overload.
			return avhv() == jydelg.pobmof(2);
		}

		public bool avih()
		{
			int result;
			if (avil())
			{
				result = 1;
			}
			else
			{
				result = (avij() ? 1 : 0);
			}
			return result != 0;
		}

		public bool avij()
		{
			return avhv() == jydelg.pobmof(1);
		}

		public bool avil()
		{
			return avhv() == jydelg.pobmof(0);
		}

		public bool avim()
		{
			return textFlag;
		}

		public bool xouqwi()
		{
			return documentFlag;
		}

		public bool xouqwj()
		{
			return currentState.apxpix;
		}

		public static void xouqwc(object target, int indentLevel, string message)
		{
			// Every message goes to the console; it is appended to target only when target is a
			// jyczkw or a jyczfj.
			TextWriter output = Console.Out;
			output.WriteLine(message);
			if (target == null)
			{
				return;
			}
			if (indentLevel < jydelg.pobmof(0))
			{
				indentLevel = jydelg.pobmof(0);
			}
			// Indent is jydelg.pobmof(36) repeated indentLevel times jydelg.pobmof(2), with
			// negative levels clamped first.
			string indent = new string((char)jydelg.pobmof(36), indentLevel * jydelg.pobmof(2));
			if (target is jyczkw)
			{
				((jyczkw)target).Add(new jyczlm(jydelf.pobmof(256631) + indent + message));
				return;
			}
			if (target is jyczfj)
			{
				try
				{
					((jyczfj)target).Add(new jyczlm(jydelf.pobmof(256631) + indent + message));
				}
				catch (jyczfk)
				{
				}
			}
		}

		public void xouqwd(jyczia listener)
		{
			listeners.Remove(listener);
		}

		public bool avid(string name)
		{
			// An unknown destination name switches to skip mode at the current level; both paths
			// return jydelg.pobmof(0) != 0.
			jyczjo destination = jyczju.benivi(name);
			if (destination != null)
			{
				currentState.apxpiu = destination;
				return jydelg.pobmof(0) != 0;
			}
			avii();
			return jydelg.pobmof(0) != 0;
		}

		public bool xouqwc(bool value)
		{
			currentState.apxpiw = value;
			return currentState.apxpiw;
		}

		public void avin(bool value)
		{
			textFlag = value;
		}

		public void avie(string text)
		{
			storedText = text;
		}

		public void xouqwc(string text, bool value)
		{
			storedText = text;
			avin(value);
		}

		public void xouqwd(bool value)
		{
			documentFlag = value;
		}

		public bool avio(bool value)
		{
			currentState.apxpix = value;
			return currentState.apxpix;
		}

		public int xouqwe(int state)
		{
			currentState.apxpiy = state;
			return currentState.apxpiy;
		}

		public void xouqwc(long count)
		{
			// Sets the mode to jydelg.pobmof(1) and records a byte count for it.
			xouqwf(jydelg.pobmof(1));
			binaryByteCount = count;
		}

		public int xouqwf(int state)
		{
			currentState.apxpjb = state;
			return currentState.apxpjb;
		}

		public void avhu(int count)
		{
			// Mode jydelg.pobmof(3) makes avik send every byte straight to xouqwc, bypassing all
			// structural checks.
			xouqwf(jydelg.pobmof(3));
			skipByteCount = count;
		}

		public void xouqwd(long count)
		{
			xouqwf(jydelg.pobmof(3));
			skipByteCount = count;
		}

		public void avig()
		{
			xouqwf(jydelg.pobmof(0));
		}

		public void avii()
		{
			xouqwf(jydelg.pobmof(2));
			skipGroupLevel = level;
		}

		public void avik()
		{
			int ch = jydelg.pobmof(0);
			xouqwf(jydelg.pobmof(0));
			// Early returns below skip the final ybdjer call, which only follows a normal end of
			// stream.
			while ((ch = reader.ReadByte()) != -1)
			{
				byteCount += jydelg.pobmof(1);
				if (xouqwf() == jydelg.pobmof(3))
				{
					if (xouqwc(ch) != 0)
					{
						return;
					}
					continue;
				}
				// Bytes up to jydelg.pobmof(76) are dropped only when they equal one of the two
				// filtered values; other small bytes go to character handling.
				if (ch <= jydelg.pobmof(76))
				{
					if (ch == jydelg.pobmof(gjrakx) || ch == jydelg.pobmof(76))
					{
						continue;
					}
				}
				else if (ch == jydelg.pobmof(139))
				{
					if (ParseControlWord(reader) != 0)
					{
						return;
					}
					continue;
				}
				else if (ch == jydelg.pobmof(67))
				{
					xouqwh();
					continue;
				}
				else if (ch == jydelg.pobmof(69))
				{
					xouqwg();
					continue;
				}
				if (level != 0)
				{
					// In mode jydelg.pobmof(13), this byte and the next are parsed as one number
					// with the style from jydelg.pobmof(568); a missing second byte or a failed
					// parse ends the loop silently.
					if (xouqwf() == jydelg.pobmof(13))
					{
						StringBuilder hexChars = new StringBuilder();
						hexChars.Append((char)ch);
						if ((ch = reader.ReadByte()) == -1)
						{
							return;
						}
						byteCount += jydelg.pobmof(1);
						hexChars.Append((char)ch);
						try
						{
							ch = int.Parse(hexChars.ToString(), (NumberStyles)jydelg.pobmof(568));
						}
						catch
						{
							return;
						}
						// Normal mode is restored after the two bytes are consumed, and the parsed
						// value is then handled like a character.
						xouqwf(jydelg.pobmof(0));
					}
					if (xouqwc(ch) != 0)
					{
						return;
					}
				}
			}
			// At end of stream the destination active at that point is notified through ybdjer.
			jyczjo destination = avhw();
			if (destination != null)
			{
				destination.ybdjer();
			}
		}
	}
}
