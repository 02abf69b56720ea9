/*
 * Gathers character data and element events from a callback-driven reader and, on each end event,
 * commits the gathered text as a keyed ggaexl entry in typeTable. Element events (wsaenv) set the
 * key, reference index, attribute name, member kind, debug marker and a numeric state. Character
 * events (wsaenu) append to content, fallbackText or extraText depending on that state. The end
 * event (wsaenx) commits only in state 0 and then puts state back to 0. Initialize must run
 * whenever neflbx changes so that resolver and typeTable belong to the current node.
 */
using System;
using System.Collections;

namespace IronPdf.Extensions
{
    internal sealed class ggafbo : ggafbl
    {
        /// <summary>
        /// The parameterless constructor skips Initialize, so typeTable stays null until wsaeoa
        /// supplies a node.
        /// </summary>
        public ggafbo() : base((ggafbc)null)
        {
        }

        /// <summary>
        /// Clears every text field, then runs Initialize with reset, so a new instance starts with
        /// an empty typeTable and takes its resolver from node when node is non-null.
        /// </summary>
        public ggafbo(ggafbc node) : base(node)
        {
            this.referenceIndex = string.Empty;
            this.miscText = string.Empty;
            this.fallbackText = string.Empty;
            this.attributeName = string.Empty;
            this.content = string.Empty;
            this.key = string.Empty;
            this.extraText = string.Empty;
            this.memberKind = string.Empty;
            this.debugMarker = string.Empty;
            this.Initialize(true);
        }

        /// <summary>
        /// Looks name up and, while the entry's waieqj is null, cuts off the last newline and
        /// everything after it, then retries; for example "a\nb\nc" tries "a\nb\nc", then "a\nb",
        /// then "a". It stops when no newline remains or the only one is at index 0, and returns
        /// the last entry even if it is still unresolved.
        /// </summary>
        private ggaexl ResolveType(string name)
        {
            ggaexl entry = ggaexm.avfj(name);
            while (entry.waieqj == null)
            {
                int index = name.LastIndexOf("\n", StringComparison.Ordinal);
                if (index <= 0)
                {
                    break;
                }
                name = name.Substring(0, index);
                entry = ggaexm.avfj(name);
            }
            return entry;
        }

        private void ResetTypes()
        {
            ggaexm.mejneq();
        }

        /// <summary>
        /// Replaces typeTable with an empty table, so entries committed for an earlier node are
        /// dropped; resolver is refreshed only when neflbx is set and otherwise keeps its earlier
        /// value.
        /// </summary>
        private void Initialize(bool reset)
        {
            this.typeTable = new Hashtable();
            if (this.neflbx != null)
            {
                this.resolver = this.neflbx.avie();
            }
            this.wsaeob();
            if (reset)
            {
                // ggaexm.mejneq is a static call, so the reset acts on ggaexm as a whole rather
                // than on this instance.
                this.ResetTypes();
            }
        }

        /// <summary>
        /// Returns early when the trimmed content or the key is empty; the key comes from the most
        /// recent "element" event.
        /// </summary>
        private void Commit()
        {
            this.content = this.content.Trim();
            if (this.content.Length == 0)
            {
                return;
            }
            if (this.key.Length == 0)
            {
                return;
            }
            // Cuts content at the first "//", so "int // count" becomes "int " and is not trimmed
            // again after the cut.
            if (this.content.Length > 0 && this.content.IndexOf("//", StringComparison.Ordinal) >= 0)
            {
                this.content = this.content.Substring(0, this.content.IndexOf("//", StringComparison.Ordinal));
            }
            // Registers key and content with resolver under referenceIndex, where an empty index
            // counts as 0, and retries with fallbackText when the first call returns false and
            // fallback text exists. int.Parse throws if referenceIndex is not numeric.
            if (this.neflbx.avim())
            {
                if (!this.resolver.yoccjt(this.key, this.content, int.Parse((this.referenceIndex == string.Empty) ? "0" : this.referenceIndex)) && this.fallbackText.Length > 0)
                {
                    this.resolver.yoccjt(this.key, this.fallbackText, int.Parse((this.referenceIndex == string.Empty) ? "0" : this.referenceIndex));
                }
            }
            if (this.neflbx.avik())
            {
                string text = this.content;
                ggaexl entry = this.ResolveType(text);
                // Fallback text is tried only when the content itself resolves to nothing, even
                // after its newline segments have been trimmed.
                if (entry.waieqj == null && this.fallbackText.Length > 0)
                {
                    entry = this.ResolveType(this.fallbackText);
                }
                if (entry.waieqj == null)
                {
                    // Tests whether the content is a case-insensitive substring of each fixed name
                    // in turn, so "Fil" picks "filter" and "param" picks "fn-params". The first
                    // match wins, and anything that matches none of them becomes "sub".
                    if ("nil".IndexOf(text, StringComparison.OrdinalIgnoreCase) > -1)
                    {
                        entry = ggaexm.avfj("nil");
                    }
                    else if ("sub".IndexOf(text, StringComparison.OrdinalIgnoreCase) > -1)
                    {
                        entry = ggaexm.avfj("sub");
                    }
                    else if ("or-value".IndexOf(text, StringComparison.OrdinalIgnoreCase) > -1)
                    {
                        entry = ggaexm.avfj("or-value");
                    }
                    else if ("filter".IndexOf(text, StringComparison.OrdinalIgnoreCase) > -1)
                    {
                        entry = ggaexm.avfj("filter");
                    }
                    else if ("fn-params".IndexOf(text, StringComparison.OrdinalIgnoreCase) > -1)
                    {
                        entry = ggaexm.avfj("fn-params");
                    }
                    else
                    {
                        entry = ggaexm.avfj("sub");
                    }
                }
                // Stores the entry under key and overwrites any earlier entry with the same key.
                this.typeTable[this.key] = entry;
            }
            // Reached only when a commit actually proceeds; the early returns above skip this
            // call.
            this.wsaeob();
        }

