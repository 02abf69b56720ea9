/*
 * Keeps four separate name-keyed tables (lines, blocks, variables and markups) that callers fill
 * through the Add methods and read back through the Get methods. Adding under a name that already
 * exists replaces the earlier entry, and each getter returns the live table itself, so changes
 * made through it show up here.
 */
using IronPdf;
using System.Collections;

namespace IronPdf.Extensions
{
    internal class MarkupDefinitions
    {
        private readonly Hashtable lines;
        private readonly Hashtable blocks;
        private readonly Hashtable variables;
        private readonly Hashtable markups;

        public MarkupDefinitions()
        {
            this.blocks = new Hashtable();
            this.variables = new Hashtable();
            this.markups = new Hashtable();
            this.lines = new Hashtable();

        }
        public void AddLine(string name, lmbtaz line) => lines[name] = line;
        public void AddBlock(string name, string value) => blocks[name] = value;
        public void AddVariable(string name, string value) => variables[name] = value;
        public void AddMarkup(string name, string value) => markups[name] = value;

        public Hashtable GetLines() => lines;
        public Hashtable GetBlocks() => blocks;
        public Hashtable GetVariables() => variables;
        public Hashtable GetMarkups() => markups;
    }
}
