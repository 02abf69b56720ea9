/*
 * Parses a stream one byte at a time: an escape byte starts a control word, two other bytes open
 * and close groups, and the remaining bytes go to the current destination as characters or through
 * qpdsmh. Each public entry point calls qpdsmf, picks a starting destination by name with qpdsno,
 * timestamps the run and then calls qpdsoc, which loops until end of stream or until a handler
 * returns nonzero. Per-group settings live in a wxezbt object: qpdsnb pushes it and works on a
 * copy, and qpdsmz pops it, so a destination, mode or flag set inside a group reverts when the
 * group closes. A skip mode, entered through qpdsob or by an unknown destination name, holds back
 * output and handler calls until the group level falls below the level where skipping began.
 * Counters record bytes, words and groups for each run.
 */
using System;
using System.Collections;
using System.Globalization;
using System.IO;
using System.Text;

namespace IronPdf.Extensions
{
	internal sealed partial class wxezbs
	{
		/// <summary>
		/// Several of these codes share a value: ugcrvt, ugcrwa, ugcrwp, ugcrxn and ugcrxu are all
		/// 0, and ugcrwe equals ugcrxq.
		/// </summary>
		public const int ugcrvt = 0;

		public const int ugcrvu = 1;

		public const int ugcrvv = -6;

		public const int ugcrvw = -5;

		public const int ugcrvx = -8;

		public const int ugcrvy = -7;

		public const int ugcrvz = -4;

		public const int ugcrwa = 0;

		public const int ugcrwb = -2;

		public const int ugcrwc = -1;

		public const int ugcrwd = -3;

		public const int ugcrwe = int.MinValue;

		public const int ugcrwf = -2147483647;

		public const int ugcrwg = 536870931;

		public const int ugcrwh = 1;

		public const int ugcrwi = 6;

		public const int ugcrwj = 2;

		public const int ugcrwk = 536870912;

		public const int ugcrwl = 5;

		public const int ugcrwm = 3;

		public const int ugcrwn = 4;

		public const int ugcrwo = 12;

		public const int ugcrwp = 0;

		public const int ugcrwq = 536870913;

		public const int ugcrwr = 21;

		public const int ugcrws = 8;

		public const int ugcrwt = 9;

		public const int ugcrwu = 15;

		public const int ugcrwv = 16;

		public const int ugcrww = 19;

		public const int ugcrwx = 18;

		public const int ugcrwy = 22;

		public const int ugcrwz = 14;

		public const int ugcrxa = 536870930;

		public const int ugcrxb = 536870929;

		public const int ugcrxc = 20;

		public const int ugcrxd = 10;

		public const int ugcrxe = 11;

		public const int ugcrxf = 536870928;

		public const int ugcrxg = 7;

		public const int ugcrxh = -1879048193;

		public const int ugcrxi = 536870914;

		public const int ugcrxj = 1073741825;

		public const int ugcrxk = 3;

		public const int ugcrxl = 4;

		public const int ugcrxm = 5;

		public const int ugcrxn = 0;

		public const int ugcrxo = 1;

		public const int ugcrxp = 2;

		public const int ugcrxq = int.MinValue;

		public const int ugcrxr = -16777216;

		public const int ugcrxs = 2;

		public const int ugcrxt = 1;

		public const int ugcrxu = 0;

		public const int ugcrxv = 3;

		public const int ugcrxw = -1;

		/// <summary>
		/// When set, control words and group transitions are also written out through qpdsnm.
		/// </summary>
		private static readonly bool traceEnabled;

		/// <summary>
		/// Filled by qpdsmk and emptied by qpdsnn. Duplicates are allowed, and Remove drops only
		/// the first match.
		/// </summary>
		private readonly ArrayList listeners = new ArrayList();

		/// <summary>
		/// Length recorded when qpdsny or qpdsnz switches to binary mode.
		/// </summary>
		private long binaryLength;

		/// <summary>
		/// Length recorded by qpdsnw together with the mode change it makes.
		/// </summary>
		private long skipLength;

