/*
 * Records strings under keys, in four tables. Most adds build a helper object from the value, tie
 * it to the document passed in, and keep the string form of what the helper or document returns.
 * ydf stores a plain string as given. The getters return the stored string; an unknown key gives
 * an empty string, except in afgjvr.
 */
using System.Collections;

namespace IronPdf.Extensions
{
    internal sealed class ctcqqr
    {
        private ctcqmw owner;
        private readonly Hashtable objectReferences;
        private readonly Hashtable textReferences;
        private readonly Hashtable values;
        private readonly Hashtable extraValues;
        private readonly ctcqsj document;
        public ctcqqr(ctcqsj document, ctcqmw owner)
        {
            this.document = document;
            values = new Hashtable();
            this.owner = owner;
            extraValues = new Hashtable();
            textReferences = new Hashtable();
            objectReferences = new Hashtable();
        }

        public void afgjvp(string key, ctcqmr value)
        {
            ctcqqi item = new ctcqqi(document, value);
            // A new ctcqqi is built from the value, and the ToString of its glwgac() is stored; a
            // repeated key overwrites the earlier one.
            objectReferences[key] = item.glwgac().ToString();
        }

        public bool afgjvp(string key, string text, int option)
        {
            ctcqqk item = new ctcqqk(text);
            // A negative option skips ycy, so, for example, -1 passes no option to the item.
            if (option >= 0)
            {
                item.ycy(option);
            }
            // vjvkrw runs before nqiajh, so the item has been given the document before
            // document.yeq() handles it. The string form of nqiajh's result is what gets stored.
            item.vjvkrw(document);
            textReferences[key] = document.yeq().nqiajh(item).ToString();
            // This always returns true, so the result does not report whether the key was new.
            return true;
        }
        public bool afgjvp(string key, string text, string extra, int option)
        {
            ctcqqk item = new ctcqqk(text);
            if (option >= 0)
            {
                item.ycy(option);
            }
            // rggxel is called only for a non-null, non-empty extra string.
            if (!string.IsNullOrEmpty(extra))
            {
                item.rggxel(extra);
            }
            item.vjvkrw(document);
            textReferences[key] = document.yeq().nqiajh(item).ToString();
            return true;
        }

        public void ydf(string key, string value)
        {
            values[key] = value;
        }

        public bool afgjvp(string key, ctcqnw value)
        {
            ctcqrr entry = new ctcqrr(document, value);
            entry.vjvkrw(document);
            extraValues[key] = entry.ydx().ToString();
            return true;
        }

        public string afgjvp(string key)
        {
            if (objectReferences.ContainsKey(key))
            {
                return (string)objectReferences[key];
            }

            return "";
        }

        public string afgjvq(string key)
        {
            if (textReferences.ContainsKey(key))
            {
                return (string)textReferences[key];
            }

            return "";
        }

        public string afgjvr(string key)
        {
            if (values.ContainsKey(key))
            {
                return (string)values[key];
            }

            // Unlike the other getters, a missing key gives null here, so callers can tell an
            // absent value from a stored empty one.
            return null;
        }

        public string afgjvs(string key)
        {
            if (extraValues.ContainsKey(key))
            {
                return (string)extraValues[key];
            }

            return "";
        }
    }
}
