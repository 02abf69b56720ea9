using System;
using System.IO;
using System.Globalization;
using System.Collections;
using System.Collections.Generic;

namespace IronPdf.Extensions
{
	/// <summary> Reads a rich text stream and dispatches groups, control words and characters. </summary>
	internal sealed partial class RtfParser
	{
		public const int
		Success = 0,
		Failure = 1,
		Error6 = -6,
		Error5 = -5,
		Error8 = -8,
		Error7 = -7,
		Error4 = -4,
		NoError = 0,
		Error2 = -2,
		Error1 = -1,
		Error3 = -3,
		HighFlag = -2147483648,
		HighFlagOne = -2147483647,
		Extended19 = 536870931,
		Kind1 = 1,
		Kind6 = 6,
		Kind2 = 2,
		Extended0 = 536870912,
		Kind5 = 5,
		Kind3 = 3,
		Kind4 = 4,
		Kind12 = 12,
		Kind0 = 0,
		Extended1 = 536870913,
		Kind21 = 21,
		Kind8 = 8,
		Kind9 = 9,
		Kind15 = 15,
		Kind16 = 16,
		Kind19 = 19,
		Kind18 = 18,
		Kind22 = 22,
		Kind14 = 14,
		Extended18 = 536870930,
		Extended17 = 536870929,
		Kind20 = 20,
		Kind10 = 10,
		Kind11 = 11,
		Extended16 = 536870928,
		Kind7 = 7,
		KindMask = -1879048193,
		Extended2 = 536870914,
		Special1 = 1073741825,

		Channel3 = 3,
		Channel4 = 4,
		Channel5 = 5,

		Unit0 = 0,
		Unit1 = 1,
		Unit2 = 2,
		UnitHighFlag = -2147483648,
		UnitMask = -16777216,
		Level2 = 2,
		Level1 = 1,
		Level0 = 0,
		Level3 = 3,
		LevelNone = -1;

		// writes trace messages when set
		private static readonly bool verbose;

		private long binaryBytesToSkip;
		private long charactersToSkip;
		private long bytesRead;
		private long charactersEmitted;
		private long reservedCount;
		private long controlWordCount;
		private long controlWordsHandled;
		private long controlWordsFailed;
		private long controlWordsSkipped;

		// state of the current group
		private esytjl groupState;

		private esytjz destinationRegistry;

		private int nestingCount;

		private esytfo converter;

		private esytga output;

		private System.DateTime endTime;

		private long endMilliseconds;

		// current group depth
		private int depth;

		private long skippedGroupCount;

		private esytjj tables;

		// last control word read
		private esytke lastControlWord;

		private bool settingEnabled;

		private string settingText;

		private bool alternateEnabled;

		private long groupCount;

		private esytjh input;

		private esytlb document;

		private esytkh controlWordHandler;

		private int ignoredGroupDepth;

		// saved group states
		private System.Collections.Stack stateStack;

		private System.DateTime startTime;

		private long startMilliseconds;

		private int mode;

		// registered listeners
		private readonly System.Collections.ArrayList listeners = new System.Collections.ArrayList();

		/// <summary> Initializes with a specific converter instance. </summary>
		public RtfParser(esytfo converter)
		{
			this.converter = converter;
		}

		/// <summary> Copies the entries of the given tables into this parser's tables. </summary>
		private void ImportTables(esytji source)
		{
			// Each value is cast to its expected type, so an entry of any other type throws
			// InvalidCastException.
			foreach (string key in source.plsmlm().Keys)
			{
				tables.ciyfyj(key, (string)(source.plsmlm()[key]));
			}

			foreach (string key in source.plsmll().Keys)
			{
				tables.ciyfyi(key, (esytfj)(source.plsmll()[key]));
			}

			foreach (string key in source.plsmln().Keys)
			{
				tables.ciyfym(key, (string)(source.plsmln()[key]));
			}

			foreach (string key in source.plsmlo().Keys)
			{
				tables.ciyfyn(key, (esytgo)(source.plsmlo()[key]));
			}
		}

