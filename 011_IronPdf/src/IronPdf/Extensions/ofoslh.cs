using System;
using System.IO;
using System.Text;
using System.Globalization;
using System.Collections;
using IronPdf.Extensions;

namespace IronPdf.Extensions
{
	/// <summary>
	/// Parses a stream of grouped, tagged text and hands every tag and value on to a handler
	/// </summary>
	internal partial class ofoslh
	{
		public const int xtrjqp = 0;
		public const int xtrjqq = 1;
		public const int xtrjqr = -6;
		public const int xtrjqs = -5;
		public const int xtrjqt = -8;
		public const int xtrjqu = -7;
		public const int xtrjqv = -4;
		public const int xtrjqw = 0;
		public const int xtrjqx = -2;
		public const int xtrjqy = -1;
		public const int xtrjqz = -3;
		public const int xtrjra = -2147483648;
		public const int xtrjrb = -2147483647;
		public const int xtrjrc = 536870931;
		public const int xtrjrd = 1;
		public const int xtrjre = 6;
		public const int xtrjrf = 2;
		public const int xtrjrg = 536870912;
		public const int xtrjrh = 5;
		public const int xtrjri = 3;
		public const int xtrjrj = 4;
		public const int xtrjrk = 12;
		public const int xtrjrl = 0;
		public const int xtrjrm = 536870913;
		public const int xtrjrn = 21;
		public const int xtrjro = 8;
		public const int xtrjrp = 9;
		public const int xtrjrq = 15;
		public const int xtrjrr = 16;
		public const int xtrjrs = 19;
		public const int xtrjrt = 18;
		public const int xtrjru = 22;
		public const int xtrjrv = 14;
		public const int xtrjrw = 536870930;
		public const int xtrjrx = 536870929;
		public const int xtrjry = 20;
		public const int xtrjrz = 10;
		public const int xtrjsa = 11;
		public const int xtrjsb = 536870928;
		public const int xtrjsc = 7;
		public const int xtrjsd = -1879048193;
		public const int xtrjse = 536870914;
		public const int xtrjsf = 1073741825;
		public const int xtrjsg = 3;
		public const int xtrjsh = 4;
		public const int xtrjsi = 5;
		public const int xtrjsj = 0;
		public const int xtrjsk = 1;
		public const int xtrjsl = 2;
		public const int xtrjsm = -2147483648;
		public const int xtrjsn = -16777216;
		public const int xtrjso = 2;
		public const int xtrjsp = 1;
		public const int xtrjsq = 0;
		public const int xtrjsr = 3;
		public const int xtrjss = -1;
		private static readonly bool verbose;		// Writes diagnostic output when set
		private readonly ArrayList listeners = new ArrayList ();
		// The input stream being used, and stats that might be useful
		private long skipRemaining;				// Values still to pass on while skipping
		private long readRemaining;				// Values still to pass on while reading a counted run
		private long bytesRead;					// Number of bytes read from the stream
		private long valueCount;					// Number of values passed on
		private long groupEndCount;				// Number of group ends found
		private long tagCount;						// Total number of tags that have been found
		private long handledTagCount;
		private long failedTagCount;
		private long skippedTagCount;
		private ofosli scope;						// Current scope
		private ofoslw catalog;
		private int depth;							// Nesting depth
		private ofoshl trace;
		private ofoshx source;
		private DateTime endTime;
		private long endTicks;
		private int level;							// Group level
		private long skippedGroupCount;
		private ofoslg variables;
		private ofosmb lastTag;
		private bool continueOnError;				// Can we try and recover from errors ?
		private string fileName;
		private bool recover;
		private long groupStartCount;
		private ofosle input;
		private ofosmy errors;						// ErrorList to fill with warnings, errors, and others
		private ofosme tagHandler;
		private int resumeLevel;
		private Stack scopes;						// Used to stack up the scopes of the enclosing groups
		private DateTime startTime;
		private long startTicks;
		private int mode;							// Overall mode of the parse

		public ofoslh (ofoshl traceTarget)
		{
			trace = traceTarget;
		}

