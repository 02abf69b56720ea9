/*
 * Holds one string-keyed table of ctcqmr values and three string-keyed tables of strings. Each
 * setter overwrites any value under the same key. Each getter returns its table itself rather than
 * a copy, so callers' changes show up here.
 */
using System.Collections;

namespace IronPdf.Extensions
{
    internal sealed class ctcqqq
    {
        private readonly Hashtable objectEntries;
        private readonly Hashtable firstTextEntries;
        private readonly Hashtable secondTextEntries;
        private readonly Hashtable thirdTextEntries;
        public ctcqqq()
        {
            firstTextEntries = new Hashtable();
            secondTextEntries = new Hashtable();
            thirdTextEntries = new Hashtable();
            objectEntries = new Hashtable();
        }

        public void qvciyh(string key, ctcqmr value)
        {
            objectEntries[key] = value;
        }

        /// <summary>
        /// The text getters are one name ahead of their setters. Values set here are read with
        /// qvciyi(), those set by qvciyi are read with qvciyj(), and those set by qvciyj are read
        /// with qvciyk().
        /// </summary>
        public void qvciyh(string key, string value)
        {
            firstTextEntries[key] = value;
        }

        public void qvciyi(string key, string value)
        {
            secondTextEntries[key] = value;
        }

        public void qvciyj(string key, string value)
        {
            thirdTextEntries[key] = value;
        }

        public Hashtable qvciyh()
        {
            return objectEntries;
        }

        public Hashtable qvciyi()
        {
            return firstTextEntries;
        }

        public Hashtable qvciyj()
        {
            return secondTextEntries;
        }

        public Hashtable qvciyk()
        {
            return thirdTextEntries;
        }

    }
}