		/// <summary> Internal initializer for the parse methods. </summary>
		private void Initialize(int parseMode, esytlb targetDocument, System.IO.Stream stream, esytfo targetConverter,
		esytga targetOutput)
		{
			ResetCounters();

			mode = parseMode;
			document = targetDocument;
			input = WrapStream(stream);
			converter = targetConverter;
			output = targetOutput;

			stateStack = new System.Collections.Stack();
			groupState = new esytjl();
			// The group setting is stored on the fresh group state, so it must come after that
			// state is created.
			SetGroupSetting(esyylg.vnctql(4320));

			// Tables are rebuilt on every parse, so nothing carries over from an earlier run.
			tables = new esytjj(document, converter);
			destinationRegistry = esytjz.rpxger(this);
			esytjz.rpxget(this);

			// The handler is built after the stream is wrapped, so it reads from the same pushback
			// stream as the parser.
			controlWordHandler = new esytkh(this, input);

			// hand the listeners to the control word handler
			foreach (object listener in listeners)
			{
				// Only listeners of this type are passed on, and only when a parse starts.
				// Listeners added later reach the handler at the next parse.
				if (listener is esytkd)
				{
					controlWordHandler.ncpllq((esytkd)listener);
				}
			}
		}

		/// <summary> Wraps a stream inside a pushback stream if it is not already. </summary>
		private esytjh WrapStream(System.IO.Stream stream)
		{
			// Reusing an existing pushback stream keeps one pushback buffer shared between the
			// parser and the control word handler.
			if (stream is esytjh) return (esytjh)(stream);

			return new esytjh(stream);
		}

		/// <summary> Handles one text character, honouring pending skip counts. </summary>
		private int HandleCharacter(int character)
		{
			long remaining = default(long);

			// Binary skipping is checked before character skipping. Both use the single state
			// field, so only one of them can be active at a time.
			if (GetParserState() == esyylg.vnctql(5))
			{
				remaining = binaryBytesToSkip - esyylg.vnctql(2);
				binaryBytesToSkip = remaining;

				if (remaining <= esyylg.vnctql(0))
				{
					ClearParserState();
				}
			}

			if (GetParserState() == esyylg.vnctql(2))
			{
				remaining = charactersToSkip - esyylg.vnctql(2);
				charactersToSkip = remaining;

				if (remaining <= esyylg.vnctql(0))
				{
					ClearParserState();
				}

				return esyylg.vnctql(0);
			}

			// Characters that are not skipped above are emitted. Emit itself drops characters when
			// the group is ignored.
			return Emit(character);
		}

		/// <summary> Reads a control word with its optional parameter and hands it to the handler. </summary>
		private int ReadControlWord(esytjh stream)
		{
			System.Text.StringBuilder name = null, number = null; // for control word names and parameters
			esytke controlWord = null;

			int character = stream.ReadByte();

			if (character == -1)
			{
				return esyylg.vnctql(413);
			}

			bytesRead += esyylg.vnctql(2);

			number = new System.Text.StringBuilder();
			name = new System.Text.StringBuilder();
			controlWord = new esytke();

			// A first character that is neither a letter nor a digit makes a control symbol. Its
			// name is that one character, and it takes no parameter and no delimiter.
			if (!char.IsLetterOrDigit((char)(character)))
			{
				// control symbol
				name.Append((char)(character));
				controlWord.yhqson = name.ToString();
				int symbolResult = HandleControlWord(controlWord);
				lastControlWord = controlWord;
				return symbolResult;
			}

			while (true)
			{
				name.Append((char)(character));
				character = stream.ReadByte();

				// Only letters continue the name. The first other character, which may be the
				// end-of-stream value, ends it and is treated as the delimiter.
				if (!char.IsLetter((char)(character)))
				{
					break;
				}

				bytesRead += esyylg.vnctql(2);
			}

			controlWord.yhqson = name.ToString();

			// This one character after the name sets a flag and is consumed. End of stream here
			// returns an error code, which stops ParseContent.
			if ((ushort)character == esyylg.vnctql(96))
			{
				controlWord.yhqsoq = esyylg.vnctql(2) != 0;

				if ((character = stream.ReadByte()) == -1)
				{
					return esyylg.vnctql(413);
				}

				bytesRead += esyylg.vnctql(2);
			}

			// Digits directly after the name, or after the flag character, become the parameter
			// text. They are kept as a string and not converted here.
			if (char.IsDigit((char)character))
			{
				// the parameter
				controlWord.yhqsop = esyylg.vnctql(2) != 0;

				while (true)
				{
					number.Append((char)(character));
					character = stream.ReadByte();

					if (!char.IsDigit((char)(character)))
					{
						break;
					}

					bytesRead += esyylg.vnctql(2);
				}

				controlWord.yhqsot = number.ToString();
			}

			// Every delimiter except this one character is pushed back, so the main loop reads it
			// again. A space-like delimiter is consumed along with the word.
			if ((ushort)character != esyylg.vnctql(37))
			{
				// give the delimiter back to the stream
				stream.nkigoo(character);
			}

			// lastControlWord is updated only after the handler returns, so during handling it
			// still refers to the previous word.
			int result = HandleControlWord(controlWord);
			lastControlWord = controlWord;
			return result;
		}

