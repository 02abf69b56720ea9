using System.Collections.Generic;
namespace IronPdf.Extensions
{
    /// <summary>
    /// A PDF dictionary.
    /// </summary>
    internal sealed class esyuno : esyunr
    {
        internal esyuno():base() { }
        internal esyuno(esyuns arhk):base(arhk) { }

        internal esyuno(esyunr arhl):base(arhl) { }

        /// <summary>
        /// the indexer for a dictionary searches for the given key.
        /// </summary>
        /// <param name="key">without '/'</param>
        public esyunn this[string key]
        {
            get
            {
                // A stored entry that is not already an esyunn is wrapped in a new esyunn, so
                // callers may get a different instance on each read.
                var item = wgbjki.vwepuj(key);
                if (item == null)
                    return null;
                esyunn res = item as esyunn;
                if (res == null)
                    res = new esyunn(item);
                return res;
            }
            set
            {
                // Assigning null removes the key rather than storing a null entry, so reading it
                // back afterwards returns null.
                if (value == null)
                {
                    wgbjki.Remove(key);
                }
                else
                {
                    // The value is passed to txijtf before it goes into the store, which keeps
                    // every stored value through the same path.
                    puxewb.weexcc.txijtf(value);
                    wgbjki.vwepvh(key, value);
                }
            }
        }

        internal static esyuno ufxkxm(esyunr.fkrffp arhm)
        {
            var key = arhm.smutvh.puxewb.weexcc.fsvavc;
            var dict = arhm.vwepuj(key);
            var d = dict as esyuno;
            // If an entry exists but is not an esyuno, it is wrapped without replacing the stored
            // entry; only a newly created dictionary is added under the key.
            if (d == null)
            {
                if (dict == null)
                {
                    d = new esyuno();
                    // The new dictionary goes through txijtf before being added, as in the indexer
                    // setter.
                    arhm.smutvh.puxewb.weexcc.txijtf(d);
                    arhm.Add(key, d);
                }
                else
                    d = new esyuno(dict);
            }
            return d;
        }

        internal static void ufxkxn(esyunr.fkrffp arhn)
        {
            arhn.Remove(arhn.smutvh.puxewb.weexcc.fsvavc);
        }

        public static void ufxkxo(esyuns arho)
        {
            // Clears weexbx on the argument and ibkxkz on every element of weexcl.
            arho.weexbx = null;

            foreach (var i0 in arho.weexcl)
                i0.ibkxkz = null;
        }
        ///<summary> 
        ///Determines whether the dictionary contains an element with the specified key. 
        ///</summary> 
        ///<param name="arhp">The key to locate in the dictionary.</param> 
        ///<returns>True if the dictionary contains an element with the key; otherwise, false.</returns> 
        public bool ufxkxp(string arhp)
        {
            return wgbjki.ContainsKey(arhp);
        }
    }
}
