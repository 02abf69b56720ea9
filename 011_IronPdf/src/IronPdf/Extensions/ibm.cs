/*
 * Routes messages to handlers looked up by key, and builds a tree of structure nodes that writes
 * itself to a stream. The dispatcher resolves each message's key through a handler table, falling
 * back to a default entry. Every dispatch is bracketed by before and after calls to the registered
 * listeners. A structure node registers with its document for an object number, collects child
 * nodes and marked-content items, and passes flag changes down the tree. Writing a node walks its
 * children in order, emitting nested nodes recursively and marked content with reference data
 * between them.
 */
using System;
using System.Collections;
using System.IO;

namespace IronPdf.Extensions
{
	internal sealed partial class jbyzhr
	{
		private readonly Hashtable handlers;

		/// <summary>
		/// Unknown keys fall back to the entry stored under a fixed default key. Any exception is
		/// swallowed and yields null, so callers cannot tell a failed lookup from a missing
		/// default. Examples are a null key, which Hashtable rejects, or an entry of the wrong
		/// type, which fails the cast.
		/// </summary>
		public jbyzhq lwopes(string key)
		{
			try
			{
				if (!handlers.ContainsKey(key))
				{
					return (jbyzhq)handlers[jbzaiz.upnwfu("", 61715)];
				}
				return (jbyzhq)handlers[key];
			}
			catch (Exception)
			{
			}
			return null;
		}
	}
	/// <summary>
	/// Dispatcher that builds its own handler table from the source it is given and keeps an
	/// ordered listener list.
	/// </summary>
	internal sealed class jbyzhs
	{
		/// <summary>
		/// These switches are static, so they govern trace output for every dispatcher at once.
		/// ergcqn gates both traces, ergcqo adds the one for handled messages and ergcqp adds the
		/// one for unhandled ones.
		/// </summary>
		public static bool ergcqn;

		public static bool ergcqo;

		public static bool ergcqp;

		private readonly jbyzhr handlerTable;

		/// <summary>
		/// Listeners are called in the order they were added, and one added twice is called twice.
		/// Enumerating an ArrayList that changes throws, so a listener must not add or remove
		/// listeners while it is being notified.
		/// </summary>
		private readonly ArrayList listeners = new ArrayList();

		private jbyzgs context;

		private jbyzgv source;

		public jbyzhs(jbyzgv source, jbyzgs context)
		{
			this.source = source;
			handlerTable = new jbyzhr(source);
			this.context = context;
		}

		private bool NotifyAfterDispatch(jbyzhp message)
		{
			foreach (jbyzho listener in listeners)
			{
				listener.xurrrh(message);
			}
			return jbzaiw.upnwfu(1) != 0;
		}

		private bool NotifyBeforeDispatch(jbyzhp message)
		{
			foreach (jbyzho listener in listeners)
			{
				listener.xurrrj(message);
			}
			return jbzaiw.upnwfu(1) != 0;
		}

		/// <summary>
		/// A null message returns the initial result at once, with no lookup or trace. When a
		/// handler is found, the result keeps its initial value. Only a message with no handler,
		/// and no default handler either, gets the second result code.
		/// </summary>
		private int Dispatch(jbyzhp message, int flags)
		{
			int result = jbzaiw.upnwfu(0);
			if (message == null)
			{
				return result;
			}
			jbyzhq handler = handlerTable.lwopes(message.hspill);
			if (handler != null)
			{
				handler.gsnmeb(message);
				if (ergcqn && ergcqo)
				{
					Console.Out.WriteLine(string.Format(jbzaiz.upnwfu("", 59743), message.hspill, message.hspilr, message.hspiln));
				}
				return result;
			}
			result = jbzaiw.upnwfu(571);
			if (ergcqn && ergcqp)
			{
				Console.Out.WriteLine(string.Format(jbzaiz.upnwfu("", 61608), message.hspill, message.hspilr, message.hspiln));
			}
			return result;
		}

		private bool NotifyOther(jbyzhp message)
		{
			foreach (jbyzho listener in listeners)
			{
				listener.xurrrm(message);
			}
			return jbzaiw.upnwfu(1) != 0;
		}

		public void gdqyyh(jbyzho listener)
		{
			listeners.Add(listener);
		}

		/// <summary>
		/// Listeners see the message before the handler runs and again after, even when the message
		/// is null or unhandled. If the handler throws, the after call is skipped.
		/// </summary>
		public int gdqyyi(jbyzhp message, int flags)
		{
			NotifyBeforeDispatch(message);
			int result = Dispatch(message, flags);
			NotifyAfterDispatch(message);
			return result;
		}

