/*
 * Defines the shared base of the JSON node kinds: an abstract Add that each kind implements,
 * virtual kind flags that the subclasses override, and an Indented flag that their ToString
 * methods copy into a writer. Parse does not build nodes itself; it hands the whole text to a new
 * seyqfs instance and returns what vtbkdw produces.
 */
namespace IronPdf.Extensions
{
    using System;

    internal abstract class JsonNode
    {
        /// <summary>
        /// The setter changes only this node's flag, so child nodes keep their own value.
        /// </summary>
        private bool indented;

        public abstract void Add(object value);

        public static JsonNode Parse(string text)
        {
            if (((text != null ? 0 : 1) == 0 ? seyvvw.vgnykc(0) : seyvvw.vgnykc(1)) == 0 ? false : true)
            {
                throw new ArgumentNullException(seyqsz.gukloc(seyvvz.vgnykm(@"", 57380), seyvvw.vgnykc(905)));
            }

            return new seyqfs().vtbkdw(text);
        }

        public virtual bool IsObject
        {
            get
            {
                return seyvvw.vgnykc(0) != 0;
            }
        }

        public virtual bool IsArray
        {
            get
            {
                return seyvvw.vgnykc(0) != 0;
            }
        }

        public virtual bool IsProperty
        {
            get
            {
                return seyvvw.vgnykc(0) != 0;
            }
        }

        public bool Indented
        {
            get
            {
                return this.indented;
            }

            set
            {
                this.indented = value;
            }
        }
    }
}