        public override bool wsaenw()
        {
            return true;
        }

        /// <summary>
        /// Returns the entry committed under name, or null when there is none, because the
        /// Hashtable indexer yields null for a missing key.
        /// </summary>
        public ggaexl cdphlt(string name)
        {
            return (ggaexl)this.typeTable[name];
        }

        /// <summary>
        /// Appends the character, cast from its int code, to the buffer chosen by state: 0 goes to
        /// content, 1 to fallbackText and 3 to extraText. Any other state drops the character but
        /// still returns true.
        /// </summary>
        public override bool wsaenu(int character)
        {
            switch (this.state)
            {
                case 0:
                    this.content += ((char)character).ToString();
                    break;
                case 1:
                    this.fallbackText += ((char)character).ToString();
                    break;
                case 3:
                    this.extraText += ((char)character).ToString();
                    break;
            }
            return true;
        }

        /// <summary>
        /// States set by wsaenv hold only until this end event, which commits solely in state 0 and
        /// then restores state 0.
        /// </summary>
        public override bool wsaenx()
        {
            if (this.state == 0)
            {
                this.Commit();
            }
            this.state = 0;
            return true;
        }

        /// <summary>
        /// The name tests are independent ifs, so every matching branch runs and flag always ends
        /// up true. Attribute-like tags store a fixed attribute name such as "name", "test" or
        /// "class" rather than the element's own value.
        /// </summary>
        public override bool wsaenv(ggafbw element)
        {
            bool flag = true;
            if (element.xsintw.Equals("element"))
            {
                string name = element.xsinuc;
                this.cdphly(name);
                flag = true;
            }
            if (element.xsintw.Equals("ref"))
            {
                this.avjc(element.xsinuc);
                flag = true;
            }
            if (element.xsintw.Equals("attr"))
            {
                this.cdphlw("name");
                flag = true;
            }
            if (element.xsintw.Equals("attr.const"))
            {
                this.cdphlw("name");
                flag = true;
            }
            if (element.xsintw.Equals("case"))
            {
                this.cdphlw("test");
                flag = true;
            }
            if (element.xsintw.Equals("when"))
            {
                this.cdphlw("test");
                flag = true;
            }
            if (element.xsintw.Equals("when*"))
            {
                this.cdphlw("test");
                flag = true;
            }
            if (element.xsintw.Equals("param"))
            {
                this.cdphlw("class");
                flag = true;
            }
            if (element.xsintw.Equals("fn-param"))
            {
                this.cdphlw("name");
                flag = true;
            }
            if (element.xsintw.Equals("fn-param*"))
            {
                this.cdphlw("name");
                flag = true;
            }
            if (element.xsintw.Equals("fn-invocation"))
            {
                this.cdphlz(element.xsinuc);
                flag = true;
            }
            if (element.xsintw.Equals("fn-invoc"))
            {
                this.avjb(element.xsinuc);
                flag = true;
            }
            if (element.xsintw.Equals("invoke-member"))
            {
                this.cdphma("invoke-member");
                flag = true;
            }
            if (element.xsintw.Equals("create*"))
            {
                this.cdphma("create*");
                flag = true;
            }
            if (element.xsintw.Equals("inst-method"))
            {
                this.cdphma("inst-method");
                flag = true;
            }
            if (element.xsintw.Equals("static-method"))
            {
                this.cdphma("static-method");
                flag = true;
            }
            if (element.xsintw.Equals("invoke-all-params"))
            {
                this.cdphma("invoke-all-params");
                flag = true;
            }
            if (element.xsintw.Equals("invoke-params"))
            {
                this.cdphma("invoke-params");
                flag = true;
            }
            if (element.xsintw.Equals("invoke-instance-method"))
            {
                this.cdphma("invoke-instance-method");
                flag = true;
            }
            if (element.xsintw.Equals("invoke-external-method"))
            {
                this.cdphma("invoke-external-method");
                flag = true;
            }
            if (element.xsintw.Equals("main-block"))
            {
                this.state = 3;
                flag = true;
            }
            // In state 2, wsaenu discards characters and wsaenx skips the commit.
            if (element.xsintw.Equals("apply"))
            {
                this.state = 2;
                flag = true;
            }
            if (element.xsintw.Equals("if"))
            {
                this.state = 1;
                flag = true;
            }
            if (element.xsintw.Equals("goto-apply"))
            {
                this.state = 13;
                flag = true;
            }
            if (element.xsintw.Equals("debug-bos"))
            {
                this.cdphmb("debug-bos");
                flag = true;
            }
            if (element.xsintw.Equals("debug-eos"))
            {
                this.cdphmb("debug-eos");
                flag = true;
            }
            if (element.xsintw.Equals("goto-apply"))
            {
                this.state = 26;
                flag = true;
            }
            if (element.xsintw.Equals("misc"))
            {
                this.cdphlu(element.xsinuc);
                flag = true;
            }
            // The element is stored in the base field neflbv after all tests have run.
            this.neflbv = element;
            return flag;
        }