		public void gdqyyi(jbyzho listener)
		{
			// ArrayList.Remove drops only the first matching entry and does nothing when the
			// listener is absent.
			listeners.Remove(listener);
		}

		static jbyzhs()
		{
			ergcqn = jbzaiw.upnwfu(0) != 0;
			ergcqo = jbzaiw.upnwfu(0) != 0;
			ergcqp = jbzaiw.upnwfu(1) != 0;
		}
	}
	internal sealed partial class jbyzhu : jbyzfu, jbyzfs, jbyzfr, jbyzdu
	{
		public const int emvogk = 2;

		public const int emvogl = 0;

		public const int emvogm = 1;

		private static readonly byte[] marker1;

		private static readonly byte[] marker2;

		private static readonly byte[] marker3;

		private static readonly byte[] marker4;

		private static readonly byte[] marker5;

		private static readonly byte[] marker6;

		private static readonly byte[] marker7;

		private static readonly byte[] marker8;

		public static readonly byte[] emvogv;

		public static readonly byte[] emvogw;

		public static readonly byte[] emvogx;

		public static readonly byte[] emvogy;

		public static readonly byte[] emvogz;

		public static readonly byte[] emvoha;

		/// <summary>
		/// Holds nested nodes and marked-content items in document order, and both writing and flag
		/// propagation walk it in that order.
		/// </summary>
		private readonly ArrayList children;

		/// <summary>
		/// Stays -1 until yew is called.
		/// </summary>
		private int structIndex = -1;

		/// <summary>
		/// Stays -1 until the node registers with a document's registry or ftnavq(int) sets it.
		/// </summary>
		private int objectNumber = -1;

		private int mode = jbzaiw.upnwfu(5);

		private ArrayList contentItems;

		private string label;

		private jbyzhu parent;

		public jbyzhu()
			: base(null)
		{
			ftnavp();
		}

		public jbyzhu(jbyzim document)
			: base(document)
		{
			ftnavp();
			objectNumber = emvoaj.yfo().yfw(this);
		}

