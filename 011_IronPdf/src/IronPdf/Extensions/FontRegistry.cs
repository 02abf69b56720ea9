/*
 * Keeps one process-wide dictionary of FontType entries keyed by each entry's TypeString. The
 * instance is created lazily, and each Add and TryGet runs under GlobalLock so two threads never
 * touch the dictionary at once.
 */
using System.Collections.Generic;

namespace IronPdf.Extensions
{
    sealed class FontRegistry
    {
        /// <summary>
        /// Marked volatile so that a thread seeing a non-null reference in the unlocked first check
        /// also sees the finished object.
        /// </summary>
        private static volatile FontRegistry _instance;
        private readonly Dictionary<string, FontType> _entries;

        private FontRegistry()
        {
            _entries = new Dictionary<string, FontType>();
        }

        private static FontRegistry Instance
        {
            get
            {
                //
                // uninstantiated
                if (_instance is null)
                {
                    try
                    {
                        GlobalLock.Enter();
                        //
                        // uninstantiated
                        if (_instance is null)
                        {
                            _instance = new FontRegistry();
                        }
                    }
                    finally
                    {
                        GlobalLock.Exit();
                    }
                }
                return _instance;
            }
        }

        public static void Add(FontType item)
        {
            try
            {
                GlobalLock.Enter();
                // Dictionary.Add throws an ArgumentException when an entry with the same
                // TypeString is already present, so each key can be added only once.
                Instance._entries.Add(item.TypeString, item);
            }
            finally
            {
                GlobalLock.Exit();
            }
        }

        public static bool TryGet(string fileName, out FontType attr)
        {
            try
            {
                GlobalLock.Enter();
                // On a miss this returns false and sets attr to its default.
                return Instance._entries.TryGetValue(fileName, out attr);
            }
            finally
            {
                GlobalLock.Exit();
            }
        }
    }
}