		private long bytesRead;

		private long characterCount;

		private long groupEndCount;

		private long controlWordCount;

		private long handledWordCount;

		private long unhandledWordCount;

		private long skippedWordCount;

		/// <summary>
		/// Current group's destination, mode and flags. It is replaced by a copy when a group opens
		/// and restored from stateStack when the group closes.
		/// </summary>
		private wxezbt state;

		private wxezch destinationTable;

		private int openGroupCount;

		private wxeyxw owner;

		private wxeyyi source;

		private DateTime endTime;

		private long endStamp;

		/// <summary>
		/// Current nesting depth. Entry points set it before parsing: 1 for qpdsne and 0 otherwise.
		/// Content bytes read at depth 0 are dropped, and qpdsnm uses the depth for indentation.
		/// </summary>
		private int groupLevel;

		private long skippedGroupCount;

		private wxezbr tables;

		/// <summary>
		/// Most recent word built by ReadControlWord. It is read only by trace output.
		/// </summary>
		private wxezcm lastControlWord;

		private bool nameFlag;

		private string name;

		private bool optionFlag;

		private long groupStartCount;

		private wxezbp input;

		private wxezdj logTarget;

		private wxezcp handler;

		/// <summary>
		/// Group level at which skip mode began. qpdsmz leaves skip mode once groupLevel drops
		/// below it.
		/// </summary>
		private int skipLevel;

		private Stack stateStack;

		private DateTime startTime;

		/// <summary>
		/// Start and end stamps are clock ticks divided by a fixed divisor, taken around each parse
		/// run.
		/// </summary>
		private long startStamp;

		private int status;

		public wxezbs(wxeyxw owner)
		{
			this.owner = owner;
		}

		/// <summary>
		/// Copies the four keyed collections of settings into tables, one call per entry. Each
		/// value is cast, so an entry of the wrong type throws InvalidCastException, and the
		/// entries copied before it stay in place.
		/// </summary>
		private void CopyTables(wxezbq settings)
		{
			foreach (string key in settings.ptpukg().Keys)
			{
				tables.agwsio(key, (string)settings.ptpukg()[key]);
			}
			foreach (string key in settings.ptpukf().Keys)
			{
				tables.agwsin(key, (wxeyxr)settings.ptpukf()[key]);
			}
			foreach (string key in settings.ptpukh().Keys)
			{
				tables.agwsir(key, (string)settings.ptpukh()[key]);
			}
			foreach (string key in settings.ptpuki().Keys)
			{
				tables.agwsis(key, (wxeyyw)settings.ptpuki()[key]);
			}
		}

		/// <summary>
		/// Returns a stream that is already a wxezbp instance unchanged and wraps any other stream,
		/// so wrappers never nest.
		/// </summary>
		private wxezbp WrapStream(Stream stream)
		{
			if (!(stream is wxezbp))
			{
				return new wxezbp(stream);
			}
			return (wxezbp)stream;
		}

