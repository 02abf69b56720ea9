/*
 * Keeps a process-wide map from family name to FontFamilyInfo in one lazily created instance.
 * FontLock guards every access. Add and TryGet call Instance while already holding FontLock, so on
 * first use the lock is entered a second time by the same caller.
 */
using System.Collections.Generic;

namespace IronPdf.Extensions
{
    internal class FontFamilyCache
    {
        /// <summary>
        /// Volatile so the unlocked null check in Instance sees a fully published instance; the
        /// second check under the lock stops two threads from each creating one.
        /// </summary>
        private static volatile FontFamilyCache _instance;
        private readonly Dictionary<string, FontFamilyInfo> _families;

        private FontFamilyCache() => _families = new Dictionary<string, FontFamilyInfo>();

        private static FontFamilyCache Instance
        {
            get
            {
                if (_instance == null)
                {
                    try
                    {
                        FontLock.Enter();
                        if (_instance == null)
                        {
                            _instance = new FontFamilyCache();
                        }
                    }
                    finally
                    {
                        FontLock.Exit();
                    }
                }

                return _instance;
            }
        }

        public static void Add(FontFamilyInfo sizeInfo)
        {
            try
            {
                FontLock.Enter();
                // The key is sizeInfo.Name, so a second family with the same name makes
                // Dictionary.Add throw ArgumentException.
                Instance._families.Add(sizeInfo.Name, sizeInfo);
            }
            finally
            {
                FontLock.Exit();
            }
        }

        public static bool TryGet(string familyKey, out FontFamilyInfo sizeInfo)
        {
            try
            {
                FontLock.Enter();
                // Lookup uses the dictionary's default case-sensitive comparer, so familyKey must
                // match the exact string used as Name when the family was added.
                return Instance._families.TryGetValue(familyKey, out sizeInfo);
            }
            finally
            {
                FontLock.Exit();
            }
        }
    }
}