		/// <summary>
		/// Copy the variables of another parse into this one
		/// </summary>
		void ImportVariables (ofoslf parent)
		{
			// The four maps are copied one after another. When keys are the same, later calls to
			// the same setter overwrite earlier ones.
			foreach (string key in parent.agvyom ().Keys)
				variables.bpgkxf (key, (string)parent.agvyom () [key]);

			foreach (string key in parent.agvyol ().Keys)
				variables.bpgkxf (key, (ofoshg)parent.agvyol () [key]);

			foreach (string key in parent.agvyon ().Keys)
				variables.avga (key, (string)parent.agvyon () [key]);

			foreach (string key in parent.agvyoo ().Keys)
				variables.bpgkxf (key, (ofosil)parent.agvyoo () [key]);
		}

		/// <summary>
		/// Wrap the stream in the reader type unless it already is one
		/// </summary>
		ofosle WrapStream (System.IO.Stream stream)
		{
			// An existing reader is reused as it is, so any pushed-back bytes and position are
			// kept.
			if (stream is ofosle)
				return (ofosle)stream;
			else
				return new ofosle (stream);
		}

		/// <summary>
		/// Count down a running skip or counted run and pass the value on
		/// </summary>
		int ProcessValue (int value)
		{
			// The skip count is checked before the counted-run count. When a count reaches zero or
			// below, avgn returns the scope to the normal state before the value is passed on, so
			// the last counted value is still handed over.
			long remaining = 0;

			if (wisbvc () == ofoxdg.ryfcoj (xtrjrt)) {
				remaining = skipRemaining - ofoxdg.ryfcoj (1);
				skipRemaining = remaining;

				if (remaining <= ofoxdg.ryfcoj (0))
					avgn ();
			}

			if (wisbvc () == ofoxdg.ryfcoj (1)) {
				remaining = readRemaining - ofoxdg.ryfcoj (1);
				readRemaining = remaining;

				if (remaining <= ofoxdg.ryfcoj (0))
					avgn ();
			}

			// Values reach the section through wisbva, so they are counted there and dropped while
			// the scope is in the state that avgp sets.
			return (wisbva (value));
		}

		/// <summary>
		/// Read a tag with its optional sign and number from the stream and process it
		/// </summary>
		int ReadTag (ofosle stream)
		{
			StringBuilder name = new StringBuilder ();
			StringBuilder digits = new StringBuilder ();
			ofosmb tag = new ofosmb ();

			// End of stream straight after the tag marker ends the parse with a nonzero result,
			// which makes avgr return.
			int value = stream.ReadByte ();

			if (value == -1) {
				return (ofoxdg.ryfcoj (1245));
			}

			bytesRead += ofoxdg.ryfcoj (1);

			// A single character that is neither a letter nor a digit forms a tag on its own, with
			// no sign or number read after it.
			if (!char.IsLetterOrDigit ((char)value)) {
				name.Append ((char)value);
				tag.obcohx = name.ToString ();
				int symbolResult = this.wisbuz (tag);
				lastTag = tag;
				return symbolResult;
			}

			// The first character may be a digit, but the characters after it must be letters. The
			// byte that stops the loop is kept in value and checked below as a sign, digit or
			// delimiter.
			do {
				name.Append ((char)value);
				value = stream.ReadByte ();
				bytesRead += ofoxdg.ryfcoj (1);
			} while (char.IsLetter ((char)value));

			tag.obcohx = name.ToString ();

			// An optional sign byte before the number sets the sign flag on the tag. End of stream
			// here also ends the parse.
			if ((ushort)value == ofoxdg.ryfcoj (49)) {
				tag.obcoia = ofoxdg.ryfcoj (1) != 0;

				if ((value = stream.ReadByte ()) == -1)
					return ofoxdg.ryfcoj (1245);

				bytesRead += ofoxdg.ryfcoj (1);
			}

			// Digits are stored as text in the tag, so no overflow can happen here however long
			// the number is.
			if (char.IsDigit ((char)value)) {
				tag.obcohz = ofoxdg.ryfcoj (1) != 0;

				do {
					digits.Append ((char)value);
					value = stream.ReadByte ();
					bytesRead += ofoxdg.ryfcoj (1);
				} while (char.IsDigit ((char)value));

				tag.obcoid = digits.ToString ();
			}

			// Every byte that ends the tag is pushed back to the stream unless it matches this
			// delimiter, which is consumed. The pushed-back byte is then read again by avgr.
			if ((ushort)value != ofoxdg.ryfcoj (36)) {
				stream.ollakq (value);
			}

			// lastTag is set only after the handler runs, so during wisbuz(tag) it still holds the
			// previous tag.
			int result = this.wisbuz (tag);
			lastTag = tag;
			return result;
		}