		/// <summary> Resets the counters. </summary>
		protected void ResetCounters()
		{
			bytesRead = esyylg.vnctql(0);
			startMilliseconds = esyylg.vnctql(0);
			groupCount = esyylg.vnctql(0);
			endMilliseconds = esyylg.vnctql(0);
			controlWordsHandled = esyylg.vnctql(0);
			controlWordsSkipped = esyylg.vnctql(0);
			reservedCount = esyylg.vnctql(0);
			skippedGroupCount = esyylg.vnctql(0);
			charactersEmitted = esyylg.vnctql(0);
			controlWordCount = esyylg.vnctql(0);
			controlWordsFailed = esyylg.vnctql(0);
		}

		/// <summary> Adds a listener to the parser's listener list. </summary>
		public void AddListener(esytif listener)
		{
			listeners.Add(listener);
		}

		/// <summary> Parses the given stream. </summary>
		public void Parse(System.IO.Stream stream, esytfo targetConverter)
		{
			if (stream == null) return;
			if (targetConverter == null) return;
			// A null stream or converter returns without initializing, so state from any earlier
			// parse is kept.
			Initialize(esyylg.vnctql(4), null, stream, targetConverter, null);

			startTime = System.DateTime.Now;
			startMilliseconds = startTime.Ticks / esyylg.vnctql(2089);
			SetDestination(esyylf.vnctqi(491168));
			depth = esyylg.vnctql(0);

			ParseContent();

			endTime = System.DateTime.Now;
			endMilliseconds = endTime.Ticks / esyylg.vnctql(2089);
		}

		/// <summary> Returns the parse mode. </summary>
		public int GetMode()
		{
			return mode;
		}

		/// <summary> Returns the destination of the current group. </summary>
		public esytjt GetDestination()
		{
			return groupState.sandmq;
		}

		/// <summary> Returns the destination with the given name. </summary>
		public esytjt FindDestination(string name)
		{
			return esytjz.rpxgep(name);
		}

		/// <summary> Returns the current converter. </summary>
		public esytfo GetConverter()
		{
			return converter;
		}

		/// <summary> Returns the flag of the current group. </summary>
		public bool GetGroupFlag()
		{
			return groupState.sandms;
		}

		/// <summary> Returns the tables. </summary>
		public esytjj GetTables()
		{
			return tables;
		}

		/// <summary> Returns the current group depth. </summary>
		public int GetDepth()
		{
			return depth;
		}

		/// <summary> Returns the setting text. </summary>
		public string GetSettingText()
		{
			return settingText;
		}

		/// <summary> Returns the setting of the current group. </summary>
		public int GetGroupSetting()
		{
			return groupState.sandmu;
		}

		/// <summary> Returns the target document. </summary>
		public esytlb GetDocument()
		{
			return document;
		}

		/// <summary> Returns the state of the current group. </summary>
		public esytjl GetGroupState()
		{
			return groupState;
		}

		/// <summary> Returns the state of the parser. </summary>
		public int GetParserState()
		{
			return groupState.sandmx;
		}

		/// <summary> Passes a character to the current destination. </summary>
		public int Emit(int character)
		{
			charactersEmitted = charactersEmitted + esyylg.vnctql(2);

			// Characters in an ignored group still count as emitted, but no destination receives
			// them.
			if (GetParserState() == esyylg.vnctql(4))
			{
				return esyylg.vnctql(0);
			}

			esytjt destination = GetDestination();
			if (destination != null)
			{
				destination.vnokrn(character);
			}

			return esyylg.vnctql(0);
		}

