/*
 * Wraps a vswnkr sequence as a vswnki element whose items are read back as vswoas values.
 * Instances come either from an existing sequence through vyuhjk or from vswoas items through the
 * params constructor. yvakhw hands back the stored sequence, and vyuhjm converts each stored item.
 */
namespace IronPdf.Extensions
{
    internal sealed class vswoav : vswnki
    {
        private readonly vswnkr sequence;

        private vswoav(vswnkr source)
        {
            sequence = source;
        }

        /// <summary>
        /// An existing vswoav is returned unchanged and a bare vswnkr is wrapped. Anything else
        /// falls through to an ArgumentException whose message includes text built from the object.
        /// </summary>
        public static vswoav vyuhjk(object obj)
        {
            if (obj is vswoav)
            {
                return (vswoav) obj;
            }

            if (obj is vswnkr)
            {
                return new vswoav((vswnkr) obj);
            }

            throw new System.ArgumentException(vswqqi.ymnhmw("ೱඏᆖ෼⬷တ࡫࡞囶䇸䣳⢵晾䃁畑壏ܘ᨜ᕆ달䥚ല䤻", 60268) + vswlup.nalyaz(obj), vswqqi.ymnhmw("൥๑㹹뢫ꒁ狅餇퐋뀍滙⬛⢭ᩱ㉣", 62857));
        }

        public vswoav(params vswoas[] items)
        {
            vswnki[] elements = items;
            sequence = new vswnmm(elements);
        }

        public vswoas[] vyuhjm()
        {
            vswoas[] result = new vswoas[sequence.xjsqav];

            for (int i = vswqqf.ymnhmm(0); i != result.Length; i += vswqqf.ymnhmm(1))
            {
                result[i] = vswoas.sdnoed(sequence[i]);
            }

            return result;
        }

        public override vswnkn yvakhw()
        {
            return sequence;
        }
    }
}