        public override bool wsaeny()
        {
            return true;
        }

        public override bool wsaenz()
        {
            return true;
        }

        /// <summary>
        /// int.Parse throws a FormatException on an empty or non-numeric value.
        /// </summary>
        public void avjb(string value)
        {
            this.invocationIndex = int.Parse(value);
        }

        /// <summary>
        /// An empty ref value is stored as DefaultIndex, so Commit always parses a number rather
        /// than an empty string.
        /// </summary>
        public void avjc(string value)
        {
            if (value.Length == 0)
            {
                value = DefaultIndex;
            }
            this.referenceIndex = value;
        }

        public void cdphlu(string value)
        {
            this.miscText = value;
        }

        public void cdphlv(string value)
        {
            this.fallbackText = value;
        }

        public void cdphlw(string value)
        {
            this.attributeName = value;
        }

        public void cdphlx(string value)
        {
            this.content = value;
        }

        public void cdphly(string value)
        {
            this.key = value;
        }

        /// <summary>
        /// A node equal to the current one is ignored, so typeTable survives repeated calls with
        /// the same node; any other node replaces neflbx and rebuilds state through Initialize.
        /// </summary>
        public override void wsaeoa(ggafbc node)
        {
            if (this.neflbx != null && this.neflbx.Equals(node))
            {
                return;
            }
            this.neflbx = node;
            this.Initialize(true);
        }

        public void cdphlz(string value)
        {
            this.invocationNumber = int.Parse(value);
        }

        public void cdphma(string value)
        {
            this.memberKind = value;
        }

        public void cdphmb(string value)
        {
            this.debugMarker = value;
        }
        private const string DefaultIndex = "0";
        private const int StateFallback = 1;
        private const int StateMember = 4;
        private const int StateIgnore = 5;
        private const int StateAttribute = 2;
        private const int StateText = 0;
        private const int StateExtra = 3;
        private int invocationIndex;
        private string referenceIndex = string.Empty;
        private string miscText = string.Empty;
        private string fallbackText = string.Empty;
        private string attributeName = string.Empty;
        /// <summary>
        /// Maps key strings to ggaexl entries and is null until Initialize runs.
        /// </summary>
        private Hashtable typeTable;
        private string content = string.Empty;
        private int invocationNumber;
        private string key = string.Empty;
        private ggafbb resolver;
        private string extraText = string.Empty;
        private string memberKind = string.Empty;
        private string debugMarker = string.Empty;
        /// <summary>
        /// Selects the buffer used by wsaenu; it is 0 after construction and after every wsaenx.
        /// </summary>
        private int state;
    }
}
