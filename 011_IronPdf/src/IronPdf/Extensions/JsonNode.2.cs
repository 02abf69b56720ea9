/*
 * Provides the common base for JSON nodes: subclasses supply Add and override whichever of the
 * IsObject, IsArray or IsProperty flags applies, since each defaults to false. Callers can then
 * test a node's kind before casting. Parse turns text into a node tree, and Indented is the
 * per-node formatting switch that subclasses hand to JsonWriter.
 */
#nullable enable
using System;
namespace IronPdf.Extensions
{
    internal abstract class JsonNode
    {
        private bool indented;
        public abstract void Add(object value);
        /// <summary>
        /// Only null text is rejected here; every other string goes to the parser, and any
        /// exception it throws reaches the caller unchanged.
        /// </summary>
        public static JsonNode Parse(string text)
        {
            if (text == null) {
                throw new ArgumentNullException(crgdbb.trreve(2135));
            }
            cuqwuq parser = new cuqwuq();
            return parser.ckxcjh(text);
        }
        public virtual bool IsObject {
            get {
                return false;
            }
        }
        public virtual bool IsArray {
            get {
                return false;
            }
        }
        public virtual bool IsProperty {
            get {
                return false;
            }
        }
        public bool Indented {
            get {
                return indented;
            }
            set {
                indented = value;
            }
        }
    }
}