		/// <summary> Handles a control word. </summary>
		public int HandleControlWord(esytke controlWord)
		{
			int result = esyylg.vnctql(0);
			controlWordCount = controlWordCount + esyylg.vnctql(2);

			if (verbose)
			{
				Log(document, depth, esyylf.vnctqi(491481) + controlWord.yhqson);
			}

			// While the group is ignored, control words are counted as skipped and never reach the
			// handler.
			if (GetParserState() == esyylg.vnctql(4))
			{
				controlWordsSkipped += esyylg.vnctql(2);

				if (verbose)
				{
					Log(document, depth, esyylf.vnctqi(491504));
				}

				return result;
			}

			result = controlWordHandler.ncpllr(controlWord, depth);

			if (result == 0)
			{
				controlWordsHandled = controlWordsHandled + esyylg.vnctql(2);
				return result;
			}

			// A handler failure is counted but turned into success, so one bad control word never
			// ends the parse.
			controlWordsFailed = controlWordsFailed + esyylg.vnctql(2);

			// failures are not passed on
			result = esyylg.vnctql(0);

			return result;
		}

		/// <summary> Opens a new group. </summary>
		public int BeginGroup()
		{
			int c = esyylg.vnctql(0);

			groupCount = groupCount + esyylg.vnctql(2);
			depth = depth + esyylg.vnctql(2);
			nestingCount = nestingCount + esyylg.vnctql(2);

			// An ignored state is inherited by the new group, so nested groups inside an ignored
			// group are counted as skipped too.
			if (GetParserState() == esyylg.vnctql(4))
			{
				skippedGroupCount = skippedGroupCount + esyylg.vnctql(2);
			}

			esytjt a = GetDestination();
			bool b = esyylg.vnctql(0) != 0;

			if (a != null)
			{
				if (verbose)
				{
					Log(document, depth, esyylf.vnctqi(491495));
					Log(document, depth, string.Format(esyylf.vnctqi(491402), a));
				}

				// The outer destination is notified before the state is pushed. The inner one is
				// notified after, so each call sees its own group's state.
				b = a.vnokrr();

				if (verbose)
				{
					Log(document, depth, esyylf.vnctqi(491425));
				}
			}

			// The old state is saved on the stack and the new group starts as a copy of it.
			// Changes inside the group then leave the saved state untouched.
			stateStack.Push(groupState);
			groupState = new esytjl(groupState);
			groupState.sandmt = esyylg.vnctql(2) != 0;

			a = GetDestination();

			if (verbose)
			{
				Log(document, depth, esyylf.vnctqi(491339));

				if (lastControlWord != null)
				{
					Log(document, depth, esyylf.vnctqi(491372) + lastControlWord.yhqson);
				}

				Log(document, depth, string.Format(esyylf.vnctqi(491289), depth));
				Log(document, depth, string.Format(esyylf.vnctqi(491402), a));
			}

			if (a != null)
			{
				b = a.vnokrq();
			}

			if (verbose)
			{
				Log(document, depth, string.Format(esyylf.vnctqi(491319), b));
			}

			return c;
		}

		/// <summary> Parses the stream into the given document. </summary>
		public void ParseToDocument(System.IO.Stream stream, esytlb targetDocument)
		{
			if (stream == null) return;
			if (targetDocument == null) return;

			Initialize(esyylg.vnctql(0), targetDocument, stream, converter, null);

			startTime = System.DateTime.Now;
			startMilliseconds = startTime.Ticks / esyylg.vnctql(2089);
			SetDestination(esyylf.vnctqi(490688));
			depth = esyylg.vnctql(0);

			// Any exception ends parsing and propagates, but the end time is still recorded. Parse
			// and ParseWithTables let exceptions propagate.
			try
			{
				ParseContent();
			}
			finally
			{
				endTime = System.DateTime.Now;
				endMilliseconds = endTime.Ticks / esyylg.vnctql(2089);
			}
		}

		/// <summary> Parses the stream into the given document using the given output. </summary>
		public void ParseToOutput(esytga targetOutput, System.IO.Stream stream, esytlb targetDocument)
		{
			if (stream == null) return;
			if (targetDocument == null) return;
			if (targetOutput == null) return;

			Initialize(esyylg.vnctql(5), targetDocument, stream, converter, targetOutput);

			startTime = System.DateTime.Now;
			startMilliseconds = startTime.Ticks / esyylg.vnctql(2089);
			SetDestination(esyylf.vnctqi(490701));
			depth = esyylg.vnctql(0);

			try
			{
				ParseContent();
			}
			finally
			{
				endTime = System.DateTime.Now;
				endMilliseconds = endTime.Ticks / esyylg.vnctql(2089);
			}
		}