		/// <summary>
		/// Reset all counters
		/// </summary>
		protected void wisbuz ()
		{
			bytesRead = ofoxdg.ryfcoj (0);
			skippedGroupCount = ofoxdg.ryfcoj (0);
			skippedTagCount = ofoxdg.ryfcoj (0);
			tagCount = ofoxdg.ryfcoj (0);
			startTicks = ofoxdg.ryfcoj (0);
			groupStartCount = ofoxdg.ryfcoj (0);
			endTicks = ofoxdg.ryfcoj (0);
			handledTagCount = ofoxdg.ryfcoj (0);
			failedTagCount = ofoxdg.ryfcoj (0);
			valueCount = ofoxdg.ryfcoj (0);
			groupEndCount = ofoxdg.ryfcoj (0);
		}

		/// <summary>
		/// Add a listener
		/// </summary>
		public void wisbuz (ofoskc listener) => listeners.Add (listener);

		/// <summary>
		/// Parse a stream, writing to the given trace
		/// </summary>
		public void wisbuz (System.IO.Stream stream, ofoshl traceTarget)
		{
			// The non-short-circuit | evaluates both null checks. Either null returns at once,
			// before any state is set up.
			if (stream == null | traceTarget == null)
				return;

			this.wisbuz (ofoxdg.ryfcoj (7), null, stream, traceTarget, null);

			// Ticks are divided by a fixed factor, so startTicks and endTicks share the same unit
			// and can be subtracted.
			startTime = DateTime.Now;
			startTicks = startTime.Ticks / ofoxdg.ryfcoj (547);
			// If no section has that name, avgk switches to skipping through avgp.
			avgk (ofoxdf.ryfcoj (267540));
			level = ofoxdg.ryfcoj (0);
			avgr ();
			endTime = DateTime.Now;
			endTicks = endTime.Ticks / ofoxdg.ryfcoj (547);
		}

		/// <summary>
		/// Return the mode of this parse
		/// </summary>
		public int avgc () => mode;

		/// <summary>
		/// Get the current section
		/// </summary>
		public ofoslq avgd () => scope.lyiqca;

		/// <summary>
		/// Look up a section by name
		/// </summary>
		public ofoslq wisbuz (string name) => ofoslw.wbapxq (name);

		/// <summary>
		/// Return the borrowed Trace so that another class can write to it
		/// </summary>
		public ofoshl avge () => trace;

		/// <summary>
		/// Return whether the Tag cache is active
		/// </summary>
		public bool avgf () => scope.lyiqcc;

		/// <summary>
		/// Return the collection of variables
		/// </summary>
		public ofoslg avgg () => variables;

		/// <summary>
		/// Return the current group level
		/// </summary>
		public int wisbva () => level;

		/// <summary>
		/// Return the current filename
		/// </summary>
		public string avgh () => fileName;

		/// <summary>
		/// Return how to display numbers
		/// </summary>
		public int wisbvb () => scope.lyiqce;

		/// <summary>
		/// Reference to the errorlist we are using for error output
		/// </summary>
		public ofosmy avgi () => errors;

		/// <summary>
		/// The current scope
		/// </summary>
		public ofosli avgj () => scope;

		/// <summary>
		/// Return the current state of the scope
		/// </summary>
		public int wisbvc () => scope.lyiqch;