		/// <summary>
		/// Builds the word that follows an escape byte. A first byte that is neither a letter nor a
		/// digit forms a one-character word that is dispatched at once. Otherwise the word collects
		/// letters, then an optional marker byte sets ysxmgs, then a run of digits becomes ysxmgv
		/// with ysxmgr set. For example, letters ab, digits 12 and then byte x give ysxmgp "ab" and
		/// ysxmgv "12", and x is returned to the stream.
		/// </summary>
		private int ReadControlWord(wxezbp stream)
		{
			int current = stream.ReadByte();
			// End of stream right after the escape byte returns this fixed code instead of a word.
			// qpdsoc stops if the code is nonzero.
			if (current == -1)
			{
				return wxfbbf.ohecwr(175);
			}
			bytesRead += wxfbbf.ohecwr(1);
			StringBuilder word = new StringBuilder();
			StringBuilder parameter = new StringBuilder();
			wxezcm controlWord = new wxezcm();
			if (!char.IsLetterOrDigit((char)current))
			{
				word.Append((char)current);
				controlWord.ysxmgp = word.ToString();
				int symbolResult = qpdsna(controlWord);
				lastControlWord = controlWord;
				return symbolResult;
			}
			do
			{
				word.Append((char)current);
				current = stream.ReadByte();
				bytesRead += wxfbbf.ohecwr(1);
			}
			while (char.IsLetter((char)current));
			controlWord.ysxmgp = word.ToString();
			// The marker byte is consumed and only sets ysxmgs. End of stream right after it
			// returns the same code as above.
			if ((ushort)current == wxfbbf.ohecwr(97))
			{
				controlWord.ysxmgs = wxfbbf.ohecwr(1) != 0;
				current = stream.ReadByte();
				if (current == -1)
				{
					return wxfbbf.ohecwr(175);
				}
				bytesRead += wxfbbf.ohecwr(1);
			}
			if (char.IsDigit((char)current))
			{
				controlWord.ysxmgr = wxfbbf.ohecwr(1) != 0;
				do
				{
					parameter.Append((char)current);
					current = stream.ReadByte();
					bytesRead += wxfbbf.ohecwr(1);
				}
				while (char.IsDigit((char)current));
				controlWord.ysxmgv = parameter.ToString();
			}
			// Any terminator other than the delimiter byte belongs to the next token, so ukmnbv
			// hands it back to the stream. The delimiter itself is consumed.
			if ((ushort)current != wxfbbf.ohecwr(38))
			{
				stream.ukmnbv(current);
			}
			int result = qpdsna(controlWord);
			lastControlWord = controlWord;
			return result;
		}

		/// <summary>
		/// Zeroes the statistics and stamps but leaves groupLevel, openGroupCount, state and the
		/// stack untouched.
		/// </summary>
		protected void ResetCounters()
		{
			bytesRead = wxfbbf.ohecwr(0);
			controlWordCount = wxfbbf.ohecwr(0);
			groupStartCount = wxfbbf.ohecwr(0);
			groupEndCount = wxfbbf.ohecwr(0);
			characterCount = wxfbbf.ohecwr(0);
			handledWordCount = wxfbbf.ohecwr(0);
			unhandledWordCount = wxfbbf.ohecwr(0);
			skippedWordCount = wxfbbf.ohecwr(0);
			skippedGroupCount = wxfbbf.ohecwr(0);
			startStamp = wxfbbf.ohecwr(0);
			endStamp = wxfbbf.ohecwr(0);
		}

		public void qpdsmk(wxezan listener)
		{
			listeners.Add(listener);
		}

		/// <summary>
		/// Parses with no wxezdj target and passes log in qpdsmf's owner position. Null arguments
		/// return without parsing. Unlike qpdsnc and qpdsnd it does not catch exceptions, so a
		/// failure skips the end stamp.
		/// </summary>
		public void qpdsml(Stream stream, wxeyxw log)
		{
			if (stream == null || log == null)
			{
				return;
			}
			qpdsmf(wxfbbf.ohecwr(6), null, stream, log, null);
			qpdsno(wxfbbi.ohecxb("", 63679));
			startTime = DateTime.Now;
			startStamp = startTime.Ticks / wxfbbf.ohecwr(1341);
			groupLevel = wxfbbf.ohecwr(0);
			qpdsoc();
			endTime = DateTime.Now;
			endStamp = endTime.Ticks / wxfbbf.ohecwr(1341);
		}

		public int qpdsmm()
		{
			return status;
		}

		public wxezcb qpdsmn()
		{
			return state.aabusa;
		}

		public wxezcb qpdsmo(string destinationName)
		{
			return wxezch.umvimw(destinationName);
		}

		public wxeyxw qpdsmp()
		{
			return owner;
		}

		public bool qpdsmq()
		{
			return state.aabusc;
		}

		public wxezbr qpdsmr()
		{
			return tables;
		}

		public int qpdsms()
		{
			return groupLevel;
		}

		public string qpdsmt()
		{
			return name;
		}

		public int qpdsmu()
		{
			return state.aabuse;
		}