		/// <summary> Parses the stream into the given document, starting from the given tables. </summary>
		public void ParseWithTables(System.IO.Stream stream, esytlb targetDocument, esytji sourceTables)
		{
			if (stream == null) return;
			if (targetDocument == null) return;
			if (sourceTables == null) return;

			Initialize(esyylg.vnctql(2), targetDocument, stream, null, null);

			startTime = System.DateTime.Now;
			startMilliseconds = startTime.Ticks / esyylg.vnctql(2089);

			// Tables are imported after Initialize, because Initialize replaces the tables object.
			ImportTables(sourceTables);
			SetDestination(esyylf.vnctqi(490698));
			SetGroupSetting(esyylg.vnctql(2091));
			// Depth is set here, unlike the other entry points, and it decides whether
			// ParseContent passes text on or drops it as lying outside a group.
			depth = esyylg.vnctql(2);

			ParseContent();

			endTime = System.DateTime.Now;
			endMilliseconds = endTime.Ticks / esyylg.vnctql(2089);
		}

		/// <summary> Tests whether the parser runs standalone. </summary>
		public bool IsStandaloneMode()
		{
			return GetMode() == esyylg.vnctql(4);
		}

		/// <summary> Tests whether the parser fills a document or uses given tables. </summary>
		public bool IsDocumentOrTableMode()
		{
			if (!(IsDocumentMode() ? true : false))
			{
				return IsTableMode();
			}
			return esyylg.vnctql(2) != 0;
		}

		/// <summary> Tests whether the parser uses given tables. </summary>
		public bool IsTableMode()
		{
			return GetMode() == esyylg.vnctql(2);
		}

		/// <summary> Tests whether the parser fills a document. </summary>
		public bool IsDocumentMode()
		{
			return GetMode() == esyylg.vnctql(0);
		}

		/// <summary> Returns the setting flag. </summary>
		public bool IsSettingEnabled()
		{
			return settingEnabled;
		}

		/// <summary> Returns the alternate flag. </summary>
		public bool IsAlternateEnabled()
		{
			return alternateEnabled;
		}

		/// <summary> Tests whether the current group was just opened. </summary>
		public bool IsNewGroup()
		{
			return groupState.sandmt;
		}

		/// <summary> Writes a log message to the standard output and to the target. </summary>
		/// <param name="target"> document or converter </param>
		/// <param name="indent"> indent level </param>
		/// <param name="message"> message </param>
		public static void Log(object target, int indent, string message)
		{
			// The message always goes to the console, even when there is no target.
			System.IO.TextWriter h = System.Console.Out;
			h.WriteLine(message);

			if (target == null) return;

			// A negative indent is treated as zero, so the repeat count passed to the string
			// constructor is never negative.
			if (indent < esyylg.vnctql(0)) indent = esyylg.vnctql(0);

			// make string
			string a = new string((char)esyylg.vnctql(37), indent * esyylg.vnctql(4));

			// write
			if (target is esytlb)
			{
				((esytlb)target).iqoqrr(new esytlr(esyylf.vnctqi(490739) + a + message));
				return;
			}

			if (target is esytfo)
			{
				// Failures of this exception type while writing to the converter are swallowed, so
				// logging never stops a parse.
				try
				{
					((esytfo)target).qfjegf(new esytlr(esyylf.vnctqi(490739) + a + message));
				}
				catch (esytfp)
				{
					// ignored
				}
			}
		}

		/// <summary> Removes a listener from the parser's listener list. </summary>
		public void RemoveListener(esytif listener)
		{
			listeners.Remove(listener);
		}

		/// <summary> Sets the destination of the current group, or ignores the group if there is none by that name. </summary>
		/// <param name="name"> destination name </param>
		public bool SetDestination(string name)
		{
			// An unknown name does not fail. It makes the current group ignored instead.
			esytjt a = esytjz.rpxgep(name);

			if (a != null)
			{
				groupState.sandmq = a;
				return esyylg.vnctql(0) != 0;
			}

			IgnoreGroup();

			return esyylg.vnctql(0) != 0;
		}

		/// <summary> Sets the flag of the current group. </summary>
		public bool SetGroupFlag(bool value)
		{
			groupState.sandms = value;
			return groupState.sandms;
		}

		/// <summary> Sets the setting flag. </summary>
		public void SetSettingEnabled(bool value)
		{
			settingEnabled = value;
		}

		/// <summary> Sets the setting text. </summary>
		public void SetSettingText(string value)
		{
			settingText = value;
		}

