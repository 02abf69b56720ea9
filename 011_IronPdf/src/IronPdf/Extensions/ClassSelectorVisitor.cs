/*
 * Builds up a value one character at a time, then hands it on when the visit ends. The parser's
 * current selector gets the value if there is one; otherwise it goes to the current node. The name
 * "type", "component" or "name" picks what the value sets, and any other name is ignored. The name
 * can come from the constructor, SetName or VisitAttribute, and the latest one wins. VisitEnd
 * reads _visitor, which SetVisitor assigns.
 */
using System;

namespace IronPdf.Extensions
{
    /// <summary>
    /// Collects the value of a named selector attribute and applies it to the
    /// current selector, or adds it as a token to the current node.
    /// </summary>    
    internal class ClassSelectorVisitor : CssSelectorVisitor
    {
        /// <summary>
        /// Chooses which selector part the collected value sets; it survives Clear, so it stays in
        /// force across values.
        /// </summary>
        private string _name = string.Empty;

        private string _value = string.Empty;

        public ClassSelectorVisitor() : base(null)
        {
        }

        public ClassSelectorVisitor(CssSelectorParser parent, string name) : base(parent)
        {
            Clear();
            _name = name;
        }

        public override bool Visit()
        {
            return true;
        }

        public override bool Append(int chr)
        {
            // Each code becomes one char, so 97 then 98 gives "ab".
            _value += ((char)chr).ToString();
            return true;
        }

        public override bool VisitEnd()
        {
            CssToken token = null;
            CssSelectorEntry lkp = null;
            int j = _value.Length;
            int i = 0;

            // An empty value sets nothing and leaves the state untouched.
            if (j > i)
            {
                var selector = _visitor.GetCurrentSelector();

                // A current selector takes precedence, and the node is only consulted when there
                // is none.
                if (selector != null)
                {
                    if (_name.Equals("type"))
                    {
                        selector.SetType(_value);
                    }
                    if (_name.Equals("component"))
                    {
                        selector.SetComponent(_value);
                    }
                    if (_name.Equals("name"))
                    {
                        selector.SetName(_value);
                    }
                }
                else
                {
                    var node = _visitor.GetCurrentNode();

                    if (node != null)
                    {
                        if (_name.Equals("type"))
                        {
                            // Instead of being set, the value becomes a token paired with the node
                            // and is appended to the node's sub-selectors.
                            token = new CssToken(_name, _value);
                            lkp = new CssSelectorEntry(node, token);
                            node.GetSubSelectors().Add(lkp);
                        }
                        if (_name.Equals("component"))
                        {
                            token = new CssToken(_name, _value);
                            lkp = new CssSelectorEntry(node, token);
                            node.GetSubSelectors().Add(lkp);
                        }
                        if (_name.Equals("name"))
                        {
                            token = new CssToken(_name, _value);
                            lkp = new CssSelectorEntry(node, token);
                            node.GetSubSelectors().Add(lkp);
                        }
                    }
                }

                // Resetting here makes the next VisitEnd start from a fresh value rather than a
                // longer one.
                Clear();
            }

            return true;
        }

        public override bool VisitAttribute(CssAttribute attribute)
        {
            _name = attribute.Name;
            return true;
        }

        public override bool Enter()
        {
            return true;
        }

        public override bool Exit()
        {
            return true;
        }

        public void SetName(string name)
        {
            _name = name;
        }

        public override void SetVisitor(CssSelectorParser vis)
        {
            _visitor = vis;
            Clear();
        }

        public override void Clear()
        {
            _value = String.Empty;
        }
    }
}
