/*
 * Reads a stream one byte at a time and sends each byte to the current element object held in a
 * swappable oqlfuo state. Some byte values are skipped, one starts a tag word that goes to the
 * dispatcher, and two others open or close a nesting level that pushes or pops the state. Every
 * other byte is passed on only while depth is nonzero. The entry points pwncot, pwncpk, pwncpl and
 * pwncpm each call Initialize, choose a starting element by name through pwncpw, and then run the
 * loop in pwncqk between two time stamps. The mode stored in state.eucfjn decides whether bytes
 * are delivered, dropped while halted, or passed through Advance as a counted run.
 */
using System;
using System.Collections;
using System.Text;
using System.IO;
using System.Globalization;
namespace IronPdf.Extensions
{
	internal sealed class oqlfun
	{
		/// <summary>
		/// ckusuv is read by the skip test in pwncqk.
		/// </summary>
		public const int ckustp = 0;
		public const int ckustq = 1;
		public const int ckustr = -6;
		public const int ckusts = -5;
		public const int ckustt = -8;
		public const int ckustu = -7;
		public const int ckustv = -4;
		public const int ckustw = 0;
		public const int ckustx = -2;
		public const int ckusty = -1;
		public const int ckustz = -3;
		public const int ckusua = -2147483648;
		public const int ckusub = -2147483647;
		public const int ckusuc = 536870931;
		public const int ckusud = 1;
		public const int ckusue = 6;
		public const int ckusuf = 2;
		public const int ckusug = 536870912;
		public const int ckusuh = 5;
		public const int ckusui = 3;
		public const int ckusuj = 4;
		public const int ckusuk = 12;
		public const int ckusul = 0;
		public const int ckusum = 536870913;
		public const int ckusun = 21;
		public const int ckusuo = 8;
		public const int ckusup = 9;
		public const int ckusuq = 15;
		public const int ckusur = 16;
		public const int ckusus = 19;
		public const int ckusut = 18;
		public const int ckusuu = 22;
		public const int ckusuv = 14;
		public const int ckusuw = 536870930;
		public const int ckusux = 536870929;
		public const int ckusuy = 20;
		public const int ckusuz = 10;
		public const int ckusva = 11;
		public const int ckusvb = 536870928;
		public const int ckusvc = 7;
		public const int ckusvd = -1879048193;
		public const int ckusve = 536870914;
		public const int ckusvf = 1073741825;
		public const int ckusvg = 3;
		public const int ckusvh = 4;
		public const int ckusvi = 5;
		public const int ckusvj = 0;
		public const int ckusvk = 1;
		public const int ckusvl = 2;
		public const int ckusvm = -2147483648;
		public const int ckusvn = -16777216;
		public const int ckusvo = 2;
		public const int ckusvp = 1;
		public const int ckusvq = 0;
		public const int ckusvr = 3;
		public const int ckusvs = -1;
		/// <summary>
		/// Being static readonly and false, this keeps every trace block in pwncph, pwncpi and
		/// pwncpj from running.
		/// </summary>
		private static readonly bool verbose = false;
		/// <summary>
		/// Per-run counters and countdowns. ResetCounters clears the counters, while rawByteCount
		/// and pendingByteCount are set only by pwncqg, pwncqh and pwncqe and are consumed by
		/// Advance.
		/// </summary>
		private long rawByteCount;
		private long pendingByteCount;
		private long bytesRead;
		private long byteCallbackCount;
		private long closeTagCount;
		private long endTagCount;
		private long acceptedEndCount;
		private long rejectedEndCount;
		private long haltedEndCount;
		/// <summary>
		/// Holds the current element, the mode and the flags. pwncpj replaces it with a new oqlfuo
		/// built from it and pushes the old one, and pwncph pops it back, so a mode change made
		/// inside a level lasts only until that level closes.
		/// </summary>
		private oqlfuo state;
		private oqlfvc elementFactory;
		/// <summary>
		/// Changes in step with depth, in pwncpj and pwncph.
		/// </summary>
		private int nestingLevel;
		private oqlfqr handler;
		private oqlfrd listener;
		private DateTime endTime;
		private long endStamp;
		private int depth;
		private long haltedOpenCount;
		private oqlfum context;
		private oqlfvh lastTag;
		private bool prologFlag;
		private string delimiter;
		private bool whitespaceFlag;
		private long openTagCount;
		private oqlfuk input;
		private oqlfwe target;
		private oqlfvk dispatcher;
		/// <summary>
		/// Copied from depth by pwncqj. pwncph leaves the halted mode once depth falls below it.
		/// </summary>
		private int haltDepth;
		private Stack stateStack;
		private DateTime startTime;
		private long startStamp;
		private int parseMode;
		/// <summary>
		/// Read only when Initialize runs, so observers must be added with pwncos before a run
		/// starts.
		/// </summary>
		private readonly ArrayList observers = new ArrayList();
		public oqlfun(oqlfqr parserHandler)
		{
			handler = parserHandler;
		}
		/// <summary>
		/// Copies the four collections from settings into context: three go through the amybyy
		/// overloads and one through auzi. It must run after Initialize, because Initialize creates
		/// a new context.
		/// </summary>
		private void ApplySettings(oqlful settings)
		{
			foreach (string key in settings.iiywqe().Keys)
				context.amybyy(key,(string)settings.iiywqe()[key]);
			foreach (string key in settings.iiywqd().Keys)
				context.amybyy(key,(oqlfqm)settings.iiywqd()[key]);
			foreach (string key in settings.iiywqf().Keys)
				context.auzi(key,(string)settings.iiywqf()[key]);
			foreach (string key in settings.iiywqg().Keys)
				context.amybyy(key,(oqlfrr)settings.iiywqg()[key]);
		}
		/// <summary>
		/// The order matters here. state must exist before pwncqd writes state.eucfjk, and target
		/// and handler must be set before context is built from them. The stream must be wrapped
		/// before the dispatcher receives it. Only observers that are oqlfvg get attached; the
		/// others are skipped.
		/// </summary>
		private void Initialize(int mode, oqlfwe output, Stream stream, oqlfqr parserHandler, oqlfrd parserListener) {
			ResetCounters();
			input = WrapStream(stream);
			parseMode = mode;
			target = output;
			handler = parserHandler;
			listener = parserListener;
			state = new oqlfuo();
			stateStack = new Stack();
			pwncqd(oqlkwl.mkhgyn(0x4dc));
			context = new oqlfum(target, handler);
			elementFactory = oqlfvc.wskyww(this);
			oqlfvc.auzr(this);
			dispatcher = new oqlfvk(this, input);
			foreach (object observer in observers) {
				if (observer is oqlfvg)
					dispatcher.cubjfs((oqlfvg)observer);
			}
		}
		/// <summary>
		/// Reuses a stream that is already an oqlfuk, so it isn't wrapped twice.
		/// </summary>
		private oqlfuk WrapStream(Stream stream) {
			if (stream is oqlfuk)
				return (oqlfuk)stream;
			return new oqlfuk(stream);
		}
		/// <summary>
		/// Subtracts from the countdown that belongs to the active counted mode and calls pwncqi to
		/// switch the mode back once the countdown runs out. The byte that ends the countdown is
		/// still delivered through pwncpg, and the caller in pwncqk receives pwncpg's result as its
		/// stop signal.
		/// </summary>
		private int Advance(int value) {
			long remaining = 0;
			if (pwncpf() == oqlkwl.mkhgyn(0x3)) {
				remaining = rawByteCount - oqlkwl.mkhgyn(0x1);
				rawByteCount = remaining;
				if (remaining <= oqlkwl.mkhgyn(0x0))
					pwncqi();
			}
			if (pwncpf() == oqlkwl.mkhgyn(0x1)) {
				remaining = pendingByteCount - oqlkwl.mkhgyn(0x1);
				pendingByteCount = remaining;
				if (remaining <= oqlkwl.mkhgyn(0x0))
					pwncqi();
			}
			return pwncpg(value);
		}
		/// <summary>
		/// Reads a tag word after the tag-start byte. It returns the end-of-input value if the
		/// stream ends at once or right after the flag byte. A first byte that is neither a letter
		/// nor a digit becomes a one-character tag name and is dispatched straight away.
		/// </summary>
		private int ReadTag(oqlfuk source) {
			StringBuilder name = null;
			StringBuilder digits = null;
			oqlfvh tag = null;
			int value = source.ReadByte();
			if (value == -1)
				return oqlkwl.mkhgyn(0x4dd);
			bytesRead += oqlkwl.mkhgyn(0x1);
			name = new StringBuilder();
			digits = new StringBuilder();
			tag = new oqlfvh();
			if (!Char.IsLetterOrDigit((char)value)) {
				name.Append((char)value);
				tag.qbvdny = name.ToString();
				int endResult = pwncpi(tag);
				lastTag = tag;
				return endResult;
			}
			// The first byte is always appended. After that, the name keeps growing while the
			// bytes are letters. For example, the bytes T, f, 1, 2 and a space give the name Tf,
			// and if 1 isn't the flag byte, the digits become 12.
			do {
				name.Append((char)value);
				value = source.ReadByte();
				bytesRead += oqlkwl.mkhgyn(0x1);
			} while (Char.IsLetter((char)value));
			tag.qbvdny = name.ToString();
			if ((ushort)value == oqlkwl.mkhgyn(0x31)) {
				tag.qbvdob = oqlkwl.mkhgyn(0x1) != 0;
				if ((value = source.ReadByte()) == -1)
					return oqlkwl.mkhgyn(0x4dd);

				bytesRead += oqlkwl.mkhgyn(0x1);
			}
			if (Char.IsDigit((char)value)) {
				tag.qbvdoa = oqlkwl.mkhgyn(0x1) != 0;
				do {
					digits.Append((char)value);
					value = source.ReadByte();
					bytesRead += oqlkwl.mkhgyn(0x1);
				} while (Char.IsDigit((char)value));
				tag.qbvdoe = digits.ToString();
			}
			// The byte that ended the word goes back to source.wntyqm unless it equals the value
			// compared here. In the example above, the space would be handed back.
			if ((ushort)value != oqlkwl.mkhgyn(0x24))
				source.wntyqm(value);
			int result = pwncpi(tag);
			lastTag = tag;
			return result;
		}
		/// <summary>
		/// Does not reset depth, nestingLevel, rawByteCount or pendingByteCount.
		/// </summary>
		protected void ResetCounters() {
			bytesRead = oqlkwl.mkhgyn(0x0);
			endTagCount = oqlkwl.mkhgyn(0x0);
			openTagCount = oqlkwl.mkhgyn(0x0);
			closeTagCount = oqlkwl.mkhgyn(0x0);
			byteCallbackCount = oqlkwl.mkhgyn(0x0);
			acceptedEndCount = oqlkwl.mkhgyn(0x0);
			rejectedEndCount = oqlkwl.mkhgyn(0x0);
			haltedEndCount = oqlkwl.mkhgyn(0x0);
			haltedOpenCount = oqlkwl.mkhgyn(0x0);
			startStamp = oqlkwl.mkhgyn(0x0);
			endStamp = oqlkwl.mkhgyn(0x0);
		}
		public void pwncos(oqlfti observer) {
			observers.Add(observer);
		}