		public wxezdj qpdsmv()
		{
			return logTarget;
		}

		public wxezbt qpdsmw()
		{
			return state;
		}

		public int qpdsmx()
		{
			return state.aabush;
		}

		/// <summary>
		/// Counts every character, even in skip mode, but passes it to the current destination only
		/// outside skip mode. It always returns 0.
		/// </summary>
		public int qpdsmy(int character)
		{
			characterCount += wxfbbf.ohecwr(1);
			int mode = qpdsmx();
			if (mode != wxfbbf.ohecwr(6))
			{
				wxezcb destination = qpdsmn();
				if (destination != null)
				{
					destination.ykkeyt(character);
				}
			}
			return wxfbbf.ohecwr(0);
		}

		/// <summary>
		/// Closes a group. Outside skip mode the current destination is told through ykkeyu before
		/// the state is popped, so it sees the end of its own group. An empty stack yields -1,
		/// which qpdsoc does not inspect, and the level counters drop anyway.
		/// </summary>
		public int qpdsmz()
		{
			int result = wxfbbf.ohecwr(0);
			groupEndCount += wxfbbf.ohecwr(1);
			if (qpdsmx() != wxfbbf.ohecwr(6))
			{
				if (traceEnabled)
				{
					qpdsnm(logTarget, groupLevel, wxfbbi.ohecxb("", 59385));
					if (lastControlWord != null)
					{
						qpdsnm(logTarget, groupLevel, wxfbbi.ohecxb("", 59333) + lastControlWord.ysxmgp);
					}
					qpdsnm(logTarget, groupLevel, string.Format(wxfbbi.ohecxb("", 62971), groupLevel));
					qpdsnm(logTarget, groupLevel, string.Format(wxfbbi.ohecxb("", 58555), qpdsmn()));
					qpdsnm(logTarget, groupLevel, string.Empty);
				}
				wxezcb destination = qpdsmn();
				bool closed = wxfbbf.ohecwr(0) != 0;
				if (destination != null)
				{
					closed = destination.ykkeyu();
				}
				if (traceEnabled)
				{
					qpdsnm(logTarget, groupLevel, string.Format(wxfbbi.ohecxb("", 60607), closed));
					qpdsnm(logTarget, groupLevel, string.Empty);
				}
			}
			if (stateStack.Count > wxfbbf.ohecwr(0))
			{
				state = (wxezbt)stateStack.Pop();
			}
			else
			{
				result = -1;
			}
			openGroupCount -= wxfbbf.ohecwr(1);
			groupLevel -= wxfbbf.ohecwr(1);
			// Skipping ends once a close takes the level below where it began. For example, with
			// skipLevel 3, closing back to level 2 resets the mode to 0.
			if (qpdsmx() == wxfbbf.ohecwr(6) && groupLevel < skipLevel)
			{
				qpdsnx(wxfbbf.ohecwr(0));
			}
			return result;
		}

		/// <summary>
		/// Passes a parsed word to handler together with the current level. In skip mode the
		/// handler is not called. A nonzero handler result only raises the unhandled count and
		/// becomes 0, so an unrecognised word never stops qpdsoc.
		/// </summary>
		public int qpdsna(wxezcm controlWord)
		{
			int result = wxfbbf.ohecwr(0);
			controlWordCount += wxfbbf.ohecwr(1);
			if (traceEnabled)
			{
				qpdsnm(logTarget, groupLevel, wxfbbi.ohecxb("", 63133) + controlWord.ysxmgp);
			}
			if (qpdsmx() == wxfbbf.ohecwr(6))
			{
				skippedWordCount += wxfbbf.ohecwr(1);
				if (traceEnabled)
				{
					qpdsnm(logTarget, groupLevel, wxfbbi.ohecxb("", 63341));
				}
				return result;
			}
			result = handler.nwyvnh(controlWord, groupLevel);
			if (result != 0)
			{
				unhandledWordCount += wxfbbf.ohecwr(1);
				result = wxfbbf.ohecwr(0);
			}
			else
			{
				handledWordCount += wxfbbf.ohecwr(1);
			}
			return result;
		}