		/// <summary>
		/// Sets up the first content item from the definition's values. Then it converts each child
		/// element through the document and keeps every resulting item as a child.
		/// </summary>
		public jbyzhu(jbyzim document, jbyzdz definition)
			: base(document)
		{
			jbyzhw content;
			structIndex = -1;
			objectNumber = -1;
			mode = jbzaiw.upnwfu(5);
			ftnavp();
			children = new ArrayList();
			objectNumber = emvoaj.yfo().yfw(this);
			// Relies on ftnavp() having filled contentItems with at least one entry, because the
			// first one receives every value set below.
			content = (jbyzhw)contentItems[jbzaiw.upnwfu(0)];
			// The four branches depend on which of the two definition values exceed the threshold,
			// and they choose what qunckg and qunckh receive. When neither value exceeds it, both
			// get the zero value.
			if (definition.jsfmhh > jbzaiw.yys(12) && definition.jsfmhj > jbzaiw.yys(12))
			{
				content.qunckg((int)(definition.jsfmhj * jbzaiw.yyt(92) * jbzaiw.yyt(94)));
				content.qunckh((int)((definition.jsfmhh + definition.jsfmhj) * jbzaiw.yyt(92)));
			}
			else if (definition.jsfmhj > jbzaiw.yys(12))
			{
				content.qunckg((int)(definition.jsfmhj * jbzaiw.yyt(92) * jbzaiw.yyt(94)));
				content.qunckh((int)(definition.jsfmhj * jbzaiw.yyt(92)));
			}
			else if (definition.jsfmhh > jbzaiw.yys(12))
			{
				content.qunckg(jbzaiw.upnwfu(0));
				content.qunckh((int)(definition.jsfmhh * jbzaiw.yyt(92)));
			}
			else
			{
				content.qunckg(jbzaiw.upnwfu(0));
				content.qunckh(jbzaiw.upnwfu(0));
			}
			content.quncko((int)(definition.jsfmhi * jbzaiw.yyt(92)));
			content.qunckp((int)((definition.jsfmhj + definition.jsfmhh) * jbzaiw.yyt(92)));
			content.qunckf();
			content.qunckg(jbzaiw.upnwfu(0) != 0);
			if (definition is jbyzej)
			{
				if (definition.jsfmhk)
				{
					content.qunckn(jbzaiw.upnwfu(28));
				}
				else
				{
					content.qunckn(jbzaiw.upnwfu(2));
				}
			}
			else if (definition.jsfmhl)
			{
				content.qunckn(jbzaiw.upnwfu(1));
			}
			else if (definition.jsfmhj)
			{
				if (definition.jsfmhk)
				{
					content.qunckn(jbzaiw.upnwfu(6));
				}
				else
				{
					content.qunckn(jbzaiw.upnwfu(5));
				}
			}
			else
			{
				content.qunckf(string.Concat(definition.jsfmhi, definition.jsfmhi != null ? definition.jsfmhi.qjxclo : null, definition.jsfmhh));
				content.qunckn(jbzaiw.upnwfu(274));
			}
			// The document converts each element into zero or more items. A jbyzda skips the rest
			// of that element, but items already added stay in children and the loop moves on.
			for (int i = jbzaiw.upnwfu(0); i < definition.jsfmhh.Count; i += jbzaiw.upnwfu(1))
			{
				try
				{
					jbyzdl element = (jbyzdl)definition.jsfmhh[i];
					if (element.ywpccu == jbzaiw.upnwfu(16))
					{
						element = new jbyzea((jbyzcy)element);
					}
					if (element is jbyzea)
					{
						content.qunckf(((jbyzef)(jbyzea)element).rlqeoj);
					}
					jbyzfr[] items = document.yfr().ijgtsj(element);
					for (int q = jbzaiw.upnwfu(0); q < items.Length; q += jbzaiw.upnwfu(1))
					{
						jbyzfr item = items[q];
						// Nested nodes get this node as their parent, and marked-content items are
						// attached to the shared first content item.
						if (item is jbyzhu)
						{
							((jbyzhu)item).ftnavp(this);
						}
						else if (item is jbyzhv)
						{
							((jbyzhv)item).jaoosc(content);
						}
						content.qunckg(new jbyzgn(emvoaj, new jbyzde(jbzaiw.upnwfu(5), jbzaiw.yys(120), jbzaiw.upnwfu(0), new jbyzcu(jbzaiw.upnwfu(0), jbzaiw.upnwfu(0), jbzaiw.upnwfu(0)))));
						if (definition.jsfmhi != null && definition.jsfmhi.qjxclp != null && !definition.jsfmhi.qjxclo.StartsWith(jbzaiz.upnwfu("", 61173)) && definition.jsfmhi.qjxclo.Length > jbzaiw.upnwfu(0))
						{
							content.qunckf(definition.jsfmhi.qjxclp);
							content.qunckf(definition.jsfmhi.qjxclo.Substring(jbzaiw.upnwfu(0), jbzaiw.upnwfu(1)));
						}
						else if (definition.jsfmhi != null && definition.jsfmhi.qjxclp != null)
						{
							content.qunckf(definition.jsfmhi.qjxclp);
						}
						else
						{
							content.qunckf(new jbyzde(jbzaiw.upnwfu(6), jbzaiw.yys(120), jbzaiw.upnwfu(0), new jbyzcu(jbzaiw.upnwfu(0), jbzaiw.upnwfu(0), jbzaiw.upnwfu(0))));
						}
						children.Add(item);
					}
				}
				catch (jbyzda)
				{
				}
			}
		}

		/// <summary>
		/// Writes this node's reference as fixed prefix bytes followed by the encoded object
		/// number, so objectNumber must already be set.
		/// </summary>
		protected void ftnavp(Stream stream)
		{
			stream.Write(emvogx, jbzaiw.upnwfu(0), emvogx.Length);
			byte[] number = aimulc(objectNumber);
			stream.Write(number, jbzaiw.upnwfu(0), number.Length);
		}

		/// <summary>
		/// Depth-first pass in child order: nested nodes recurse and marked-content items get
		/// jaoosc.
		/// </summary>
		protected internal void ftnavq()
		{
			for (int i = jbzaiw.upnwfu(0); i < children.Count; i += jbzaiw.upnwfu(1))
			{
				if (children[i] is jbyzhu)
				{
					((jbyzhu)children[i]).ftnavq();
				}
				else if (children[i] is jbyzhv)
				{
					((jbyzhv)children[i]).jaoosc();
				}
			}
		}

		public int yes()
		{
			return structIndex;
		}

		/// <summary>
		/// Returns null only when contentItems was never created. An index out of range throws from
		/// ArrayList.
		/// </summary>
		public jbyzhw ftnavp(int index)
		{
			if (contentItems != null)
			{
				return (jbyzhw)contentItems[index];
			}
			return null;
		}

