/*
 * Holds four tables keyed by name: one of dqutdm objects and three of strings. Each setter writes
 * to its own table. The getters return the tables themselves rather than copies.
 */
namespace IronPdf.Extensions
{
    internal sealed class dquthl
    {
        /// <summary>
        /// The tables are independent of one another, so the same name can appear in all four with
        /// unrelated values.
        /// </summary>
        private readonly System.Collections.Hashtable objects;
        private readonly System.Collections.Hashtable firstMap;
        private readonly System.Collections.Hashtable secondMap;
        private readonly System.Collections.Hashtable thirdMap;
        public dquthl()
        {
            firstMap = new System.Collections.Hashtable();
            objects = new System.Collections.Hashtable();
            secondMap = new System.Collections.Hashtable();
            thirdMap = new System.Collections.Hashtable();
        }

        public void sexrmj(string name, dqutdm value)
        {
            // The Hashtable indexer adds the name or replaces its value, so the last value set
            // under a name wins.
            objects[name] = value;
        }

        public void sexrmk(string name, string value)
        {
            firstMap[name] = value;
        }

        public void sexrml(string name, string value)
        {
            secondMap[name] = value;
        }

        public void sexrmm(string name, string value)
        {
            thirdMap[name] = value;
        }

        public System.Collections.Hashtable sexrmn()
        {
            // Callers receive the live table, so any change they make is seen by this object, and
            // any later set is seen by them.
            return objects;
        }

        public System.Collections.Hashtable sexrmo()
        {
            return firstMap;
        }

        public System.Collections.Hashtable sexrmp()
        {
            return secondMap;
        }

        public System.Collections.Hashtable sexrmq()
        {
            return thirdMap;
        }
    }
}
