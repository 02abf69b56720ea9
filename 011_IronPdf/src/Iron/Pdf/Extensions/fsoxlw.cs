/*
 * Bridges colors and rectangles to unmanaged memory for native Chrome calls, and caches per-string
 * results such as detected HTML locales and hyphenators. MarshalableColor and MarshalableRectangle
 * copy their managed fields into a newly allocated HGlobal block on each GetPointer. That block is
 * freed on the next GetPointer, DeletePointer, Dispose or finalization, and FromPointer reads such
 * a block back. HtmlLocaleDetector parses HTML with HtmlAgilityPack, looks for a locale first in
 * script text and then in element attributes, and memoizes results through StringResultCache,
 * which keys a shared LruCache by a hash of the input. HyphenatorCache keeps one fsoxme per
 * language or per custom definition pair in a dictionary with no removal.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;
using System.Text.RegularExpressions;
using HtmlAgilityPack;
using IronPdf;
using IronSoftware.Chrome;
using IronSoftware.Drawing;

namespace Iron.Pdf.Extensions
{
	/// <summary>
	/// Each instance owns at most one unmanaged block at a time, tracked in pointer.
	/// </summary>
	internal class MarshalableColor : ChromeIMarshalableStruct, IDisposable
	{
		/// <summary>
		/// Uses default sequential layout, so the native block holds four bytes in Red, Green,
		/// Blue, Alpha order; reordering these fields changes what native code reads.
		/// </summary>
		private struct NativeColor
		{
			public byte Red;

			public byte Green;

			public byte Blue;

			public byte Alpha;
		}

		private NativeColor nativeColor;

		private byte red;

		private byte green;

		private byte blue;

		private byte alpha;

		/// <summary>
		/// Zero means no block is allocated; DeletePointer resets it to zero after freeing so a
		/// second free is skipped.
		/// </summary>
		private nint pointer = IntPtr.Zero;

		/// <summary>
		/// Converting to nint allocates a fresh block through GetPointer, freeing any earlier one;
		/// a null color converts to IntPtr.Zero.
		/// </summary>
		public static implicit operator nint(MarshalableColor color)
		{
			if (color == null)
			{
				return IntPtr.Zero;
			}
			return color.GetPointer();
		}

		public byte Red
		{
			get
			{
				return red;
			}
			set
			{
				red = value;
			}
		}

		public byte Green
		{
			get
			{
				return green;
			}
			set
			{
				green = value;
			}
		}

		public byte Blue
		{
			get
			{
				return blue;
			}
			set
			{
				blue = value;
			}
		}

		public byte Alpha
		{
			get
			{
				return alpha;
			}
			set
			{
				alpha = value;
			}
		}

		/// <summary>
		/// Channels come from fsoxnm.jgnkqr; alpha uses a different argument than the three color
		/// channels.
		/// </summary>
		internal MarshalableColor()
		{
			Red = (byte)fsoxnm.jgnkqr(0);
			Green = (byte)fsoxnm.jgnkqr(0);
			Blue = (byte)fsoxnm.jgnkqr(0);
			Alpha = (byte)fsoxnm.jgnkqr(40);
		}

		internal MarshalableColor(byte red, byte green, byte blue, byte alpha)
		{
			Red = red;
			Green = green;
			Blue = blue;
			Alpha = alpha;
		}

		/// <summary>
		/// Frees the unmanaged block when the owner never called Dispose.
		/// </summary>
		~MarshalableColor()
		{
			Dispose();
		}

		public void Dispose()
		{
			DeletePointer();
			GC.SuppressFinalize(this);
		}

		/// <summary>
		/// Each call frees the block from the previous call, so a returned pointer stays valid only
		/// until the next GetPointer, DeletePointer or Dispose on this instance.
		/// </summary>
		public nint GetPointer(nint? target = null)
		{
			DeletePointer();
			NativeColor native = new NativeColor
			{
				Red = Red,
				Green = Green,
				Blue = Blue,
				Alpha = Alpha
			};
			nativeColor = native;
			pointer = Marshal.AllocHGlobal(Marshal.SizeOf(nativeColor));
			Marshal.StructureToPtr(nativeColor, pointer, fsoxnm.jgnkqr(0) != 0);
			return pointer;
		}

		/// <summary>
		/// Reads a block in NativeColor layout without freeing it; Color takes alpha first, so
		/// bytes R=10, G=20, B=30, A=255 become Color(255, 10, 20, 30).
		/// </summary>
		internal static Color FromPointer(nint source)
		{
			NativeColor native = Marshal.PtrToStructure<NativeColor>(source);
			return new Color((int)native.Alpha, (int)native.Red, (int)native.Green, (int)native.Blue);
		}

		public void DeletePointer()
		{
			if (pointer != IntPtr.Zero)
			{
				Marshal.FreeHGlobal(pointer);
			}
			pointer = IntPtr.Zero;
		}
	}
	internal static class RectangleExtensions
	{
		/// <summary>
		/// A null rectangle yields null, which the implicit nint conversion later turns into
		/// IntPtr.Zero. Otherwise the rectangle is converted to the unit
		/// (MeasurementUnits)fsoxnm.jgnkqr(5), the same unit FromPointer tags rectangles with, so a
		/// round trip keeps units consistent.
		/// </summary>
		internal static MarshalableRectangle ToMarshalableRectangle(this Rectangle rectangle)
		{
			if (rectangle is null)
			{
				return null;
			}
			Rectangle converted = rectangle?.ConvertTo((MeasurementUnits)fsoxnm.jgnkqr(5), fsoxnm.jgnkqr(17));
			return new MarshalableRectangle(converted.X, converted.Y, converted.Width, converted.Height);
		}
	}
	/// <summary>
	/// Follows the same ownership rules as MarshalableColor: one HGlobal block per instance,
	/// replaced on each GetPointer.
	/// </summary>
	internal class MarshalableRectangle : ChromeIMarshalableStruct, IDisposable
	{
		/// <summary>
		/// Four ints in declaration order X, Y, Width, Height form the native layout.
		/// </summary>
		internal struct NativeRectangle
		{
			internal int X;

			internal int Y;

			internal int Width;

			internal int Height;
		}

		private NativeRectangle nativeRectangle;

		private int x;

		private int y;

		private int width;

		private int height;

		private nint pointer = IntPtr.Zero;

		public static implicit operator nint(MarshalableRectangle rectangle)
		{
			if (rectangle == null)
			{
				return IntPtr.Zero;
			}
			return rectangle.GetPointer();
		}

		public int X
		{
			get
			{
				return x;
			}
			set
			{
				x = value;
			}
		}

		public int Y
		{
			get
			{
				return y;
			}
			set
			{
				y = value;
			}
		}

		public int Width
		{
			get
			{
				return width;
			}
			set
			{
				width = value;
			}
		}

		public int Height
		{
			get
			{
				return height;
			}
			set
			{
				height = value;
			}
		}

		/// <summary>
		/// Leaves all four values at zero.
		/// </summary>
		internal MarshalableRectangle()
		{
		}

		internal MarshalableRectangle(int x, int y, int width, int height)
		{
			X = x;
			Y = y;
			Width = width;
			Height = height;
		}

		~MarshalableRectangle()
		{
			Dispose();
		}

		public void Dispose()
		{
			DeletePointer();
			GC.SuppressFinalize(this);
		}

		public nint GetPointer(nint? target = null)
		{
			DeletePointer();
			NativeRectangle native = new NativeRectangle
			{
				X = X,
				Y = Y,
				Width = Width,
				Height = Height
			};
			nativeRectangle = native;
			pointer = Marshal.AllocHGlobal(Marshal.SizeOf(nativeRectangle));
			Marshal.StructureToPtr(nativeRectangle, pointer, fsoxnm.jgnkqr(0) != 0);
			return pointer;
		}

		/// <summary>
		/// Builds a Rectangle in the same unit RectangleExtensions converts to before marshaling;
		/// the source block is not freed here.
		/// </summary>
		internal static Rectangle FromPointer(nint source)
		{
			NativeRectangle native = Marshal.PtrToStructure<NativeRectangle>(source);
			return new Rectangle(native.X, native.Y, native.Width, native.Height, (MeasurementUnits)fsoxnm.jgnkqr(5));
		}

		public void DeletePointer()
		{
			if (pointer != IntPtr.Zero)
			{
				Marshal.FreeHGlobal(pointer);
			}
			pointer = IntPtr.Zero;
		}
	}
	/// <summary>
	/// Least-recently-used map in which entries gives direct lookup of a node in usageOrder. The
	/// head of usageOrder is the most recently used entry and the tail is evicted first, and every
	/// member takes syncRoot.
	/// </summary>
	internal class LruCache<TKey, TValue>
	{
		/// <summary>
		/// Keeps the key beside the value so that evicting a list tail can also remove the matching
		/// dictionary entry.
		/// </summary>
		private class CacheEntry
		{
			private readonly TKey key;

			private TValue value;

			public TKey Key => key;

			public TValue Value
			{
				get
				{
					return value;
				}
				set
				{
					this.value = value;
				}
			}

			public CacheEntry(TKey key, TValue value)
			{
				this.key = key;
				Value = value;
			}
		}

		private readonly int capacity;

		private readonly Dictionary<TKey, LinkedListNode<CacheEntry>> entries;

		private readonly LinkedList<CacheEntry> usageOrder;

		private readonly object syncRoot = new object();

		/// <summary>
		/// Rejects capacities not above fsoxnm.jgnkqr(0) with ArgumentException; the dictionary is
		/// presized to capacity because Set keeps it from holding more.
		/// </summary>
		internal LruCache(int capacity)
		{
			if (capacity <= fsoxnm.jgnkqr(0))
			{
				throw new ArgumentException(fsoxnl.jgnkqo(207182), fsoxnl.jgnkqo(207146));
			}
			this.capacity = capacity;
			entries = new Dictionary<TKey, LinkedListNode<CacheEntry>>(capacity);
			usageOrder = new LinkedList<CacheEntry>();
		}

		/// <summary>
		/// A hit moves the node to the head, so reads count as use. Example with capacity 2: Set A,
		/// Set B, then TryGet A leaves order A, B, and a later Set C evicts B.
		/// </summary>
		internal bool TryGet(TKey key, out TValue value)
		{
			lock (syncRoot)
			{
				if (entries.TryGetValue(key, out var node))
				{
					usageOrder.Remove(node);
					usageOrder.AddFirst(node);
					value = node.Value.Value;
					return fsoxnm.jgnkqr(1) != 0;
				}
			}
			value = default(TValue);
			return fsoxnm.jgnkqr(0) != 0;
		}

		/// <summary>
		/// An existing key keeps its node, takes the new value and moves to the head with no
		/// eviction. A new key first evicts the tail only when the count has reached capacity, then
		/// is inserted at the head.
		/// </summary>
		internal void Set(TKey key, TValue value)
		{
			lock (syncRoot)
			{
				if (entries.TryGetValue(key, out var existing))
				{
					existing.Value.Value = value;
					usageOrder.Remove(existing);
					usageOrder.AddFirst(existing);
					return;
				}
				if (entries.Count >= capacity)
				{
					LinkedListNode<CacheEntry> last = usageOrder.Last;
					if (last != null)
					{
						entries.Remove(last.Value.Key);
						usageOrder.RemoveLast();
					}
				}
				CacheEntry entry = new CacheEntry(key, value);
				LinkedListNode<CacheEntry> node = new LinkedListNode<CacheEntry>(entry);
				usageOrder.AddFirst(node);
				entries[key] = node;
			}
		}

		internal void Clear()
		{
			lock (syncRoot)
			{
				entries.Clear();
				usageOrder.Clear();
			}
		}

		internal int Count
		{
			get
			{
				lock (syncRoot)
				{
					return entries.Count;
				}
			}
		}
	}
	/// <summary>
	/// Process-wide memo of string transforms shared by all callers; keys are hashes of the inputs
	/// rather than the inputs themselves.
	/// </summary>
	internal static class StringResultCache
	{
		private const int DefaultCapacity = 1000;

		private static readonly LruCache<string, string> cache = new LruCache<string, string>(fsoxnm.jgnkqr(1343));

		/// <summary>
		/// Null or empty input returns null without calling factory. Lookup and store are separate
		/// locked calls, so concurrent callers with the same input can each run factory, and the
		/// last Set wins. A null factory result is stored and later returned as a hit.
		/// </summary>
		public static string GetOrAdd(string input, Func<string, string> factory)
		{
			if (string.IsNullOrEmpty(input))
			{
				return null;
			}
			// Two distinct inputs with equal hash and equal length share one key and so one cached
			// result.
			string text = ComputeKey(input);
			if (cache.TryGet(text, out var cached))
			{
				return cached;
			}
			string text2 = factory(input);
			cache.Set(text, text2);
			return text2;
		}

		public static void Clear()
		{
			cache.Clear();
		}

		public static int Count()
		{
			return cache.Count;
		}

		/// <summary>
		/// Starts from the seed fsoxnm.jgnkqs(13L), then for each UTF-16 char XORs it into the
		/// 64-bit state and multiplies by fsoxnm.jgnkqs(14L); the key formats this hash together
		/// with the input length.
		/// </summary>
		private static string ComputeKey(string input)
		{
			ulong num = (ulong)fsoxnm.jgnkqs(13L);
			string text = input;
			for (int i = fsoxnm.jgnkqr(0); i < text.Length; i += fsoxnm.jgnkqr(1))
			{
				char c = text[i];
				num ^= c;
				num *= (ulong)fsoxnm.jgnkqs(14L);
			}
			return string.Format(fsoxnl.jgnkqo(207133), num, input.Length);
		}
	}
	/// <summary>
	/// The three Regex objects are built once and reused across all calls.
	/// </summary>
	internal static class HtmlLocaleDetector
	{
		private static readonly Regex scriptPattern = new Regex(fsoxnl.jgnkqo(207727), (RegexOptions)fsoxnm.jgnkqr(57));

		private static readonly Regex localePattern = new Regex(fsoxnl.jgnkqo(207659), (RegexOptions)fsoxnm.jgnkqr(49));

		private static readonly Regex attributePattern = new Regex(fsoxnl.jgnkqo(207625), (RegexOptions)fsoxnm.jgnkqr(50));

		/// <summary>
		/// Results, including null for no locale, are cached per input through StringResultCache,
		/// so repeated HTML is parsed once.
		/// </summary>
		public static string GetLocale(string html)
		{
			if (string.IsNullOrEmpty(html))
			{
				return null;
			}
			return StringResultCache.GetOrAdd(html, ExtractLocale);
		}

		/// <summary>
		/// Script text takes priority over attributes. Any exception during parsing or matching is
		/// logged and turned into null, which GetOrAdd then caches for this input.
		/// </summary>
		private static string ExtractLocale(string html)
		{
			try
			{
				HtmlDocument htmlDocument = new HtmlDocument();
				htmlDocument.LoadHtml(html);
				string text = FindInScripts(htmlDocument);
				if (!string.IsNullOrEmpty(text))
				{
					return text;
				}
				string text2 = FindInAttributes(htmlDocument);
				if (!string.IsNullOrEmpty(text2))
				{
					return text2;
				}
				return null;
			}
			catch (Exception ex)
			{
				IronSoftware.Logger.Log(fsoxnl.jgnkqo(207332) + ex.Message, (ConsoleColor)fsoxnm.jgnkqr(13));
				return null;
			}
		}

		/// <summary>
		/// Only nodes whose inner HTML is non-blank and contains both marker strings are matched
		/// against scriptPattern. Each match's first group, trimmed, goes through ParseLocale, and
		/// the first non-empty result is returned; SelectNodes gives null when nothing is selected,
		/// hence the check.
		/// </summary>
		private static string FindInScripts(HtmlDocument document)
		{
			HtmlNodeCollection htmlNodeCollection = document.DocumentNode.SelectNodes(fsoxnl.jgnkqo(207294));
			if (htmlNodeCollection == null)
			{
				return null;
			}
			foreach (HtmlNode item in htmlNodeCollection)
			{
				string innerHtml = item.InnerHtml;
				if (!string.IsNullOrWhiteSpace(innerHtml) && innerHtml.IndexOf(fsoxnl.jgnkqo(207233), (StringComparison)fsoxnm.jgnkqr(7)) != -1 && innerHtml.IndexOf(fsoxnl.jgnkqo(207460), (StringComparison)fsoxnm.jgnkqr(7)) != -1)
				{
					MatchCollection matchCollection = scriptPattern.Matches(innerHtml);
					foreach (Match item2 in matchCollection)
					{
						string text = item2.Groups[fsoxnm.jgnkqr(1)].Value.Trim();
						string text2 = ParseLocale(text);
						if (!string.IsNullOrEmpty(text2))
						{
							return text2;
						}
					}
				}
			}
			return null;
		}

		/// <summary>
		/// A node qualifies when its first attribute is non-empty and matches attributePattern and
		/// its second attribute is non-empty. That value is split on one separator character and
		/// the first piece returned, while nodes failing any test are skipped.
		/// </summary>
		private static string FindInAttributes(HtmlDocument document)
		{
			HtmlNodeCollection htmlNodeCollection = document.DocumentNode.SelectNodes(fsoxnl.jgnkqo(207421));
			if (htmlNodeCollection == null)
			{
				return null;
			}
			foreach (HtmlNode item in htmlNodeCollection)
			{
				string attributeValue = item.GetAttributeValue(fsoxnl.jgnkqo(207387), "");
				if (string.IsNullOrEmpty(attributeValue) || !attributePattern.IsMatch(attributeValue))
				{
					continue;
				}
				string attributeValue2 = item.GetAttributeValue(fsoxnl.jgnkqo(207587), "");
				if (string.IsNullOrEmpty(attributeValue2))
				{
					continue;
				}
				// An empty split result falls through to the next node instead of ending the
				// search.
				string[] array = attributeValue2.Split(new char[1] { (char)fsoxnm.jgnkqr(37) }, (StringSplitOptions)fsoxnm.jgnkqr(1));
				if (array.Length != 0)
				{
					return array[fsoxnm.jgnkqr(0)];
				}
			}
			return null;
		}

		/// <summary>
		/// Returns an empty list rather than null when no nodes are selected; a node lacking the
		/// attribute is tested as an empty string.
		/// </summary>
		internal static List<HtmlNode> FindMatchingNodes(HtmlDocument document)
		{
			List<HtmlNode> list = new List<HtmlNode>();
			HtmlNodeCollection htmlNodeCollection = document.DocumentNode.SelectNodes(fsoxnl.jgnkqo(207535));
			if (htmlNodeCollection == null)
			{
				return list;
			}
			foreach (HtmlNode item in htmlNodeCollection)
			{
				string attributeValue = item.GetAttributeValue(fsoxnl.jgnkqo(207500), "");
				if (attributePattern.IsMatch(attributeValue))
				{
					list.Add(item);
				}
			}
			return list;
		}

		/// <summary>
		/// A check for one required character skips the regex for candidates that lack it; the
		/// result is the first capture group of localePattern, or null.
		/// </summary>
		private static string ParseLocale(string candidate)
		{
			if (string.IsNullOrEmpty(candidate))
			{
				return null;
			}
			if (!candidate.Contains((char)fsoxnm.jgnkqr(95)))
			{
				return null;
			}
			Match match = localePattern.Match(candidate);
			if (match.Success)
			{
				return match.Groups[fsoxnm.jgnkqr(1)].Value;
			}
			return null;
		}
	}
	/// <summary>
	/// Entries are never removed, so each distinct language or custom definition pair keeps its
	/// hyphenator once created.
	/// </summary>
	internal static class HyphenatorCache
	{
		private static readonly ConcurrentDictionary<string, fsoxme> hyphenators = new ConcurrentDictionary<string, fsoxme>();

		/// <summary>
		/// ConcurrentDictionary.GetOrAdd may run the factory more than once under contention, but
		/// all callers receive the single stored instance.
		/// </summary>
		public static fsoxme GetForLanguage(fsoxlz language)
		{
			string key = string.Format(fsoxnl.jgnkqo(207850), language);
			return hyphenators.GetOrAdd(key, (string k) => new fsoxme(new fsoxmh(language), fsoxnl.jgnkqo(207776), fsoxnm.jgnkqr(7), fsoxnm.jgnkqr(4), fsoxnm.jgnkqr(0) != 0));
		}

		/// <summary>
		/// Null definitions, or ones for which hrxhfo returns false, yield null and add nothing to
		/// the cache. The key joins PatternSource and ExceptionSource with fixed separators, so
		/// identical sources share one hyphenator.
		/// </summary>
		public static fsoxme GetForCustomDefinitions(CustomHyphenationDefinitions definitions)
		{
			if (definitions == null)
			{
				return null;
			}
			if (!definitions.hrxhfo())
			{
				return null;
			}
			string key = fsoxnl.jgnkqo(207856) + definitions.PatternSource + fsoxnl.jgnkqo(207830) + definitions.ExceptionSource;
			return hyphenators.GetOrAdd(key, (string k) => new fsoxme(new fsoxmf(definitions.PatternSource, definitions.ExceptionSource), fsoxnl.jgnkqo(207750), fsoxnm.jgnkqr(7), fsoxnm.jgnkqr(4), fsoxnm.jgnkqr(0) != 0));
		}
	}
}