		/// <summary>
		/// Opens a group. The destination in effect before the push is told with ykkeyx. The state
		/// is then pushed and replaced by a copy with aabusd set, and the copy's destination is
		/// told with ykkeyw. Levels rise even in skip mode, which keeps the skipLevel test in
		/// qpdsmz aligned. The method always returns 0.
		/// </summary>
		public int qpdsnb()
		{
			int result = wxfbbf.ohecwr(0);
			groupStartCount += wxfbbf.ohecwr(1);
			groupLevel += wxfbbf.ohecwr(1);
			openGroupCount += wxfbbf.ohecwr(1);
			if (qpdsmx() == wxfbbf.ohecwr(6))
			{
				skippedGroupCount += wxfbbf.ohecwr(1);
			}
			wxezcb destination = qpdsmn();
			bool opened = wxfbbf.ohecwr(0) != 0;
			if (destination != null)
			{
				if (traceEnabled)
				{
					qpdsnm(logTarget, groupLevel, wxfbbi.ohecxb("", 58402));
					qpdsnm(logTarget, groupLevel, string.Format(wxfbbi.ohecxb("", 62522), destination));
				}
				opened = destination.ykkeyx();
				if (traceEnabled)
				{
					qpdsnm(logTarget, groupLevel, wxfbbi.ohecxb("", 58224));
				}
			}
			stateStack.Push(state);
			state = new wxezbt(state);
			state.aabusd = wxfbbf.ohecwr(1) != 0;
			destination = qpdsmn();
			if (traceEnabled)
			{
				qpdsnm(logTarget, groupLevel, wxfbbi.ohecxb("", 62933));
				if (lastControlWord != null)
				{
					qpdsnm(logTarget, groupLevel, wxfbbi.ohecxb("", 62607) + lastControlWord.ysxmgp);
				}
				qpdsnm(logTarget, groupLevel, string.Format(wxfbbi.ohecxb("", 58953), groupLevel));
				qpdsnm(logTarget, groupLevel, string.Format(wxfbbi.ohecxb("", 62522), destination));
			}
			if (destination != null)
			{
				opened = destination.ykkeyw();
			}
			if (traceEnabled)
			{
				qpdsnm(logTarget, groupLevel, string.Format(wxfbbi.ohecxb("", 63018), opened));
			}
			return result;
		}

		/// <summary>
		/// Parses with log as the wxezdj target and passes owner on. Null arguments return early.
		/// Any exception from qpdsoc is swallowed, so the end stamp is always taken.
		/// </summary>
		public void qpdsnc(Stream stream, wxezdj log)
		{
			if (stream == null || log == null)
			{
				return;
			}
			qpdsmf(wxfbbf.ohecwr(0), log, stream, owner, null);
			qpdsno(wxfbbi.ohecxb("", 58527));
			startTime = DateTime.Now;
			startStamp = startTime.Ticks / wxfbbf.ohecwr(1341);
			groupLevel = wxfbbf.ohecwr(0);
			try
			{
				qpdsoc();
			}
			catch
			{
			}
			endTime = DateTime.Now;
			endStamp = endTime.Ticks / wxfbbf.ohecwr(1341);
		}

		/// <summary>
		/// Same as qpdsnc but also passes reader to qpdsmf, and a null reader returns early too.
		/// </summary>
		public void qpdsnd(wxeyyi reader, Stream stream, wxezdj log)
		{
			if (stream == null || log == null || reader == null)
			{
				return;
			}
			qpdsmf(wxfbbf.ohecwr(7), log, stream, owner, reader);
			qpdsno(wxfbbi.ohecxb("", 62940));
			startTime = DateTime.Now;
			startStamp = startTime.Ticks / wxfbbf.ohecwr(1341);
			groupLevel = wxfbbf.ohecwr(0);
			try
			{
				qpdsoc();
			}
			catch
			{
			}
			endTime = DateTime.Now;
			endStamp = endTime.Ticks / wxfbbf.ohecwr(1341);
		}