		/// <summary>
		/// Pass a value on to the current section
		/// </summary>
		public int wisbva (int value)
		{
			valueCount += ofoxdg.ryfcoj (1);

			if (wisbvc () == ofoxdg.ryfcoj (7))
				return (ofoxdg.ryfcoj (0));

			ofoslq sect = avgd ();

			if (sect != null) {
				sect.wbxupt (value);
			}

			return (ofoxdg.ryfcoj (0));
		}

		/// <summary>
		/// Close the current group and return to the enclosing scope
		/// </summary>
		public int wisbvd ()
		{
			int result = ofoxdg.ryfcoj (0);

			groupEndCount += ofoxdg.ryfcoj (1);

			// Sections get their end call only when the scope is not skipping. The scope is popped
			// either way, so levels stay balanced.
			if (wisbvc () != ofoxdg.ryfcoj (7)) {
				if (verbose) {
					wisbuz (errors, level, ofoxdf.ryfcoj (267627));

					if (lastTag != null) {
						wisbuz (errors, level, ofoxdf.ryfcoj (267633) + lastTag.obcohx);
					}

					wisbuz (errors, level, string.Format (ofoxdf.ryfcoj (267612), level));
					wisbuz (errors, level, string.Format (ofoxdf.ryfcoj (267430), avgd ()));
					wisbuz (errors, level, string.Empty);
				}

				ofoslq sect = avgd ();
				bool b = ofoxdg.ryfcoj (0) != 0;

				if (sect != null) {
					b = sect.wbxupu ();
				}

				if (verbose) {
					wisbuz (errors, level, string.Format (ofoxdf.ryfcoj (267407), b));
					wisbuz (errors, level, string.Empty);
				}
			}

			// If the stack is empty, the scope stays as it is and the result becomes -1. depth and
			// level are still lowered, so level can drop below zero.
			if (scopes.Count > ofoxdg.ryfcoj (0))
				scope = (ofosli)scopes.Pop ();
			else
				result = -1;

			depth -= ofoxdg.ryfcoj (1);
			level -= ofoxdg.ryfcoj (1);

			// Skipping set by avgp ends only once level has fallen below the level saved when it
			// started. The closing mark of the skipped group is therefore what returns the scope
			// to the normal state.
			if (wisbvc () == ofoxdg.ryfcoj (7) && level < resumeLevel)
				wisbvc (ofoxdg.ryfcoj (0));

			return (result);
		}

		/// <summary>
		/// Process the tag we have just read
		/// </summary>
		public int wisbuz (ofosmb tag)
		{
			// Failures from the tag handler are counted and then cleared to zero, so a failing tag
			// never stops the parse.
			int result = ofoxdg.ryfcoj (0);

			tagCount += ofoxdg.ryfcoj (1);

			if (verbose) {
				wisbuz (errors, level, ofoxdf.ryfcoj (267515) + tag.obcohx);
			}

			// In the skipping state, tags are counted but never reach the handler.
			if (wisbvc () == ofoxdg.ryfcoj (7)) {
				skippedTagCount += ofoxdg.ryfcoj (1);

				if (verbose) {
					wisbuz (errors, level, ofoxdf.ryfcoj (267460));
				}

				return result;
			}

			result = tagHandler.snbenk (tag, level);

			if (result != 0) {
				failedTagCount += ofoxdg.ryfcoj (1);
				result = ofoxdg.ryfcoj (0);
			} else {
				handledTagCount += ofoxdg.ryfcoj (1);
			}

			return result;
		}

