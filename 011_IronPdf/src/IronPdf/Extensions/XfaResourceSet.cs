/*
 * Keeps four separate tables keyed by name: documents, texts, named values and named options. Each
 * Add method stores its value under the name and replaces any earlier value with that name. Each
 * Get method returns the table itself rather than a copy, so a caller's changes show up in the
 * set.
 */
using System.Collections;

namespace IronPdf.Extensions {
    internal class XfaResourceSet {
        private readonly Hashtable documents;

        private readonly Hashtable texts;

        private readonly Hashtable namedValues;

        private readonly Hashtable namedOptions;

        public XfaResourceSet(){
            texts=new Hashtable();
            documents=new Hashtable();
            namedOptions=new Hashtable();
            namedValues=new Hashtable();
        }

        /// <summary>
        /// A null name makes the Hashtable indexer throw ArgumentNullException. The same holds for
        /// every Add method here.
        /// </summary>
        public void AddDocument(string name,ubenxc document){
            documents[name]=document;
        }

        public void AddText(string name,string text){
            texts[name]=text;
        }

        public void AddNamedValue(string name,string value){
            namedValues[name]=value;
        }

        public void AddNamedOption(string name,string value){
            namedOptions[name]=value;
        }

        public Hashtable GetDocuments(){
            return documents;
        }

        public Hashtable GetTexts(){
            return texts;
        }

        public Hashtable GetNamedValues(){
            return namedValues;
        }

        public Hashtable GetNamedOptions(){
            return namedOptions;
        }
    }
}
