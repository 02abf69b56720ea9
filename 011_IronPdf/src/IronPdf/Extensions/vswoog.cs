/*
 * Builds a numbered list that stamps each added item with a generated symbol. Plain strings are
 * wrapped as items first, and nested lists are indented without taking a number.
 */
namespace IronPdf.Extensions
{
    internal sealed class vswoog
        : vswonw
    {
        public vswoog()
            :
            base(vswqqf.ymnhmm(1) != 0)
        {
        }

        public vswoog(int symbolIndent)
            :
            base(vswqqf.ymnhmm(1) != 0, (float)symbolIndent)
        {
        }

        public vswoog(bool lowercase, int symbolIndent)
            :
            base(vswqqf.ymnhmm(1) != 0, (float)symbolIndent)
        {
            // Stored after the base constructor runs, and later passed to vswpcs.lstbcs when each
            // item's symbol text is built.
            vxjdfx = lowercase;
        }

        public override bool xdwerw(object element)
        {
            vswonx item = element as vswonx;
            if (item != null)
            {
                vswomv symbol = new vswomv(vxjdga, vxjdgb.uqyuok);
                // The symbol text comes from the start value vxjdfs plus the number of entries
                // already added.
                symbol.mqyxdh(vswpcs.lstbcs(vxjdfs + vxjdfw.Count, vxjdfx));
                symbol.mqyxdh(vxjdfz);
                item.cecuaj = symbol;
                item.syusku(vxjdgc, vxjdfr);
                item.hmrmoc = vswqqf.ymnhmo(1);
                vxjdfw.Add(item);
                return vswqqf.ymnhmm(1) != 0;
            }

            vswonw nested = element as vswonw;
            if (nested != null)
            {
                nested.jcqbza = nested.jcqbza + vxjdgc;
                // Lowering vxjdfs offsets the growth of vxjdfw.Count from adding this nested
                // entry, so nested lists do not advance the item numbering.
                vxjdfs -= vswqqf.ymnhmm(1);
                vxjdfw.Add(nested);
                return vswqqf.ymnhmm(1) != 0;
            }

            string text = element as string;
            if (text != null)
            {
                return xdwerw(new vswonx(text));
            }
            return vswqqf.ymnhmm(0) != 0;
        }
    }
}
