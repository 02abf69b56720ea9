/*
 * Records string references per key while building objects against owner, and looks them up later.
 * agwsin wraps a wxeyxr in a wxezbi and keeps its vedmxo value. agwsio, agwsip and agwsiq build a
 * wxezbk from text, run yprppc on it and keep the value that owner.qunsjw().rrixgy returns for it.
 * agwsis does the same with a wxezcr and keeps rbtyrb, and agwsir keeps the given string. Each
 * getter returns the stored string, or a fallback string for a missing key, except agwsiv, which
 * returns null.
 */
using System.Collections;

namespace IronPdf.Extensions
{
    internal sealed class wxezbr
    {
        private wxeyxw source;
        private readonly Hashtable objectReferences;
        private readonly Hashtable entryReferences;
        private readonly Hashtable values;
        private readonly Hashtable extraValues;
        private readonly wxezdj owner;

        public wxezbr(wxezdj owner, wxeyxw source)
        {
            this.owner = owner;
            this.source = source;
            entryReferences = new Hashtable();
            objectReferences = new Hashtable();
            extraValues = new Hashtable();
            values = new Hashtable();
        }

        public void agwsin(string key, wxeyxr value)
        {
            var entry = new wxezbi(owner, value);
            objectReferences[key] = entry.vedmxo().ToString();
        }

        public bool agwsio(string key, string text)
        {
            var entry = new wxezbk(text);
            entry.yprppc(owner);
            // yprppc(owner) runs on the entry before rrixgy is asked for its reference. A repeated
            // key overwrites the stored reference.
            entryReferences[key] = owner.qunsjw().rrixgy(entry).ToString();
            return true;
        }

        public bool agwsip(string key, string text, int index)
        {
            var entry = new wxezbk(text);
            // gqpttf is called only when index is 0 or more, so -1 can mark no index.
            if (index >= 0)
            {
                entry.gqpttf(index);
            }
            entry.yprppc(owner);
            entryReferences[key] = owner.qunsjw().rrixgy(entry).ToString();
            return true;
        }

        public bool agwsiq(string key, string text, string extra, int index)
        {
            var entry = new wxezbk(text);
            if (index >= 0)
            {
                entry.gqpttf(index);
            }
            // Null and empty extra both skip lbxjdb.
            if (!string.IsNullOrEmpty(extra))
            {
                entry.lbxjdb(extra);
            }
            entry.yprppc(owner);
            entryReferences[key] = owner.qunsjw().rrixgy(entry).ToString();
            return true;
        }

        public void agwsir(string key, string value)
        {
            values[key] = value;
        }

        public bool agwsis(string key, wxeyyw value)
        {
            var entry = new wxezcr(owner, value);
            entry.yprppc(owner);
            extraValues[key] = entry.rbtyrb().ToString();
            return true;
        }

        public string agwsit(string key)
        {
            if (objectReferences.ContainsKey(key))
            {
                return (string)objectReferences[key];
            }
            return wxfbbi.ohecxb("", 58856);
        }

        public string agwsiu(string key)
        {
            if (entryReferences.ContainsKey(key))
            {
                return (string)entryReferences[key];
            }
            return wxfbbi.ohecxb("", 63406);
        }

        public string agwsiv(string key)
        {
            if (values.ContainsKey(key))
            {
                return (string)values[key];
            }
            return null;
        }

        public string agwsiw(string key)
        {
            if (extraValues.ContainsKey(key))
            {
                return (string)extraValues[key];
            }
            return wxfbbi.ohecxb("", 59384);
        }
    }
}