		/// <summary>
		/// Open a new group with its own scope
		/// </summary>
		public int wisbve ()
		{
			int int_val = ofoxdg.ryfcoj (0);

			groupStartCount += ofoxdg.ryfcoj (1);

			// The level is raised before the scope is pushed, so diagnostic output for the new
			// group is already indented one step deeper.
			level += ofoxdg.ryfcoj (1);
			depth += ofoxdg.ryfcoj (1);

			if (wisbvc () == ofoxdg.ryfcoj (7))
				skippedGroupCount += ofoxdg.ryfcoj (1);

			ofoslq sect = avgd ();
			bool bl = ofoxdg.ryfcoj (0) != 0;

			if (sect != null) {
				if (verbose) {
					wisbuz (errors, level, ofoxdf.ryfcoj (267477));
					wisbuz (errors, level, string.Format (ofoxdf.ryfcoj (267274), sect));
				}

				bl = sect.wbxupx ();

				if (verbose) {
					wisbuz (errors, level, ofoxdf.ryfcoj (267283));
				}
			}

			// Store the current scope on the Stack so that the group end can return to it
			scopes.Push (scope);
			scope = new ofosli (scope);
			scope.lyiqcd = ofoxdg.ryfcoj (1) != 0;

			sect = avgd ();

			if (verbose) {
				wisbuz (errors, level, ofoxdf.ryfcoj (267337));

				if (lastTag != null) {
					wisbuz (errors, level, ofoxdf.ryfcoj (267344) + lastTag.obcohx);
				}

				wisbuz (errors, level, string.Format (ofoxdf.ryfcoj (268219), level));
				wisbuz (errors, level, string.Format (ofoxdf.ryfcoj (267274), sect));
			}

			if (sect != null) {
				bl = sect.wbxupw ();
			}

			if (verbose) {
				wisbuz (errors, level, string.Format (ofoxdf.ryfcoj (268165), bl));
			}

			return int_val;
		}

		/// <summary>
		/// Parse a stream, reporting to the given error list; errors during the parse are ignored
		/// </summary>
		public void wisbuz (System.IO.Stream stream, ofosmy errorList)
		{
			if (stream == null | errorList == null)
				return;

			this.wisbuz (ofoxdg.ryfcoj (0), errorList, stream, trace, null);

			startTime = DateTime.Now;
			startTicks = startTime.Ticks / ofoxdg.ryfcoj (547);
			avgk (ofoxdf.ryfcoj (268276));
			level = ofoxdg.ryfcoj (0);

			// Any exception from avgr is swallowed. endTime is still recorded, and counters keep
			// whatever was reached.
			try {
				avgr ();
			} catch {
			}

			endTime = DateTime.Now;
			endTicks = endTime.Ticks / ofoxdg.ryfcoj (547);
		}

		/// <summary>
		/// Parse a stream with the given source, reporting to the given error list; errors during the parse are ignored
		/// </summary>
		public void wisbuz (ofoshx streamSource, System.IO.Stream stream, ofosmy errorList)
		{
			if (stream == null | errorList == null | streamSource == null)
				return;

			this.wisbuz (ofoxdg.ryfcoj (xtrjrt), errorList, stream, trace, streamSource);

			startTime = DateTime.Now;
			startTicks = startTime.Ticks / ofoxdg.ryfcoj (547);
			avgk (ofoxdf.ryfcoj (268239));
			level = ofoxdg.ryfcoj (0);

			try {
				avgr ();
			} catch {
			}

			endTime = DateTime.Now;
			endTicks = endTime.Ticks / ofoxdg.ryfcoj (547);
		}

		/// <summary>
		/// Parse a stream nested inside another parse, taking over the variables of the parent
		/// </summary>
		public void wisbuz (System.IO.Stream stream, ofosmy errorList, ofoslf parent)
		{
			if (errorList == null | stream == null | parent == null)
				return;

			this.wisbuz (ofoxdg.ryfcoj (1), errorList, stream, null, null);

			startTime = DateTime.Now;
			startTicks = startTime.Ticks / ofoxdg.ryfcoj (547);
			// The parent's variables are copied in before the section is chosen and the parse
			// begins. This parse starts at level 1, so bytes outside groups are not dropped by the
			// level 0 check in avgr.
			ImportVariables (parent);
			wisbvb (ofoxdg.ryfcoj (1246));
			avgk (ofoxdf.ryfcoj (268234));
			level = ofoxdg.ryfcoj (1);
			avgr ();
			endTime = DateTime.Now;
			endTicks = endTime.Ticks / ofoxdg.ryfcoj (547);
		}

