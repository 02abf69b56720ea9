/*
 * Keeps at most a fixed number of key-value pairs and evicts the least recently used one when a
 * new key arrives at capacity. A dictionary maps each key to its node in a linked list that runs
 * from most recent at the head to least recent at the tail. Every member locks the same object, so
 * both structures always change together.
 */
namespace Iron.Pdf.Extensions;

/// <summary>
/// Size control for Dictionaries
/// </summary>
internal partial class LruCache<TKey, TValue>
{
    private readonly int _capacity;
    private readonly object sync = new();

    internal LruCache(int capacity)
    {
        if (capacity <= 0)
        {
            throw new ArgumentException("Capacity must be greater than 1.", "capacity");
        }

        _capacity = capacity;
        _cacheMap = new Dictionary<TKey, LinkedListNode<LruEntry>>(capacity);
        _lruList = new LinkedList<LruEntry>();
    }

    internal bool TryGetValue(TKey key, out TValue value)
    {
        lock (sync)
        {
            if (_cacheMap.TryGetValue(key, out var node))
            {
                // A hit moves the node to the head, so reads count as use as well as writes.
                _lruList.Remove(node);
                _lruList.AddFirst(node);
                value = node.Value.Value;
                return true;
            }
        }

        value = default(TValue);
        return false;
    }

    internal void AddOrUpdate(TKey key, TValue value)
    {
        lock (sync)
        {
            if (_cacheMap.TryGetValue(key, out var node))
            {
                // An existing key keeps its node and the count stays the same; only its value and
                // its position change.
                node.Value.Value = value;
                _lruList.Remove(node);
                _lruList.AddFirst(node);
                return;
            }

            // Only a new key can cause eviction: with capacity 2, adding A and B, reading A, then
            // adding C removes B, which is at the tail.
            if (_cacheMap.Count >= _capacity)
            {
                var lruEntryNode = _lruList.Last;
                if (lruEntryNode != null)
                {
                    _cacheMap.Remove(lruEntryNode.Value.Key);
                    _lruList.RemoveLast();
                }
            }

            var lruEntry = new LruEntry(key, value);
            var lruNode = new LinkedListNode<LruEntry>(lruEntry);
            _lruList.AddFirst(lruNode);
            _cacheMap[key] = lruNode;
        }
    }

    internal void Clear()
    {
        lock (sync)
        {
            _cacheMap.Clear();
            _lruList.Clear();
        }
    }

    internal int Count
    {
        get
        {
            lock (sync)
            {
                return _cacheMap.Count;
            }
        }
    }

    private class LruEntry
    {
        private readonly TKey _key;
        private TValue _value;

        public TKey Key
        {
            get { return _key; }
        }

        public TValue Value
        {
            get { return _value; }
            set { _value = value; }
        }

        public LruEntry(TKey key, TValue value)
        {
            _key = key;
            Value = value;
        }
    }
}