		public int yev()
		{
			return objectNumber;
		}

		public int ftnavr()
		{
			return mode;
		}

		public string yet()
		{
			return label;
		}

		public jbyzhu yeu()
		{
			return parent;
		}

		/// <summary>
		/// Re-registers the node, so its object number is replaced by one from the new document's
		/// registry.
		/// </summary>
		public void ftnavp(jbyzim document)
		{
			emvoaj = document;
			objectNumber = emvoaj.yfo().yfw(this);
		}

		public void yew(int index)
		{
			structIndex = index;
		}

		public override void wvljkq(bool value)
		{
			base.wvljkq(value);
			for (int i = jbzaiw.upnwfu(0); children != null && i < children.Count; i += jbzaiw.upnwfu(1))
			{
				((jbyzfr)children[i]).wvljkq(value);
			}
		}

		/// <summary>
		/// Unlike children, contentItems is not checked for null, so it must exist before this is
		/// called.
		/// </summary>
		public override void wvljkr(bool value)
		{
			base.wvljkr(value);
			for (int i = jbzaiw.upnwfu(0); children != null && i < children.Count; i += jbzaiw.upnwfu(1))
			{
				((jbyzfr)children[i]).wvljkr(value);
			}
			for (int i = jbzaiw.upnwfu(0); i < contentItems.Count; i += jbzaiw.upnwfu(1))
			{
				((jbyzhw)contentItems[i]).wvljkr(value);
			}
		}

		public void ftnavq(int number)
		{
			objectNumber = number;
		}

		/// <summary>
		/// Accepts only three values, and the initial mode uses the same expression as the third,
		/// so it passes. Any other value throws and leaves mode unchanged.
		/// </summary>
		public void ftnavr(int newMode)
		{
			if (newMode != 0 && newMode != jbzaiw.upnwfu(1) && newMode != jbzaiw.upnwfu(5))
			{
				throw new ArgumentException(jbzaiz.upnwfu("", 58136));
			}
			mode = newMode;
		}

		public void ftnavp(string text)
		{
			label = text;
		}

		public void ftnavp(jbyzhu owner)
		{
			parent = owner;
		}

		/// <summary>
		/// When emvoal is false, the output is wrapped in the opening and closing byte sequences.
		/// </summary>
		public override void yuldfs(Stream stream)
		{
			if (!emvoal)
			{
				stream.Write(jbyzfu.emvoai, jbzaiw.upnwfu(0), jbyzfu.emvoai.Length);
			}
			// Counts only marked-content children, giving their 1-based position. For children
			// [node, marked, marked], the marked ones get 1 and 2.
			int contentCount = jbzaiw.upnwfu(0);
			if (children != null)
			{
				for (int i = jbzaiw.upnwfu(0); i < children.Count; i += jbzaiw.upnwfu(1))
				{
					jbyzfu child = (jbyzfu)children[i];
					if (child is jbyzhv)
					{
						contentCount += jbzaiw.upnwfu(1);
						jbyzhv marked = (jbyzhv)child;
						jbyzhw content = marked.yey();
						// A zero count runs the depth-first pass over this whole subtree before
						// the child is written.
						if (content.qunckk() == 0)
						{
							ftnavq();
						}
						// The header and this node's reference are written only when child 0 is
						// marked content. If child 0 is a nested node, neither is written here.
						if (i == 0)
						{
							content.qunckh(stream);
							ftnavp(stream);
						}
						ftnavp(stream, contentCount, content);
						marked.yuldfs(stream);
						// The separator is left out only for the last child, in emvoal mode, when
						// qunckn() is at or below the limit.
						bool isLast = i >= children.Count - jbzaiw.upnwfu(1);
						if (!(isLast && emvoal && content.qunckn() <= jbzaiw.upnwfu(0)))
						{
							stream.Write(jbyzgb.emvoba, jbzaiw.upnwfu(0), jbyzgb.emvoba.Length);
						}
						emvoaj.kttgsg(stream);
					}
					else if (child is jbyzhu)
					{
						((jbyzhu)child).yuldfs(stream);
						// Each nested node's output is followed by this node's reference.
						ftnavp(stream);
						emvoaj.kttgsg(stream);
					}
				}
			}
			if (!emvoal)
			{
				stream.Write(jbyzfu.emvoaf, jbzaiw.upnwfu(0), jbyzfu.emvoaf.Length);
				stream.Write(jbyzgc.emvobd, jbzaiw.upnwfu(0), jbyzgc.emvobd.Length);
			}
		}
	}
}
