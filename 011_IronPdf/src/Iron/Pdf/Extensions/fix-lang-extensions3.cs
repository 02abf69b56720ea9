/*
 * Holds shared helpers for the PDF renderer: a render counter, static configuration with a lazily
 * chosen temp folder, conversions of drawing colors and rectangles to gRPC types, a locked LRU
 * cache, and an HTML title extractor built on HtmlAgilityPack. FastTitleExtractor.Extract passes
 * each non-empty HTML string to GrpcServerCache, which hashes it into a key and looks it up in one
 * static LruCache of 1000 entries, running the extraction only on a miss. IronPdfTempFolder builds
 * on TempFolder, and both take the same lock. AssetManager keeps one AssetReader per language for
 * the life of the process.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using IronSoftware.Drawing;
using HtmlAgilityPack;
using IronPdf.Engines.Chrome;
using IronPdf.Exceptions;
using System.Threading;
using IronPdf;

namespace Iron.Pdf.Extensions
{
    /// <summary>
    /// Thread-safe counter of renders in progress.
    /// </summary>
    internal class ConcurrentRenderTracker
    {
        /// <summary>
        /// The count is only meaningful while each Increment is matched by exactly one Decrement.
        /// </summary>
        private int _activeRenders;
        public void Increment() => Interlocked.Increment(ref _activeRenders);
        public void Decrement() => Interlocked.Decrement(ref _activeRenders);
        /// <summary>
        /// Volatile.Read returns the latest value written by the Interlocked calls on any thread,
        /// without taking a lock.
        /// </summary>
        public int Count => Volatile.Read(ref _activeRenders);
    }

    /// <summary>
    /// Global settings that need to be accessed from multiple locations
    /// </summary>
    internal static class GlobalSettings
    {
        private static bool _globalChromeConfigurationForced = false;
        private static string? _webProxy;
        /// <summary>
        /// Set once during type initialization from the environment, then changeable through
        /// EnsureGlobalSingleThreadConfiguration.
        /// </summary>
        private static bool _ensureGlobalSingleThreadConfiguration = IsThreadLocked();
        private static bool _configurationsSet = false;
        private static bool _keepAlive = true;

        internal const string ProductName = "IronPdf";
        internal const string PublicKeyToken = "94e1c31412563c75";
        internal static readonly string ResourceName = "";

        /// <summary>
        /// Null until TempFolder is first read or set; after that it always holds a full path.
        /// </summary>
        private static volatile string? _tempFolder;
        /// <summary>
        /// When true, assigning a different temp folder throws instead of replacing the stored one.
        /// </summary>
        private static volatile bool _customTempFolderHasBeenRead;
        /// <summary>
        /// All temp-folder reads and writes serialize on this one object, so a set cannot
        /// interleave with the lazy default in the getter.
        /// </summary>
        private static readonly string _tempFolderLock = string.Intern(typeof(GlobalSettings).FullName);

        private static bool _debug;
        private static bool _profiling;
        private static string? _logFilePath;
        private static ChromeGpuModes _gpuMode;

        internal static bool GlobalChromeConfigurationForced { get => _globalChromeConfigurationForced; set => _globalChromeConfigurationForced = value; }

        internal static bool EnsuredGarbageCollectionMode { get => GarbageCollectionSettings.Ensured; set => GarbageCollectionSettings.Ensured = value; }

        private static bool IsThreadLocked()
        {
            // True only when none of the three variables is present; the check is for presence, so
            // their values are ignored.
            return !(Environment.GetEnvironmentVariable("IRONPDF_GARBAGE_COLLECTION") != null ||
                     Environment.GetEnvironmentVariable("IRONPDF_LOCK_THREADS") != null ||
                     Environment.GetEnvironmentVariable("IRONPDF_LOCKCPUMODE") != null);
        }

        public static string? WebProxy { get => _webProxy; set => _webProxy = value; }
        public static bool EnsureGlobalSingleThreadConfiguration { get => _ensureGlobalSingleThreadConfiguration; set => _ensureGlobalSingleThreadConfiguration = value; }
        public static bool ConfigurationsSet { get => _configurationsSet; set => _configurationsSet = value; }
        public static bool KeepAlive { get => _keepAlive; set => _keepAlive = value; }
        public static bool Debug { get => _debug; set => _debug = value; }
        public static bool Profiling { get => _profiling; set => _profiling = value; }
        public static string? LogFilePath { get => _logFilePath; set => _logFilePath = value; }
        public static int LockThreads { get => ThreadingSettings.LockThreads; set => ThreadingSettings.LockThreads = value; }
        public static ChromeGpuModes ChromeGpuMode { get => _gpuMode; set => _gpuMode = value; }


        /// <summary>
        /// Gets the engine's folder inside <see cref="TempFolder"/>.
        /// Automatically creates the directory if it doesn't exist.
        /// </summary>
        internal static string IronPdfTempFolder
        {
            get
            {
                // TempFolder is read inside this lock and takes the same lock itself; Monitor
                // locks are re-entrant on one thread, so this nesting cannot deadlock.
                lock (_tempFolderLock)
                {
                    var folder = Path.Combine(TempFolder, "ObviLia");
                    // Creating the folder on every read means a folder deleted while the process
                    // runs is recreated on the next access.
                    if (!Directory.Exists(folder)) Directory.CreateDirectory(folder);
                    return folder;
                }
            }
        }

        /// <summary>
        /// Temporary folder used by the renderer; defaults to the system temp path.
        /// </summary>
        public static string? TempFolder
        {
            set
            {
                lock (_tempFolderLock)
                {
                    if (_tempFolder != null)
                    {
                        // The comparison uses the value as passed, before GetFullPath, so the same
                        // folder given once in relative form and once in full form does not match
                        // here.
                        if (string.Equals(_tempFolder, value, StringComparison.Ordinal)) return;
                        if (_customTempFolderHasBeenRead)
                            throw new IronPdfProductException(
                                $"IronPdf.Installation.TempFolder value cannot be set more than once. " +
                                $"\nIt is immutable and set to {_tempFolder}.");
                    }

                    string path = "";
                    // A null assignment resets the setting to the system temp path rather than
                    // leaving the field null.
                    if (value == null)
                    {
                        path = Path.GetTempPath();
                    }
                    else
                    {
                        // Relative paths resolve against the current directory at the time of
                        // assignment, so later directory changes do not move the folder.
                        path = Path.GetFullPath(value);
                    }
                    _tempFolder = path;
                }
            }
            get
            {
                lock (_tempFolderLock)
                {
                    // The default is fixed on first read; later changes to the system temp path
                    // are not picked up.
                    if (_tempFolder == null) _tempFolder = Path.GetTempPath();
                    return _tempFolder;
                }
            }
        }
    }

    internal static class ColorExtensions
    {
        internal static GrpcColor AsGrpc(this IronSoftware.Drawing.Color self)
        {
            // The channels are passed in R, G, B, A order, alpha last.
            return new GrpcColor(self.R, self.G, self.B, self.A);
        }
    }

    internal static class RectangleExtensions
    {
        internal static GrpcConvert.GrpcRectangle AsGrpc(this IronSoftware.Drawing.Rectangle self)
        {
            if (self == null) return null;
            // The rectangle is converted to inches, passing 300 to ConvertTo, and the X, Y, Width
            // and Height of that converted rectangle form the gRPC rectangle.
            var inches = self?.ConvertTo(IronSoftware.Drawing.MeasurementUnits.Inches, 300);
            return new GrpcConvert.GrpcRectangle(inches.X, inches.Y, inches.Width, inches.Height);
        }
    }

    /// <summary>
    /// Simple LRU cache — O(1) get/set.
    /// Uses LinkedList + Dictionary, lock for thread safety.
    /// </summary>
    internal class LruCache<TKey, TVal>
    where TKey : notnull
{
    private readonly int _capacity;
    /// <summary>
    /// Maps each key to its node in _list so that lookup, move-to-front and removal each take
    /// constant time.
    /// </summary>
    private readonly Dictionary<TKey, LinkedListNode<Entry>> _map;
    /// <summary>
    /// Ordered from most recently used at the front to least recently used at the back; Set evicts
    /// from the back.
    /// </summary>
    private readonly LinkedList<Entry> _list;
    private readonly object _lock = new();

    private class Entry
    {
        public TKey Key { get; }
        public TVal Val { get; set; }
        public Entry(TKey k, TVal v) { Key = k; Val = v; }
    }

    internal LruCache(int capacity)
    {
        // A capacity of zero would allow no entries at all, so it is rejected at construction.
        if (capacity <= 0) throw new ArgumentException("capacity must be > 0", nameof(capacity));
        _capacity = capacity;
        _map = new Dictionary<TKey, LinkedListNode<Entry>>(capacity);
        _list = new LinkedList<Entry>();
    }

    /// <summary>
    /// Try to get a cached value. Moves it to front (most recently used).
    /// </summary>
    internal bool TryGet(TKey key, out TVal val)
    {
        lock (_lock)
        {
            if (_map.TryGetValue(key, out var node))
            {
                // Relinking the existing node moves it to the front without allocating, so a read
                // counts as use and protects the entry from the next eviction.
                _list.Remove(node);
                _list.AddFirst(node);
                val = node.Value.Val;
                return true;
            }
        }
        // On a miss, val is left at the type's default, which for reference types is null.
        val = default!;
        return false;
    }

    /// <summary>
    /// Cache a value. Evicts LRU entry if at capacity.
    /// </summary>
    internal void Set(TKey key, TVal val)
    {
        lock (_lock)
        {
            // Update existing
            if (_map.TryGetValue(key, out var existing))
            {
                // Replacing a value for a key that is already cached counts as use and never
                // triggers eviction.
                existing.Value.Val = val;
                _list.Remove(existing);
                _list.AddFirst(existing);
                return;
            }

            // Evict LRU if at capacity
            if (_map.Count >= _capacity)
            {
                var lru = _list.Last;
                if (lru != null)
                {
                    _map.Remove(lru.Value.Key);
                    _list.RemoveLast();
                }
            }

            // Insert new
            var entry = new Entry(key, val);
            var node = new LinkedListNode<Entry>(entry);
            _list.AddFirst(node);
            // The dictionary and list are updated together under the lock, so both always hold the
            // same set of keys.
            _map[key] = node;
        }
    }

    /// <summary>Clear all entries.</summary>
    internal void Clear()
    {
        lock (_lock) { _map.Clear(); _list.Clear(); }
    }

    /// <summary>Number of entries currently cached.</summary>
    internal int Count
    {
        get { lock (_lock) { return _map.Count; } }
    }
}

    /// <summary>
    /// Caches values computed from HTML strings, keyed by a 64-bit FNV-1a hash of the HTML.
    /// </summary>
    internal static class GrpcServerCache
    {
        private const int MaxEntries = 1000;

        public static string GetOrComputeHash(string html, Func<string, string> compute)
        {
            // Empty or null HTML skips both the hash and the compute function and is never stored.
            if (string.IsNullOrEmpty(html)) return null;

            string key = ComputeHash(html);
            string cached;
            // Entries are keyed by the HTML alone, so a value stored by one compute function is
            // returned to every caller that later passes the same HTML.
            if (_cache.TryGet(key, out cached)) return cached;
            
            string computed = compute(html);
            // A null result from compute is stored like any other value, so a failed extraction is
            // not retried for the same HTML until it is evicted.
            _cache.Set(key, computed);
            return computed;
        }
        
        public static void Clear() => _cache.Clear();
        public static int Count => _cache.Count;

        private static string ComputeHash(string html)
        {
            // FNV-1a 64-bit
            ulong hash = 14695981039346656237UL;
            foreach (char c in html)
            {
                // Each UTF-16 char is XORed whole, up to 16 bits at a time, rather than byte by
                // byte.
                hash ^= c;
                hash *= 1099511628211UL;
            }
            // The key is the hash as 16 uppercase hex digits, an underscore, then the length; a
            // 5-char string gives a key of 16 hex digits followed by _5, so a collision also needs
            // equal lengths.
            return $"{hash:X16}_{html.Length}";
        }

        private static readonly LruCache<string, string> _cache = new(MaxEntries);
    }

    /// <summary>
    /// Extracts a document title from HTML, preferring the OpenGraph title over the title element.
    /// Results are cached per HTML string.
    /// </summary>
    internal static class FastTitleExtractor
    {
        private static readonly Regex OpenGraphRegex = new Regex("", RegexOptions.IgnoreCase | RegexOptions.Compiled);
        private static readonly Regex OpenGraphAttributeRegex = new Regex("", RegexOptions.IgnoreCase | RegexOptions.Compiled);
        private static readonly Regex TitleAttributeRegex = new Regex("", RegexOptions.IgnoreCase | RegexOptions.Compiled);

        public static string? Extract(string html)
        {
            if (string.IsNullOrEmpty(html)) return null;
            // ExtractCore runs only on a cache miss; repeated calls with identical HTML return the
            // stored title or stored null.
            return GrpcServerCache.GetOrComputeHash(html, ExtractCore);
        }

        private static string? ExtractCore(string html)
        {
            try
            {
                var doc = new HtmlAgilityPack.HtmlDocument();
                // The OpenGraph title takes priority; the title element is consulted only when no
                // OpenGraph value is found.
                doc.LoadHtml(html!);

                // Try OpenGraph (og:title) first
                var ogTitle = ExtractOpenGraph(doc);
                if (!string.IsNullOrEmpty(ogTitle)) return ogTitle;

                // Fall back to HTML title element
                var htmlTitle = ExtractHtmlTitle(doc);
                if (!string.IsNullOrEmpty(htmlTitle)) return htmlTitle;

                return null;
            }
            catch (Exception ex)
            {
                // Any parsing error is logged and becomes null, and that null is then cached for
                // this HTML.
                IronSoftware.Logger.Log($"FastTitleExtractor error: {ex.Message}", ConsoleColor.DarkRed);
                return null;
            }
        }

        private static string? ExtractOpenGraph(HtmlAgilityPack.HtmlDocument doc)
        {
            // Look for <meta property="og:title" content="...">
            var ogNodes = doc.DocumentNode.SelectNodes("//meta[@property]");
            if (ogNodes == null) return null;

            foreach (var node in ogNodes)
            {
                var property = node.OuterHtml;
                if (string.IsNullOrWhiteSpace(property)) continue;
                // These ordinal substring checks are case-sensitive and skip the regex for meta
                // tags that cannot hold an OpenGraph title.
                if (property.IndexOf("og:title", StringComparison.Ordinal) == -1) continue;
                if (property.IndexOf("content=", StringComparison.Ordinal) == -1) continue;

                var matches = OpenGraphRegex.Matches(property);
                foreach (System.Text.RegularExpressions.Match match in matches)
                {
                    // Group 1 of each match is trimmed and must pass ParseOpenGraphValue; the
                    // first non-empty result ends the search across all meta nodes.
                    var value = match.Groups[1].Value.Trim();
                    var result = ParseOpenGraphValue(value);
                    if (!string.IsNullOrEmpty(result)) return result;
                }
            }
            return null;
        }

        private static string? ExtractHtmlTitle(HtmlAgilityPack.HtmlDocument doc)
        {
            // Look for <title> element
            var titleNodes = doc.DocumentNode.SelectNodes("//title");
            if (titleNodes == null) return null;

            foreach (var node in titleNodes)
            {
                var title = node.InnerText;
                if (!string.IsNullOrEmpty(title))
                {
                    // Only the text before the first non-empty pipe segment is kept, untrimmed:
                    // "Home | Site" gives "Home ", "|Site" gives "Site", and a title of only pipes
                    // yields nothing, so the next title node is tried.
                    var parts = title.Split(new[] { '|' }, StringSplitOptions.RemoveEmptyEntries);
                    if (parts.Length > 0) return parts[0];
                }
            }
            return null;
        }

        internal static List<HtmlAgilityPack.HtmlNode> ExtractCss(HtmlAgilityPack.HtmlDocument doc)
        {
            // The result is never null; a document without style elements yields an empty list.
            var cssNodes = new List<HtmlAgilityPack.HtmlNode>();
            var nodes = doc.DocumentNode.SelectNodes("//style");
            if (nodes == null) return cssNodes;

            foreach (var node in nodes)
            {
                // A style element with no type attribute is tested as an empty string.
                var type = node.GetAttributeValue("type", "");
                if (TitleAttributeRegex.IsMatch(type))
                    cssNodes.Add(node);
            }
            return cssNodes;
        }

        private static string? ParseOpenGraphValue(string value)
        {
            if (string.IsNullOrEmpty(value)) return null;

            // Try to extract from og:title attribute
            if (value.Contains("og:title"))
            {
                var match = OpenGraphAttributeRegex.Match(value);
                if (match.Success)
                    return match.Groups[1].Value;
            }

            return null;
        }
    }

    /// <summary>
    /// Caches one asset reader per language.
    /// </summary>
    internal static class AssetManager
    {
        /// <summary>
        /// Readers are created on first request for each language and kept for the rest of the
        /// process.
        /// </summary>
        private static readonly ConcurrentDictionary<Language, AssetReader> _readers = new();

        /// <summary>
        /// Returns the cached <see cref="AssetReader"/> for the language or creates a new one.
        /// </summary>
        public static AssetReader GetAssets(Language language) =>
            _readers.GetOrAdd(language, lang => new AssetReader(new LanguageResources(lang), "", 4, 5, false));
    }
}
