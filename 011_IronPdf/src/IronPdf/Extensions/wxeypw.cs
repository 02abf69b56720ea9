/*
 * Adds three lazy, name-based queries to this navigable node type: itself plus matching items from
 * anbtcc(), matching items from ohfbbh, and whitespace-split tokens from ohfbbg.lnjldo items.
 */
using System;
using System.Collections.Generic;
using System.Xml.XPath;

namespace IronPdf.Extensions
{
    internal partial class wxeypw : IXPathNavigable
    {
        public IEnumerable<wxeypw> SelfAndNamed(string name)
        {
            // This node is always yielded first, even if its own Name differs from name.
            yield return this;
            foreach (wxeypw rule in anbtcc())
            {
                // String equality here is ordinal and case-sensitive.
                if (rule.Name == name)
                {
                    yield return rule;
                }
            }
        }

        public IEnumerable<wxeypw> Named(string name)
        {
            foreach (wxeypw rule in ohfbbh)
            {
                if (rule.Name == name)
                {
                    yield return rule;
                }
            }
        }

        public IEnumerable<string> SplitValues()
        {
            foreach (wxeypm item in ohfbbg.lnjldo(wxfbbi.ohecxb("", 57712)))
            {
                // A null separator splits on whitespace, and RemoveEmptyEntries drops gaps, so "a
                // b" yields "a" and "b".
                string[] array = item.tovvkd.Split((char[])null, StringSplitOptions.RemoveEmptyEntries);
                for (int i = 0; i < array.Length; i++)
                {
                    string value = array[i];
                    yield return value;
                }
            }
        }
    }
}
