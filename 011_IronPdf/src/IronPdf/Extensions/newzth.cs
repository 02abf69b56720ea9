/*
 * Builds a list whose entries are decorated as they are added: each newzua gets a newzsy prefix
 * made from cnpwlx, cnpwly.yqkwwb and a value from nexait.fyvvxv, while a nested newztz is shifted
 * by cnpwlz without advancing that value. Strings are wrapped in newzua first. Every constructor
 * replaces cnpwly.yqkwwb after the base call, so later prefixes use the replaced value.
 */
using System;

namespace IronPdf.Extensions
{
    internal class newzth : newztz
    {
        public newzth() : base(true)
        {
            initializeLeadingWithFontSize();
        }

        public newzth(int indent) : base(true, (float)indent)
        {
            initializeLeadingWithFontSize();
        }

        public newzth(bool indentFirstLine, int indent) : base(true, (float)indent)
        {
            this.cnpwlu = indentFirstLine;
            initializeLeadingWithFontSize();
        }

        protected void initializeLeadingWithFontSize()
        {
            float currentLeading = cnpwly.yqkwwb.tdupey;
            cnpwly.yqkwwb = newztf.xaofov(nexayx.ecopfq("", 60969), currentLeading, 0);
        }

        public override bool xaoidz(Object vip)
        {

            if (vip is newzua)
            {
                newzua item = (newzua)vip;
                newzsy symbol = new newzsy(cnpwlx, cnpwly.yqkwwb);
                // The value passed in is cnpwlp + cnpwlt.Count, so with cnpwlp = 1 the first two
                // items get 1 and then 2.
                symbol.wiccfl(nexait.fyvvxv(cnpwlp + cnpwlt.Count, cnpwlu));
                symbol.wiccfl(cnpwlw);
                item.tuapfb = symbol;

                item.xehucd(cnpwlz, cnpwlo);
                item.edyapm = nexayw.zmn(12);
                cnpwlt.Add(item);

                return true;
            }
            else if (vip is newztz)
            {
                newztz nested = (newztz)vip;

                nested.hexndy = nested.hexndy + cnpwlz;
                // Adding the nested list raises cnpwlt.Count by one, so lowering cnpwlp keeps
                // cnpwlp + cnpwlt.Count unchanged, and the next item gets the value it would have
                // had without the nested entry.
                cnpwlp -= 1;
                cnpwlt.Add(nested);

                return true;
            }
            else if (vip is String)
            {
                return xaoidz(new newzua((string)vip));
            }
            else
            {
                return false;
            }
        }
    }
}
