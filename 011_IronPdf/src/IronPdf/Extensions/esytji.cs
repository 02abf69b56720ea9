/*
 * Collects four independent string-keyed tables: one of esytfj objects and three of strings. Each
 * setter overwrites any value already under its key, and each getter returns the live Hashtable,
 * so changes callers make to it show up here.
 */
using System.Collections;

namespace IronPdf.Extensions
{
    internal sealed class esytji
    {
        private readonly Hashtable objectEntries;

        private readonly Hashtable firstTexts;

        private readonly Hashtable secondTexts;

        private readonly Hashtable thirdTexts;

        public esytji()
        {
            firstTexts = new Hashtable();
            objectEntries = new Hashtable();
            secondTexts = new Hashtable();
            thirdTexts = new Hashtable();
        }

        /// <summary>
        /// Null values are stored as given; Hashtable accepts null values but throws on a null key.
        /// </summary>
        public void plsmlh(string key, esytfj value)
        {
            objectEntries[key] = value;
        }

        public void plsmli(string key, string value)
        {
            firstTexts[key] = value;
        }

        public void plsmlj(string key, string value)
        {
            secondTexts[key] = value;
        }

        public void plsmlk(string key, string value)
        {
            thirdTexts[key] = value;
        }

        public Hashtable plsmll()
        {
            return objectEntries;
        }

        public Hashtable plsmlm()
        {
            return firstTexts;
        }

        public Hashtable plsmln()
        {
            return secondTexts;
        }

        public Hashtable plsmlo()
        {
            return thirdTexts;
        }
    }
}