		/// <summary> Sets the setting text and the setting flag. </summary>
		public void SetSetting(string value, bool enabled)
		{
			settingText = value;
			SetSettingEnabled(enabled);
		}

		/// <summary> Sets the alternate flag. </summary>
		public void SetAlternateEnabled(bool value)
		{
			alternateEnabled = value;
		}

		/// <summary> Marks whether the current group was just opened. </summary>
		public bool SetNewGroup(bool value)
		{
			groupState.sandmt = value;
			return groupState.sandmt;
		}

		/// <summary> Sets the setting of the current group. </summary>
		public int SetGroupSetting(int value)
		{
			groupState.sandmu = value;
			return groupState.sandmu;
		}

		/// <summary> Skips the given number of following characters. </summary>
		public void SkipCharacters(long count)
		{
			// The state is set before the count. Both live until the counter reaches zero in
			// HandleCharacter.
			SetParserState(esyylg.vnctql(2));
			charactersToSkip = count;
		}

		/// <summary> Sets the state of the parser. </summary>
		public int SetParserState(int state)
		{
			groupState.sandmx = state;
			return groupState.sandmx;
		}

		/// <summary> Skips the given number of binary bytes. </summary>
		public void SkipBinary(int count)
		{
			SetParserState(esyylg.vnctql(5));
			binaryBytesToSkip = count;
		}

		/// <summary> Skips the given number of binary bytes. </summary>
		public void SkipBinaryBytes(long count)
		{
			SetParserState(esyylg.vnctql(5));
			binaryBytesToSkip = count;
		}

		/// <summary> Clears any parser state. </summary>
		public void ClearParserState()
		{
			SetParserState(esyylg.vnctql(0));
		}

		/// <summary> Ignores the content of the current group. </summary>
		public void IgnoreGroup()
		{
			SetParserState(esyylg.vnctql(4));
			// The depth at which ignoring started is recorded along with the state.
			ignoredGroupDepth = depth;
		}

		/// <summary> Reads the stream to its end. </summary>
		public void ParseContent()
		{
			int character;
			SetParserState(esyylg.vnctql(0));

			// Binary state is tested before any structural character, so braces and backslashes
			// inside binary data are passed on as data and never open groups or control words.
			while ((character = input.ReadByte()) != -1)
			{
				bytesRead = bytesRead + esyylg.vnctql(2);

				if (GetParserState() == esyylg.vnctql(5))
				{
					// binary data
					if (HandleCharacter(character) != 0)
					{
						return;
					}

					continue;
				}

				if (character <= esyylg.vnctql(73))
				{
					if (character == esyylg.vnctql(Kind16) || character == esyylg.vnctql(73))
					{
						continue;
					}
				}
				else
				{
					if (character == esyylg.vnctql(136))
					{
						if (ReadControlWord(input) != 0)
						{
							return;
						}

						continue;
					}

					if (character == esyylg.vnctql(64))
					{
						BeginGroup();
						continue;
					}

					if (character == esyylg.vnctql(66))
					{
						dwpkdb();
						continue;
					}
				}

				// Characters that reach here while depth is zero are dropped, so text outside
				// every group never reaches a destination.
				if (depth != 0)
				{
					// In hex state this character and the next one form a two-digit value. A
					// stream that ends between them returns at once, and the end-of-content call
					// below is then never made.
					if (GetParserState() == esyylg.vnctql(1))
					{
						// two hex digits
						System.Text.StringBuilder d = new System.Text.StringBuilder();
						d.Append((char)character);

						if ((character = input.ReadByte()) == -1)
						{
							return;
						}

						bytesRead += esyylg.vnctql(2);
						d.Append((char)character);

						try
						{
							// If the two characters do not parse, parsing stops silently and the
							// rest of the stream is not read.
							character = int.Parse(d.ToString(), (System.Globalization.NumberStyles)esyylg.vnctql(3231));
						}
						catch
						{
							return;
						}

						// The hex state is cleared only after a successful parse, so each hex
						// escape covers exactly one pair of characters.
						SetParserState(esyylg.vnctql(0));
					}

					if (HandleCharacter(character) != 0)
					{
						return;
					}
				}
			}

			// This runs only when the stream ends normally. Every early return above skips it.
			esytjt f = GetDestination();
			if (f != null)
			{
				f.vnokrm();
			}
		}
	}
}
