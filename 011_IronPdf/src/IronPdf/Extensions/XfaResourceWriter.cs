/*
 * Turns named resources into objects through a shared writer and records one result string per
 * name, so later lookups by name return it. Documents, texts and content each have their own
 * table, while SetValue stores plain strings without touching the writer. Lookups return an empty
 * string for unknown names, except GetValue, which returns null.
 */
using System.Collections;

namespace IronPdf.Extensions {
    internal class XfaResourceWriter {
        private ubenxh options;

        private readonly Hashtable documentResults;

        private readonly Hashtable textResults;

        private readonly Hashtable values;

        private readonly Hashtable extraValues;

        private readonly ubeocu writer;

        public XfaResourceWriter(ubeocu writer,ubenxh options){
            this.writer=writer;
            this.options=options;
            textResults=new Hashtable();
            documentResults=new Hashtable();
            values=new Hashtable();
            extraValues=new Hashtable();
        }

        public void AddDocument(string name,ubenxc document){
            ubeoat resource=new ubeoat(writer,document);
            // The stored string is itngfv() of the new resource, converted with ToString. Adding
            // another document with the same name replaces it.
            documentResults[name]=resource.itngfv().ToString();
        }

        /// <summary>
        /// Always returns true. The text object is passed to sxdhrt with the writer, and the result
        /// of writer.ynj().osbuap(item) is stored as a string under the name.
        /// </summary>
        public bool AddText(string name,string text){
            ubeoav item=new ubeoav(text);
            item.sxdhrt(writer);
            textResults[name]=writer.ynj().osbuap(item).ToString();
            return true;
        }

        public bool AddText(string name,string text,int option){
            ubeoav item=new ubeoav(text);
            // A negative option leaves the item unchanged. For example, -1 skips ykw, while 0 or
            // more is passed to it.
            if (option>=0) {
                item.ykw(option);
            }
            item.sxdhrt(writer);
            textResults[name]=writer.ynj().osbuap(item).ToString();
            return true;
        }

        public bool AddText(string name,string text,string extra,int option){
            ubeoav item=new ubeoav(text);
            if (option>=0) {
                item.ykw(option);
            }
            // A null or empty extra is skipped, so this call then behaves like the
            // two-argument-plus-option overload.
            if (!string.IsNullOrEmpty(extra)) {
                item.vxmneo(extra);
            }
            item.sxdhrt(writer);
            textResults[name]=writer.ynj().osbuap(item).ToString();
            return true;
        }

        public void SetValue(string name,string value){
            values[name]=value;
        }

        /// <summary>
        /// Always returns true. It records ymq() of the new entry after the entry has been passed
        /// to sxdhrt with the writer.
        /// </summary>
        public bool AddContent(string name,ubenyh content){
            ubeocc entry=new ubeocc(writer,content);
            entry.sxdhrt(writer);
            extraValues[name]=entry.ymq().ToString();
            return true;
        }

        public string GetDocument(string name){
            if (documentResults.ContainsKey(name)) {
                return (string)documentResults[name];
            }
            return "";
        }

        public string GetText(string name){
            if (textResults.ContainsKey(name)) {
                return (string)textResults[name];
            }
            return "";
        }

        public string GetValue(string name){
            if (values.ContainsKey(name)) {
                return (string)values[name];
            }
            // Returning null here, rather than an empty string, lets a caller tell a name that was
            // never set from one set to an empty string.
            return null;
        }

        public string GetExtraValue(string name){
            if (extraValues.ContainsKey(name)) {
                return (string)extraValues[name];
            }
            return "";
        }
    }
}
