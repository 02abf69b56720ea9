/*
 * Keeps a list of items in which each added text item gets a generated leading part and this
 * collection's settings before it is stored, while nested collections are shifted instead. Every
 * constructor passes a flag to the base and then calls vuyoro, so hgvnjn.qfvvxw is replaced before
 * any item can be added.
 */
using System;

namespace IronPdf.Extensions
{
    internal sealed class dqutdz : dquter
    {
        public dqutdz() : base(dquyjj.rdaihh(1) != 0)
        {
            vuyoro();
        }

        public dqutdz(int size) : base(dquyjj.rdaihh(1) != 0, size)
        {
            vuyoro();
        }

        public dqutdz(bool flag, int size) : base(dquyjj.rdaihh(1) != 0, size)
        {
            hgvnjj = flag;
            vuyoro();
        }

        /// <summary>
        /// Builds the replacement from the current qfvvxw's vkjjnx, so hgvnjn must already be set
        /// by the base constructor; items added later capture this replaced value.
        /// </summary>
        protected void vuyoro()
        {
            var ctr = hgvnjn.qfvvxw.vkjjnx;
            hgvnjn.qfvvxw = dqutdx.dwyuer(dquyji.rdaihe(478446), ctr, dquyjj.rdaihh(0));
        }

        public override bool yvvooa(object item)
        {
            if (item is dqutes text)
            {
                var append = new dqutdq(hgvnjm, hgvnjn.qfvvxw);
                // The generated part comes from hgvnje plus the number of items already stored, so
                // it depends on what was added earlier.
                append.mthfms(dquttl.jxqnrg(hgvnje + hgvnji.Count, hgvnjj));
                append.mthfms(hgvnjl);
                text.agxmhu = append;
                text.vremqw(hgvnjo, hgvnjd);
                text.htijry = dquyjj.rdaihj(1);
                hgvnji.Add(text);
                return dquyjj.rdaihh(1) != 0;
            }

            if (item is dquter other)
            {
                // A nested collection gets this one's hgvnjo added to its phsgnc, and hgvnje is
                // changed, which shifts what later text items compute from hgvnje + hgvnji.Count.
                other.phsgnc = other.phsgnc + hgvnjo;
                hgvnje -= dquyjj.rdaihh(1);
                hgvnji.Add(other);
                return dquyjj.rdaihh(1) != 0;
            }

            if (item is string value)
            {
                return yvvooa(new dqutes(value));
            }

            return dquyjj.rdaihh(0) != 0;
        }
    }
}
