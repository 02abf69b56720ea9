/*
 * Turns named pieces of content into rendered strings and keeps them in name-keyed tables for
 * later lookup. Line markups go through an lmbteq built from the shared document. Block markups go
 * through an lmbtes that is set up, passed to vyokam and then handed to the document's
 * avhn().dhpoao. Variables are stored as given. A missing line, block or general markup name
 * returns a fixed message string, but a missing variable returns null.
 */
using IronPdf;
using System.Collections;


namespace IronPdf.Extensions
{
    internal class MarkupStore
    {
        private lmbtbe owner;
        private readonly Hashtable lineMarkups;
        private readonly Hashtable blockMarkups;
        private readonly Hashtable variables;
        private readonly Hashtable markups;
        private readonly lmbtgr document;
        public MarkupStore(lmbtgr document, lmbtbe owner)
        {
            this.document = document;
            this.owner = owner;
            this.variables = new Hashtable();
            this.markups = new Hashtable();
            this.blockMarkups = new Hashtable();
            this.lineMarkups = new Hashtable();

        }

        public void AddLineMarkup(string name, lmbtaz line)
        {
            var renderer = new lmbteq(document, line);
            // The stored value is the string form of fjkcly's result, so later lookups return text
            // rather than the renderer.
            this.lineMarkups[name] = renderer.fjkcly().ToString();
        }

        /// <summary>
        /// Returns false if building, leveling or rendering the block throws, and any earlier entry
        /// under the name then stays as it was; a negative level skips avez.
        /// </summary>
        public bool AddBlockMarkup(string name, string content, int level)
        {
            try
            {
                var block = new lmbtes(content);
                if (level >= 0)
                {
                    block.avez(level);


                }
                block.vyokam(this.document);
                this.blockMarkups[name] = this.document.avhn().dhpoao(block).ToString();
            }
            catch
            {
                return false;
            }

            return true;
        }

        public bool AddBlockMarkup(string name, string content, string style, int level)
        {
            try
            {

                var block = new lmbtes(content);
                if (level >= 0)
                {
                    block.avez(level);
                }

                // The style is applied only when one is given, so a null or empty style gives the
                // same result as the overload without it.
                if (!string.IsNullOrEmpty(style))
                {
                    block.kuyftm(style);
                }

                block.vyokam(this.document);
                this.blockMarkups[name] = this.document.avhn().dhpoao(block).ToString();
            }
            catch
            {
                return false;
            }

            return true;
        }

        public void SetVariable(string name, string value)
        {
            this.variables[name] = value;
        }

        /// <summary>
        /// Reports only whether building and running the lmbtfz threw; the result is not kept in
        /// any table.
        /// </summary>
        public bool RenderElement(string name, lmbtce element)
        {
            try
            {
                var renderer = new lmbtfz(this.document, element);
                renderer.vyokam(this.document);
            }
            catch
            {
                return false;
            }

            return true;
        }

        public string GetLineMarkup(string name)
        {
            // A missing name yields a message string rather than null, so a null check cannot tell
            // it apart from stored markup.
            if (this.lineMarkups.ContainsKey(name)) return (string)this.lineMarkups[name];

            return "Error the markup doesn't exist in the line";
        }

        public string GetBlockMarkup(string name)
        {
            if (this.blockMarkups.ContainsKey(name)) return (string)this.blockMarkups[name];

            return "Error the markup doesn't exist in the block";
        }

        public string GetVariable(string name)
        {
            if (this.variables.ContainsKey(name)) return (string)this.variables[name];

            return null;
        }

        public string GetMarkup(string name)
        {
            // Nothing in this class adds to the markups table, so this only finds entries put
            // there some other way.
            if (this.markups.ContainsKey(name)) return (string)this.markups[name];

            return "Error the markup doesn't exist";
        }
    }
}