		/// <summary>
		/// Whether the mode is the scan only mode
		/// </summary>
		public bool avgm () => avgc () == ofoxdg.ryfcoj (7);

		/// <summary>
		/// Whether the mode is one of the two read modes
		/// </summary>
		public bool avgo ()
		{
			if ((avgs () ? 1 : 0) == 0)
				return avgq ();

			return ofoxdg.ryfcoj (1) != 0;
		}

		/// <summary>
		/// Whether the mode is the nested read mode
		/// </summary>
		public bool avgq () => avgc () == ofoxdg.ryfcoj (1);

		/// <summary>
		/// Whether the mode is the full read mode
		/// </summary>
		public bool avgs () => avgc () == ofoxdg.ryfcoj (0);

		/// <summary>
		/// Whether the parse goes on after invalid values
		/// </summary>
		public bool avgt () => continueOnError;

		/// <summary>
		/// Whether recovery is switched on
		/// </summary>
		public bool wisbvf () => recover;

		/// <summary>
		/// Return whether the current scope was opened by a group
		/// </summary>
		public bool wisbvg () => scope.lyiqcd;

		/// <summary>
		/// Static routine to output nicely indented strings
		/// <param name='target'>Error list or trace object to use</param>
		/// <param name='indent'>The indenting level to go to</param>
		/// <param name='text'>String to send to output</param>
		/// </summary>
		public static void wisbuz (object target, int indent, string text)
		{
			// Every line always goes to the console first, whether or not target is null.
			System.IO.TextWriter sw = System.Console.Out;
			sw.WriteLine (text);

			if (target == null)
				return;

			// A negative indent is clamped to zero so that the string constructor does not throw.
			if (indent < ofoxdg.ryfcoj (0))
				indent = ofoxdg.ryfcoj (0);

			// Calc how inset the line needs to be
			string spaces = new string ((char)ofoxdg.ryfcoj (36), indent * ofoxdg.ryfcoj (7));

			if (target is ofosmy) {
				((ofosmy)target).Add (new ofosno (ofoxdf.ryfcoj (268225) + spaces + text));
				return;
			}

			if (target is ofoshl) {
				try {
					((ofoshl)target).Add (new ofosno (ofoxdf.ryfcoj (268225) + spaces + text));
				} catch (ofoshm) {
				}
				return;
			}
		}

		/// <summary>
		/// Remove a listener
		/// </summary>
		public void wisbva (ofoskc listener) => listeners.Remove (listener);

		/// <summary>
		/// Set the current section based on its name, or skip the group when there is none
		/// </summary>
		public bool avgk (string name)
		{
			// The return value is false in both branches, so callers learn about a missing section
			// only from the scope state.
			ofoslq sect = ofoslw.wbapxq (name);

			if (sect != null) {
				scope.lyiqca = sect;
				return (ofoxdg.ryfcoj (0) != 0);
			} else {
				avgp ();

				return (ofoxdg.ryfcoj (0) != 0);
			}
		}

		/// <summary>
		/// Switch the Tag cache on and off for this scope
		/// </summary>
		public bool wisbuz (bool enabled)
		{
			scope.lyiqcc = enabled;

			return scope.lyiqcc;
		}

		/// <summary>
		/// If an invalid value was passed to the parser then you can optionally continue by using
		/// this function to confirm that you wish to go ahead with the parse process
		/// </summary>
		public void avgu (bool enabled) => continueOnError = enabled;

		/// <summary>
		/// Set the source filename
		/// </summary>
		public void avgl (string name) => fileName = name;

		/// <summary>
		/// Set the source filename and whether to go on after invalid values
		/// </summary>
		public void wisbuz (string name, bool goOn)
		{
			fileName = name;
			avgu (goOn);
		}

		/// <summary>
		/// Set whether recovery is switched on
		/// </summary>
		public void wisbva (bool enabled) => recover = enabled;