		/// <summary>
		/// Null arguments make it return without doing anything. This entry point has no catch, so
		/// exceptions from the loop reach the caller, unlike in pwncpk and pwncpl.
		/// </summary>
		public void pwncot(Stream stream, oqlfqr parserHandler) {
			if (stream == null)
				return;
			if (parserHandler == null)
				return;
			pwncon_start(oqlkwl.mkhgyn(0x2), null, stream, parserHandler, null);
			pwncpw(oqlkwk.mkhgyn(252396));
			startTime = DateTime.Now;
			// Stamps are tick counts divided by the value this call returns.
			startStamp = startTime.Ticks / oqlkwl.mkhgyn(0x223);
			depth = oqlkwl.mkhgyn(0x0);
			pwncqk();
			endTime = DateTime.Now;
			endStamp = endTime.Ticks / oqlkwl.mkhgyn(0x223);
		}
		private void pwncon_start(int mode, oqlfwe output, Stream stream, oqlfqr parserHandler, oqlfrd parserListener) {
			Initialize(mode, output, stream, parserHandler, parserListener);
		}
		public int pwncou() {
			return parseMode;
		}
		public oqlfuw pwncov() {
			return state.eucfjg;
		}
		public oqlfuw pwncow(string name) {
			return oqlfvc.wskyww(name);
		}
		public oqlfqr pwncox() {
			return handler;
		}
		public bool pwncoy() {
			return state.eucfji;
		}
		public oqlfum pwncoz() {
			return context;
		}
		public int pwncpa() {
			return depth;
		}
		public string pwncpb() {
			return delimiter;
		}
		public int pwncpc() {
			return state.eucfjk;
		}
		public oqlfwe pwncpd() {
			return target;
		}
		public oqlfuo pwncpe() {
			return state;
		}
		public int pwncpf() {
			return state.eucfjn;
		}
		/// <summary>
		/// Counts every call, including calls made while halted. In the halted mode the byte is
		/// dropped. Otherwise it goes to the current element's yyvfyo.
		/// </summary>
		public int pwncpg(int value) {
			byteCallbackCount = byteCallbackCount + oqlkwl.mkhgyn(0x1);
			if (pwncpf() == oqlkwl.mkhgyn(0x2))
				return oqlkwl.mkhgyn(0x0);
			oqlfuw current = pwncov();
			if (current != null)
				current.yyvfyo(value);
			return oqlkwl.mkhgyn(0x0);
		}
		/// <summary>
		/// Closes a level. The element's yyvfyp runs only when the mode isn't halted. If the stack
		/// is empty, the state is kept and the result is -1. The halt test runs after the pop, so
		/// it reads the mode of the restored state.
		/// </summary>
		public int pwncph() {
			int result = oqlkwl.mkhgyn(0x0);
			closeTagCount += oqlkwl.mkhgyn(0x1);
			if (pwncpf() != oqlkwl.mkhgyn(0x2)) {
				if (verbose) {
					pwncpu(target,depth,oqlkwk.mkhgyn(252391));
					if (lastTag != null)
						pwncpu(target,depth,string.Concat(oqlkwk.mkhgyn(252361), lastTag.qbvdny));
					pwncpu(target,depth,string.Format(oqlkwk.mkhgyn(252468),depth));
					pwncpu(target,depth,string.Format(oqlkwk.mkhgyn(252450),pwncov()));
					pwncpu(target,depth,string.Empty);
				}
				oqlfuw current = pwncov();
				bool handled = oqlkwl.mkhgyn(0x0) != 0;
				if (current != null)
					handled = current.yyvfyp();
				if (verbose) {
					pwncpu(target,depth,string.Format(oqlkwk.mkhgyn(252427),handled));
					pwncpu(target,depth,string.Empty);
				}
			}
			if (stateStack.Count > oqlkwl.mkhgyn(0x0))
				state = (oqlfuo)stateStack.Pop();
			else
				result = -1;
			nestingLevel -= oqlkwl.mkhgyn(0x1);
			depth -= oqlkwl.mkhgyn(0x1);
			if (pwncpf() == oqlkwl.mkhgyn(0x2) && depth < haltDepth)
				pwncqf(oqlkwl.mkhgyn(0x0));
			return result;
		}
		/// <summary>
		/// Ends a tag. A halted run only counts it. Otherwise the dispatcher decides, and a zero
		/// result counts as accepted. Any other result counts as rejected and is replaced before it
		/// is returned, so pwncqk decides whether to stop from the replacement value.
		/// </summary>
		public int pwncpi(oqlfvh tag) {
			int result = oqlkwl.mkhgyn(0x0);
			endTagCount = endTagCount + oqlkwl.mkhgyn(0x1);
			if (verbose)
				pwncpu(target,depth,oqlkwk.mkhgyn(252503) + tag.qbvdny);
			if (pwncpf() == oqlkwl.mkhgyn(0x2)) {
				haltedEndCount += oqlkwl.mkhgyn(0x1);
				if (verbose)
					pwncpu(target,depth,oqlkwk.mkhgyn(252604));
				return result;
			}
			result = dispatcher.cubjft(tag,depth);
			if (result == 0) {
				acceptedEndCount += oqlkwl.mkhgyn(0x1);
				return result;
			}
			rejectedEndCount += oqlkwl.mkhgyn(0x1);
			result = oqlkwl.mkhgyn(0x0);
			return result;
		}
		/// <summary>
		/// Opens a level. yyvfys runs on the element of the outer state before the push. yyvfyr
		/// runs on the element of the new state after eucfjj is set on it. The result is never
		/// changed from its first value.
		/// </summary>
		public int pwncpj() {
			int result = oqlkwl.mkhgyn(0x0);
			openTagCount += oqlkwl.mkhgyn(0x1);
			depth += oqlkwl.mkhgyn(0x1);
			nestingLevel += oqlkwl.mkhgyn(0x1);
			if (pwncpf() == oqlkwl.mkhgyn(0x2))
				haltedOpenCount += oqlkwl.mkhgyn(0x1);
			oqlfuw current = pwncov();
			bool handled = oqlkwl.mkhgyn(0x0) != 0;
			if (current != null) {
				if (verbose) {
					pwncpu(target,depth,oqlkwk.mkhgyn(252589));
					pwncpu(target,depth,string.Format(oqlkwk.mkhgyn(252550),current));
				}
				handled = current.yyvfys();
				if (verbose)
					pwncpu(target,depth,oqlkwk.mkhgyn(252655));
			}

			stateStack.Push(state);
			state = new oqlfuo(state);
			state.eucfjj = oqlkwl.mkhgyn(0x1) != 0;
			current = pwncov();
			if (verbose) {
				pwncpu(target,depth,oqlkwk.mkhgyn(252609));
				if (lastTag != null)
					pwncpu(target,depth,string.Concat(oqlkwk.mkhgyn(252712), lastTag.qbvdny));
				pwncpu(target,depth,string.Format(oqlkwk.mkhgyn(252695),depth));
				pwncpu(target,depth,string.Format(oqlkwk.mkhgyn(252550),current));
			}
			if (current != null)
				handled = current.yyvfyr();
			if (verbose)
				pwncpu(target,depth,string.Format(oqlkwk.mkhgyn(252797),handled));
			return result;
		}
		/// <summary>
		/// An exception thrown inside pwncqk is caught here and ignored, so the end stamp is still
		/// recorded.
		/// </summary>
		public void pwncpk(Stream stream, oqlfwe output) {
			if (stream == null)
				return;
			if (output == null)
				return;
			Initialize(oqlkwl.mkhgyn(0x0),output,stream,handler,null);
			pwncpw(oqlkwk.mkhgyn(252748));
			startTime = DateTime.Now;
			startStamp = startTime.Ticks / oqlkwl.mkhgyn(0x223);
			depth = oqlkwl.mkhgyn(0x0);
			try {
				pwncqk();
			}
			catch {
			}
			endTime = DateTime.Now;
			endStamp = endTime.Ticks / oqlkwl.mkhgyn(0x223);
		}
		public void pwncpl(oqlfrd parserListener, Stream stream, oqlfwe output) {
			if (stream == null)
				return;
			if (output == null)
				return;
			if (parserListener == null)
				return;
			Initialize(oqlkwl.mkhgyn(0x3),output,stream,handler,parserListener);
			pwncpw(oqlkwk.mkhgyn(252747));
			startTime = DateTime.Now;
			startStamp = startTime.Ticks / oqlkwl.mkhgyn(0x223);
			depth = oqlkwl.mkhgyn(0x0);
			try {
				pwncqk();
			}
			catch {
			}
			endTime = DateTime.Now;
			endStamp = endTime.Ticks / oqlkwl.mkhgyn(0x223);
		}
		public void pwncpm(Stream stream, oqlfwe output, oqlful settings) {
			if (stream == null)
				return;
			if (output == null)
				return;
			if (settings == null)
				return;
			// Runs with a null handler. The pwncqd call below replaces the value Initialize set,
			// and depth starts from a different value than in the other entry points.
			Initialize(oqlkwl.mkhgyn(0x1),output,stream,null,null);
			ApplySettings(settings);
			pwncpw(oqlkwk.mkhgyn(252742));
			depth = oqlkwl.mkhgyn(0x1);
			pwncqd(oqlkwl.mkhgyn(0x4de));
			startTime = DateTime.Now;
			startStamp = startTime.Ticks / oqlkwl.mkhgyn(0x223);
			pwncqk();
			endTime = DateTime.Now;
			endStamp = endTime.Ticks / oqlkwl.mkhgyn(0x223);
		}
		public bool pwncpn() {
			return pwncou() == oqlkwl.mkhgyn(0x2);
		}
		/// <summary>
		/// True when either pwncpq or pwncpp holds.
		/// </summary>
		public bool pwncpo() {
			if (pwncpq())
				return oqlkwl.mkhgyn(0x1) != 0;
			return pwncpp();
		}
		public bool pwncpp() {
			return pwncou() == oqlkwl.mkhgyn(0x1);
		}
		public bool pwncpq() {
			return pwncou() == oqlkwl.mkhgyn(0x0);
		}
		public bool pwncpr() {
			return prologFlag;
		}
		public bool pwncps() {
			return whitespaceFlag;
		}
		public bool pwncpt() {
			return state.eucfjj;
		}

