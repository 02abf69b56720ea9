/*
 * Implements a list container on top of xmuxnz whose xxpswc adds items. An xmuxoa gets a leading
 * xmuxmy chunk built from the position swdfza + swdfze.Count, from swdfzf and from swdfzh; a
 * nested xmuxnz is indented by swdfzk; a string is wrapped as xmuxoa first. Each constructor ends
 * with xxpswb, which rebuilds swdfzj.iwudhp while keeping its xwgvnd.
 */
using System;
using System.Linq;

namespace IronPdf.Extensions
{
    internal sealed class xmuxnh : xmuxnz
    {
        public xmuxnh() : base(xmuzqi.dmgoao(1) != 0)
        {
            xxpswb();
        }

        public xmuxnh(int size) : base(xmuzqi.dmgoao(1) != 0, (float)size)
        {
            xxpswb();
        }

        public xmuxnh(bool enabled, int size) : base(xmuzqi.dmgoao(1) != 0, (float)size)
        {
            swdfzf = enabled;
            xxpswb();
        }

        protected void xxpswb()
        {
            float height = swdfzj.iwudhp.xwgvnd;
            swdfzj.iwudhp = xmuxnf.houwrd(xmuzql.dmgoay("", 57913), height, xmuzqi.dmgoao(0));
        }

        public override bool xxpswc(object item)
        {
            var listItem = item as xmuxoa;
            if (listItem != null)
            {
                var chunk = new xmuxmy(swdfzi, swdfzj.iwudhp);
                chunk.dfujts(xmuyct.ybppex(swdfza + swdfze.Count, swdfzf));
                chunk.dfujts(swdfzh);
                listItem.wocaty = chunk;
                listItem.wdsbtw(swdfzk, swdfyz);
                listItem.xcjwwd = xmuzqi.dmgoaq(1);
                swdfze.Add(listItem);
                return xmuzqi.dmgoao(1) != 0;
            }

            var nestedList = item as xmuxnz;
            if (nestedList != null)
            {
                nestedList.grxphz = nestedList.grxphz + swdfzk;
                // Adjusts swdfza to offset the swdfze.Count growth from adding this nested list,
                // since that sum sets the position used for later xmuxoa items.
                swdfza -= xmuzqi.dmgoao(1);
                swdfze.Add(nestedList);
                return xmuzqi.dmgoao(1) != 0;
            }

            var text = item as string;
            if (text != null)
            {
                return xxpswc(new xmuxoa(text));
            }
            return xmuzqi.dmgoao(0) != 0;
        }
    }
}
