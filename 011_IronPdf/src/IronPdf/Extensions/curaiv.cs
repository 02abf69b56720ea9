/*
 * Keeps four separate string-keyed tables, filled by the setters and read back through the
 * getters.
 */
namespace IronPdf.Extensions {
    
    internal sealed class curaiv {
        
        /// <summary>
        /// Holds curaew values; the other three tables hold strings.
        /// </summary>
        private readonly System.Collections.Hashtable namedObjects;
        
        private readonly System.Collections.Hashtable namedValues;
        
        private readonly System.Collections.Hashtable secondaryValues;
        
        private readonly System.Collections.Hashtable tertiaryValues;
        
        public curaiv() {
            namedValues = new System.Collections.Hashtable();
            namedObjects = new System.Collections.Hashtable();
            secondaryValues = new System.Collections.Hashtable();
            tertiaryValues = new System.Collections.Hashtable();
        }
        
        /// <summary>
        /// Each setter stores under its key with the indexer, so a repeated key replaces the
        /// earlier value instead of throwing.
        /// </summary>
        public void bemrxq(string key, curaew value) {
            namedObjects[key] = value;
        }
        
        public void bemrxr(string key, string value) {
            namedValues[key] = value;
        }
        
        public void bemrxs(string key, string value) {
            secondaryValues[key] = value;
        }
        
        public void bemrxt(string key, string value) {
            tertiaryValues[key] = value;
        }
        
        /// <summary>
        /// The getters hand out the tables themselves, so changes a caller makes to them are seen
        /// by this object.
        /// </summary>
        public global::System.Collections.Hashtable bemrxu() {
            return namedObjects;
        }
        
        public global::System.Collections.Hashtable bemrxv() {
            return namedValues;
        }
        
        public global::System.Collections.Hashtable bemrxw() {
            return secondaryValues;
        }
        
        public global::System.Collections.Hashtable bemrxx() {
            return tertiaryValues;
        }
    }
}