		/// <summary>
		/// The text always goes to the console first. It is then added with an indent of level
		/// times a factor, with negative levels raised to the floor. An oqlfwe sink adds the line
		/// directly. An oqlfqr sink discards an oqlfqs thrown by Add, and any other kind of sink
		/// gets nothing.
		/// </summary>
		public static void pwncpu(object sink, int level, string text) {
			Console.Out.WriteLine(text);
			if (sink == null)
				return;
			if (level < oqlkwl.mkhgyn(0))
				level = oqlkwl.mkhgyn(0);
			string indent = new string((char)oqlkwl.mkhgyn(0x24), level * oqlkwl.mkhgyn(0x2));
			if (sink is oqlfwe) {
				((oqlfwe)sink).Add(new oqlfwu(string.Concat(oqlkwk.mkhgyn(252857), indent, text)));
				return;
			}
			if (sink is oqlfqr)
				try {
					((oqlfqr)sink).Add(new oqlfwu(string.Concat(oqlkwk.mkhgyn(252857), indent, text)));
				} catch (oqlfqs) {}
		}
		public void pwncpv(oqlfti observer) {
			observers.Remove(observer);
		}
		/// <summary>
		/// If the factory returns no element, this halts through pwncqj. Both branches return the
		/// same expression.
		/// </summary>
		public bool pwncpw(string name) {
			oqlfuw element = oqlfvc.wskyww(name);
			if (element != null) {
				state.eucfjg = element;
				return oqlkwl.mkhgyn(0x0) != 0;
			}
			pwncqj();
			return oqlkwl.mkhgyn(0x0) != 0;
		}
		public bool pwncpx(bool value) {
			state.eucfji = value;
			return state.eucfji;
		}
		public void pwncpy(bool value) {
			prologFlag = value;
		}
		public void pwncpz(string value) {
			delimiter = value;
		}
		public void pwncqa(string value, bool flag) {
			delimiter = value;
			pwncpy(flag);
		}
		public void pwncqb(bool value) {
			whitespaceFlag = value;
		}
		public bool pwncqc(bool value) {
			state.eucfjj = value;
			return state.eucfjj;
		}
		public int pwncqd(int value) {
			state.eucfjk = value;
			return state.eucfjk;
		}
		/// <summary>
		/// Starts a pending countdown that Advance consumes, one call per byte.
		/// </summary>
		public void pwncqe(long count) {
			pwncqf(oqlkwl.mkhgyn(0x1));
			pendingByteCount = count;
		}
		public int pwncqf(int mode) {
			state.eucfjn = mode;
			return state.eucfjn;
		}
		/// <summary>
		/// Starts a raw countdown, during which pwncqk sends every byte to Advance without looking
		/// at its value. pwncqh does the same with a long count.
		/// </summary>
		public void pwncqg(int count) {
			pwncqf(oqlkwl.mkhgyn(0x3));
			rawByteCount = count;
		}
		public void pwncqh(long count) {
			pwncqf(oqlkwl.mkhgyn(0x3));
			rawByteCount = count;
		}
		public void pwncqi() {
			pwncqf(oqlkwl.mkhgyn(0x0));
		}
		/// <summary>
		/// Records the current depth, so that the closes in pwncph can end the halt once the level
		/// that started it is left.
		/// </summary>
		public void pwncqj() {
			pwncqf(oqlkwl.mkhgyn(0x2));
			haltDepth = depth;
		}
		/// <summary>
		/// The loop runs until the end of the stream or until a handler returns a nonzero result.
		/// yyvfyn on the current element is called only when the stream runs out, not on an early
		/// return.
		/// </summary>
		public void pwncqk() {
			int value = oqlkwl.mkhgyn(0x0);
			pwncqf(oqlkwl.mkhgyn(0x0));
			while ((value = input.ReadByte()) != -1) {
				bytesRead = bytesRead + oqlkwl.mkhgyn(0x1);
				// In the raw counted mode, even tag, open and close bytes are passed through as
				// data.
				if (pwncpf() == oqlkwl.mkhgyn(0x3)) {
					if (Advance(value) != 0)
						return;
					continue;
				}
				if (value <= oqlkwl.mkhgyn(0x4c)) {
					if (value == oqlkwl.mkhgyn(ckusuv) || value == oqlkwl.mkhgyn(0x4c))
						continue;
				} else if (value == oqlkwl.mkhgyn(0x8b)) {
					if (ReadTag(input) != 0)
						return;
					continue;
				} else if (value == oqlkwl.mkhgyn(0x43)) {
					pwncpj();
					continue;
				} else if (value == oqlkwl.mkhgyn(0x45)) {
					pwncph();
					continue;
				}
				// Bytes outside any level are dropped. In the two-byte code mode, this byte and
				// the next one form the text to parse.
				if (depth != 0) {
					if (pwncpf() == oqlkwl.mkhgyn(0xd)) {
						StringBuilder code = new StringBuilder();
						code.Append((char)value);
						if ((value = input.ReadByte()) == -1)
							return;
						bytesRead += oqlkwl.mkhgyn(0x1);
						code.Append((char)value);
						try {
							// The two bytes are added to the builder as characters, so for
							// example the digit bytes '4' and '2' give the text "42". That text is then parsed
							// using the number style the code specifies, and any parse failure
							// ends the run.
							value = int.Parse(code.ToString(),(NumberStyles)oqlkwl.mkhgyn(0x238));
						} catch {
							return;
						}
						// After a successful parse the mode returns to the normal value, so each
						// two-byte code is read only once.
						pwncqf(oqlkwl.mkhgyn(0x0));
					}
					if (Advance(value) != 0)
						return;
				}
			}
			oqlfuw current = pwncov();
			if (current != null)
				current.yyvfyn();
		}
	}
}
