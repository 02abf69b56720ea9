using System;
using System.IO;

namespace IronPdf.Extensions
{
    internal class SupportChecker
    {
        internal static SupportChecker instance;
        internal static SupportChecker Instance
        {
            get
            {
                if(instance == null)
                {
                    instance = new SupportChecker();
                }
                return instance;
            }
        }

        private void CheckSupported(string value, string name)
        {
        }

        public static void Check(string value, string name)
        {
            Instance.CheckSupported(value, name);
        }
    }

    internal static class DictionaryHelper
    {
        /// <summary>Returns the value associated with the specified key, if it is already stored within the dictionary. Otherwise, it will return the specified default value.</summary>
        /// <param name="dictionary">The dictionary to search.</param>
        /// <param name="key">The key of the value to find in the collection.</param>
        /// <param name="defaultValue">The default value to use if the value does not exist in the collection.</param>
        public static TValue GetValueOrDefault<TKey, TValue>(System.Collections.Generic.Dictionary<TKey, TValue> dictionary, TKey key, TValue defaultValue = default(TValue)) where TKey : class
        {
            TValue value;
            if (dictionary.TryGetValue(key, out value))
            {
                return value;
            }
            return defaultValue;
        }
    }

    internal sealed class StringHasher
    {
        /// <summary>
        /// Computes a 32-bit hash code for the specified System.String.
        /// </summary>
        /// <param name="text">A System.String.</param>
        /// <returns>
        /// An unsigned hash code calculated from the characters of the
        /// text parameter, or 0 when the text is null.
        /// </returns>
        internal static uint ComputeHash(string text)
        {
            uint hash = 0;
            if (text == null)
            {
                return hash;
            }

            hash = (uint)ubepde.sqfaer(907);
            for (int index = ubepde.sqfaer(0); index < text.Length; index += ubepde.sqfaer(1))
            {
                hash = (text[index] ^ hash) * (uint)ubepde.sqfaer(908);
            }

            return hash;
        }
    }

    /// <summary>
    /// Helper for Streams
    /// </summary>
    internal static class StreamHelper
    {
        public static void ValidateCopyToArguments(System.IO.Stream source, System.IO.Stream destination, int bufferSize)
        {
            if (destination == null)
            {
                throw new System.ArgumentNullException(ubepdf.movqyv("", 60274));
            }

            if (bufferSize <= ubepde.sqfaer(0))
            {
                throw new System.ArgumentOutOfRangeException(ubepdf.movqyv("", 58387));
            }

            bool sourceCanRead = source.CanRead;
            if (!sourceCanRead && !source.CanWrite)
            {
                throw new System.ObjectDisposedException(null);
            }

            bool destinationCanWrite = destination.CanWrite;
            if (!destinationCanWrite && !destination.CanRead)
            {
                throw new System.ObjectDisposedException(ubepdf.movqyv("", 60274));
            }

            if (!sourceCanRead)
            {
                throw new System.NotSupportedException();
            }

            if (!destinationCanWrite)
            {
                throw new System.NotSupportedException();
            }
        }
    }
}