		/// <summary>
		/// Copies settings into tables, sets aabuse through qpdsnv and starts at group level 1, so
		/// content bytes are not dropped as lying outside a group. Exceptions propagate.
		/// </summary>
		public void qpdsne(Stream stream, wxezdj log, wxezbq settings)
		{
			if (stream == null || log == null || settings == null)
			{
				return;
			}
			qpdsmf(wxfbbf.ohecwr(1), log, stream, null, null);
			CopyTables(settings);
			qpdsno(wxfbbi.ohecxb("", 60013));
			groupLevel = wxfbbf.ohecwr(1);
			qpdsnv(wxfbbf.ohecwr(1343));
			startTime = DateTime.Now;
			startStamp = startTime.Ticks / wxfbbf.ohecwr(1341);
			qpdsoc();
			endTime = DateTime.Now;
			endStamp = endTime.Ticks / wxfbbf.ohecwr(1341);
		}

		public bool qpdsnf()
		{
			return qpdsmm().Equals(wxfbbf.ohecwr(6));
		}

		/// <summary>
		/// True when either qpdsni or qpdsnh holds.
		/// </summary>
		public bool qpdsng()
		{
			if (!qpdsni())
			{
				return qpdsnh();
			}
			return wxfbbf.ohecwr(1) != 0;
		}

		public bool qpdsnh()
		{
			return qpdsmm().Equals(wxfbbf.ohecwr(1));
		}

		public bool qpdsni()
		{
			return qpdsmm().Equals(wxfbbf.ohecwr(0));
		}

		public bool qpdsnj()
		{
			return nameFlag;
		}

		public bool qpdsnk()
		{
			return optionFlag;
		}

		public bool qpdsnl()
		{
			return state.aabusd;
		}

		/// <summary>
		/// Every message goes to Console.Out first, even when target is null. The logged copy is
		/// prefixed and indented by level times a fixed number of padding characters, with a
		/// negative level treated as 0. wxeyxx exceptions from a wxeyxw target are swallowed, while
		/// a wxezdj target has no such guard.
		/// </summary>
		public static void qpdsnm(object target, int level, string message)
		{
			TextWriter console = Console.Out;
			console.WriteLine(message);
			if (target == null)
			{
				return;
			}
			if (level < wxfbbf.ohecwr(0))
			{
				level = wxfbbf.ohecwr(0);
			}
			string indent = new string((char)wxfbbf.ohecwr(38), level * wxfbbf.ohecwr(6));
			if (target is wxezdj)
			{
				((wxezdj)target).qunsjt(new wxezdz(wxfbbi.ohecxb("", 63083) + indent + message));
				return;
			}
			if (target is wxeyxw)
			{
				try
				{
					((wxeyxw)target).vgfpzn(new wxezdz(wxfbbi.ohecxb("", 63083) + indent + message));
				}
				catch (wxeyxx)
				{
				}
			}
		}

		public void qpdsnn(wxezan listener)
		{
			listeners.Remove(listener);
		}

		/// <summary>
		/// Looks the name up in the static wxezch table. A match becomes the current group's
		/// destination, while an unknown name starts skip mode at the current level. Both paths
		/// return false.
		/// </summary>
		public bool qpdsno(string destinationName)
		{
			wxezcb destination = wxezch.umvimw(destinationName);
			if (destination != null)
			{
				state.aabusa = destination;
				return wxfbbf.ohecwr(0) != 0;
			}
			qpdsob();
			return wxfbbf.ohecwr(0) != 0;
		}

		public bool qpdsnp(bool value)
		{
			state.aabusc = value;
			return state.aabusc;
		}

		public void qpdsnq(bool value)
		{
			nameFlag = value;
		}

		public void qpdsnr(string value)
		{
			name = value;
		}

		public void qpdsns(string value, bool flag)
		{
			name = value;
			qpdsnq(flag);
		}