		/// <summary>
		/// Set whether the current scope was opened by a group
		/// </summary>
		public bool avgv (bool enabled)
		{
			scope.lyiqcd = enabled;
			return scope.lyiqcd;
		}

		/// <summary>
		/// Set how to display numbers in this scope
		/// </summary>
		public int wisbvb (int format)
		{
			scope.lyiqce = format;

			return scope.lyiqce;
		}

		/// <summary>
		/// Start a counted run of the given number of values
		/// </summary>
		public void wisbuz (long count)
		{
			// The state is set before the count, matching ProcessValue, which checks this state
			// before counting down.
			wisbvc (ofoxdg.ryfcoj (1));
			readRemaining = count;
		}

		/// <summary>
		/// Set the new state of the current scope
		/// </summary>
		public int wisbvc (int state)
		{
			scope.lyiqch = state;
			return scope.lyiqch;
		}

		/// <summary>
		/// Start skipping the given number of values
		/// </summary>
		public void avgb (int count)
		{
			wisbvc (ofoxdg.ryfcoj (18));
			skipRemaining = count;
		}

		/// <summary>
		/// Start skipping the given number of values
		/// </summary>
		public void wisbva (long count)
		{
			wisbvc (ofoxdg.ryfcoj (18));
			skipRemaining = count;
		}

		/// <summary>
		/// Return to the normal state
		/// </summary>
		public void avgn () => wisbvc (ofoxdg.ryfcoj (0));

		/// <summary>
		/// Skip everything until the current group is closed
		/// </summary>
		public void avgp ()
		{
			// resumeLevel records the level at which skipping started. wisbvd ends the skip once
			// level drops below it.
			wisbvc (ofoxdg.ryfcoj (7));

			resumeLevel = level;
		}

		/// <summary>
		/// Read the stream to its end, handling tags, groups and values
		/// </summary>
		public void avgr ()
		{
			int value = ofoxdg.ryfcoj (0);

			wisbvc (ofoxdg.ryfcoj (0));

			while ((value = input.ReadByte ()) != -1) {
				bytesRead += ofoxdg.ryfcoj (1);

				// While a skip or counted run is active, every byte goes straight to ProcessValue
				// without being checked for tags or group marks.
				if (wisbvc () == ofoxdg.ryfcoj (xtrjrt)) {
					if (ProcessValue (value) != ofoxdg.ryfcoj (0))
						return;

					continue;
				}

				// These two byte values are dropped everywhere outside a skip or counted run.
				if (value == ofoxdg.ryfcoj (13) || value == ofoxdg.ryfcoj (79))
					continue;

				if (value == ofoxdg.ryfcoj (140)) {
					if (ReadTag (input) != ofoxdg.ryfcoj (0))
						return;

					continue;
				}

				if (value == ofoxdg.ryfcoj (67)) {
					wisbve ();
					continue;
				}

				if (value == ofoxdg.ryfcoj (69)) {
					wisbvd ();
					continue;
				}

				// At level 0, bytes that are not tags or group marks are thrown away.
				if (level == 0)
					continue;

				// In this state, the current byte and the next one are read as a two-character
				// number. The scope then returns to the normal state before the parsed value is
				// passed on.
				if (wisbvc () == ofoxdg.ryfcoj (8)) {
					StringBuilder hex = new StringBuilder ();
					hex.Append ((char)value);

					// End of stream or an unparseable pair ends the parse without calling the
					// section's final method.
					if ((value = input.ReadByte ()) == -1)
						return;

					bytesRead += ofoxdg.ryfcoj (1);
					hex.Append ((char)value);

					try {
						value = int.Parse (hex.ToString (), (NumberStyles)ofoxdg.ryfcoj (568));
					} catch {
						return;
					}

					wisbvc (ofoxdg.ryfcoj (0));
				}

				if (ProcessValue (value) != ofoxdg.ryfcoj (0))
					return;
			}

			// The section's final method is called only when the stream is read to its end, not
			// when avgr returns early.
			ofoslq sect = avgd ();

			if (sect != null)
				sect.wbxups ();
		}
	}
}
