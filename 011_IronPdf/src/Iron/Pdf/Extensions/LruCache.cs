using System;
using System.Collections.Generic;

namespace Iron.Pdf.Extensions
{
    /// <summary>
    /// A simple LRU (Least Recently Used) cache implementation.
    /// Thread-safe.
    /// </summary>
    /// <typeparam name="TKey">The type of the key.</typeparam>
    /// <typeparam name="TValue">The type of the value.</typeparam>
    internal class LruCache<TKey, TValue>
    {
        private readonly int _capacity;
        private readonly Dictionary<TKey, LinkedListNode<LruCacheItem>> _cache;
        private readonly LinkedList<LruCacheItem> _lruList;
        private readonly object _lock;

        /// <summary>
        /// Initializes a new instance of the <see cref="LruCache{TKey, TValue}"/> class.
        /// </summary>
        /// <param name="capacity">The maximum number of items the cache can hold. Must be positive.</param>
        /// <exception cref="ArgumentException">Thrown when capacity is less than or equal to 0.</exception>
        internal LruCache(int capacity)
        {
            _lock = new object();

            // Zero or negative capacity is rejected, so eviction always has at least one slot to
            // work with.
            if (capacity <= 0)
            {
                throw new ArgumentException("Cache capacity must be greater than 1.", nameof(capacity));
            }

            _capacity = capacity;
            // Presizing to capacity avoids rehashing, since the count never exceeds capacity.
            _cache = new Dictionary<TKey, LinkedListNode<LruCacheItem>>(capacity);
            _lruList = new LinkedList<LruCacheItem>();
        }

        /// <summary>
        /// Tries to retrieve a value from the cache and marks it as most recently used.
        /// </summary>
        /// <param name="key">The key of the item to retrieve.</param>
        /// <param name="value">When this method returns, contains the value associated with the specified key, if the key is found; otherwise, the default value for the type.</param>
        /// <returns>true if the cache contains the key and the value was retrieved; otherwise, false.</returns>
        internal bool TryGet(TKey key, out TValue value)
        {
            lock (_lock)
            {
                // Hits reorder the list, so even reads take the lock; the list head is always the
                // most recently used entry.
                if (_cache.TryGetValue(key, out var node))
                {
                    // Move to front (most recently used)
                    _lruList.Remove(node);
                    _lruList.AddFirst(node);

                    value = node.Value.Value;
                    return true;
                }
            }

            // Misses return the type's default, which for nullable values cannot be told apart
            // from a cached null except by the return value.
            value = default(TValue);
            return false;
        }

        /// <summary>
        /// Adds or updates a value in the cache. If the cache is full, this evicts the least recently used item.
        /// Both adding a new item and updating an existing item mark it as most recently used.
        /// </summary>
        /// <param name="key">The key of the item to add or update.</param>
        /// <param name="value">The value to associate with the key.</param>
        internal void AddOrUpdate(TKey key, TValue value)
        {
            lock (_lock)
            {
                // Updating in place keeps one node per key, so the dictionary and list stay the
                // same size.
                if (_cache.TryGetValue(key, out var existingNode))
                {
                    // Update existing item and move to front
                    existingNode.Value.Value = value;
                    _lruList.Remove(existingNode);
                    _lruList.AddFirst(existingNode);
                    return;
                }

                // Eviction happens before insertion, so the count never goes past capacity; the
                // list tail is the least recently used entry.
                if (_cache.Count >= _capacity)
                {
                    // Evict LRU item
                    var lruNode = _lruList.Last;
                    if (lruNode != null)
                    {
                        // The item stores its own key so the tail node can be removed from the
                        // dictionary without a search.
                        _cache.Remove(lruNode.Value.Key);
                        _lruList.RemoveLast();
                    }
                }

                // Add new item
                var newItem = new LruCacheItem(key, value);
                var newNode = new LinkedListNode<LruCacheItem>(newItem);
                _lruList.AddFirst(newNode);
                // The dictionary and list must change together under the lock, or a key could
                // point at a node no longer in the list.
                _cache[key] = newNode;
            }
        }

        internal void Clear()
        {
            lock (_lock)
            {
                // Both structures are cleared under one lock so no reader sees one emptied without
                // the other.
                _cache.Clear();
                _lruList.Clear();
            }
        }

        internal int Count
        {
            get
            {
                lock (_lock)
                {
                    return _cache.Count;
                }
            }
        }

        /// <summary>
        /// A reference type, so updating Value through the node changes the cached entry without
        /// replacing the node.
        /// </summary>
        private class LruCacheItem
        {
            private readonly TKey _key;
            private TValue _value;

            public TKey Key => _key;

            public TValue Value
            {
                get => _value;
                set => _value = value;
            }

            public LruCacheItem(TKey key, TValue value)
            {
                _key = key;
                _value = value;
            }
        }
    }
}