		public void qpdsnt(bool value)
		{
			optionFlag = value;
		}

		public bool qpdsnu(bool value)
		{
			state.aabusd = value;
			return state.aabusd;
		}

		public int qpdsnv(int value)
		{
			state.aabuse = value;
			return state.aabuse;
		}

		/// <summary>
		/// The mode lives in state, so the mode set here reverts when the enclosing group closes.
		/// </summary>
		public void qpdsnw(long length)
		{
			qpdsnx(wxfbbf.ohecwr(1));
			skipLength = length;
		}

		public int qpdsnx(int mode)
		{
			state.aabush = mode;
			return state.aabush;
		}

		/// <summary>
		/// Enters binary mode, in which qpdsoc hands every byte to qpdsmh without checking for
		/// structure.
		/// </summary>
		public void qpdsny(int length)
		{
			qpdsnx(wxfbbf.ohecwr(7));
			binaryLength = length;
		}

		/// <summary>
		/// Same as qpdsny but takes a long length.
		/// </summary>
		public void qpdsnz(long length)
		{
			qpdsnx(wxfbbf.ohecwr(7));
			binaryLength = length;
		}

		public void qpdsoa()
		{
			qpdsnx(wxfbbf.ohecwr(0));
		}

		/// <summary>
		/// Records the level where skipping began so that qpdsmz can end skip mode when that group
		/// closes.
		/// </summary>
		public void qpdsob()
		{
			qpdsnx(wxfbbf.ohecwr(6));
			skipLevel = groupLevel;
		}

		/// <summary>
		/// Reads bytes from input until end of stream and routes each one by the current mode and
		/// the byte value. A nonzero result from ReadControlWord or qpdsmh returns at once, and so
		/// do a truncated or unparsable two-byte pair. Those early returns skip the final ykkeys
		/// call.
		/// </summary>
		public void qpdsoc()
		{
			int current;
			qpdsnx(wxfbbf.ohecwr(0));
			while ((current = input.ReadByte()) != -1)
			{
				bytesRead += wxfbbf.ohecwr(1);
				if (qpdsmx() == wxfbbf.ohecwr(7))
				{
					if (qpdsmh(current) != 0)
					{
						return;
					}
					continue;
				}
				// Two low byte values are dropped outright. Other bytes up to this bound skip the
				// structural checks and are treated as content.
				if (current <= wxfbbf.ohecwr(74))
				{
					if (current == wxfbbf.ohecwr(17) || current == wxfbbf.ohecwr(74))
					{
						continue;
					}
				}
				else if (current == wxfbbf.ohecwr(136))
				{
					if (ReadControlWord(input) != 0)
					{
						return;
					}
					continue;
				}
				else if (current == wxfbbf.ohecwr(66))
				{
					qpdsnb();
					continue;
				}
				else if (current == wxfbbf.ohecwr(68))
				{
					qpdsmz();
					continue;
				}
				// Content bytes that arrive before any group has opened are ignored.
				if (groupLevel == 0)
				{
					continue;
				}
				// In this mode the byte and the next one are parsed together as a two-character
				// number. The mode then returns to 0, and the parsed value, not the raw byte, goes
				// to qpdsmh.
				if (qpdsmx() == wxfbbf.ohecwr(2))
				{
					StringBuilder hex = new StringBuilder();
					hex.Append((char)current);
					if ((current = input.ReadByte()) == -1)
					{
						return;
					}
					bytesRead += wxfbbf.ohecwr(1);
					hex.Append((char)current);
					try
					{
						current = int.Parse(hex.ToString(), (NumberStyles)wxfbbf.ohecwr(2584));
					}
					catch
					{
						return;
					}
					qpdsnx(wxfbbf.ohecwr(0));
				}
				if (qpdsmh(current) != 0)
				{
					return;
				}
			}
			// Reached only at end of stream, where the destination current at that point is told
			// through ykkeys.
			wxezcb destination = qpdsmn();
			if (destination != null)
			{
				destination.ykkeys();
			}
		}
	}
}
