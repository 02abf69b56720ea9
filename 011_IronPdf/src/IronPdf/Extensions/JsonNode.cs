/*
 * Abstract base for parsed JSON values: subclasses override the IsObject, IsArray and IsPrimitive
 * checks, which default to false, and Parse hands non-null text to a new xmuuch parser.
 */
using System;
using System.Xml.XPath;
using System.Xml.Schema;

namespace IronPdf.Extensions {
    internal abstract class JsonNode {
        bool isReadOnly;
        public abstract void Add(object value);

        public static JsonNode Parse(string text) {
            if (text == null) throw new ArgumentNullException(xmuune.uwuxry(xmuzqi.dmgoao(1107)));

            xmuuch parser = new xmuuch();
            return parser.ttuqfb(text);
        }
        public virtual bool IsObject { get { return false; } }
        public virtual bool IsArray { get { return false; } }
        public virtual bool IsPrimitive { get { return false; } }
        /// <summary>
        /// Only stored here; nothing in this class checks it before Add.
        /// </summary>
        public bool IsReadOnly { get { return this.isReadOnly; } set { this.isReadOnly = value; } }
    }
}
