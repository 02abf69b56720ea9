/*
 * Collects layers into one dictionary of kind dxkfxh whose dxkfxg entry is the ywnhvh list dxkfjd,
 * stored at construction. vlwslm appends a layer's reference to that list once per layer, using
 * the dxkfjc hashtable as a set, and ewuicy exposes the layers added so far. The writer's hjmlyp
 * becomes this dictionary's reference.
 */
using System.Collections;

namespace IronPdf.Extensions
{
    internal sealed class ywnhwt : ywnhwa, ywnhur
    {
        public ywnhwt(ywnhyq writer) : base(ywnhwx.dxkfxh)
        {
            mtnnwk(ywnhwx.dxkfxg, dxkfjd);
            dxkfgm = writer.hjmlyp;
        }

        public void vlwslm(ywnhws layer)
        {
            // Keys are layers and values are null; a repeated layer is ignored, so its reference
            // is appended to dxkfjd only once.
            if (!dxkfjc.ContainsKey(layer))
            {
                dxkfjd.svbhcp(layer.sdcchm);
                dxkfjc[layer] = null;
            }
        }

        public ICollection ewuicy
        {
            get
            {
                // Hashtable keys come back in no guaranteed order, not necessarily the order in
                // which layers were added.
                return dxkfjc.Keys;
            }
        }

        public ywnhxc sdcchl
        {
            get
            {
                return this;
            }
        }

        public ywnhwr sdcchm
        {
            get
            {
                return dxkfgm;
            }
        }

        public ywnhwx ewuicz
        {
            set
            {
                mtnnwk(ywnhwx.dxkfya, value);
            }
        }

        internal ywnhwr dxkfgm;

        internal Hashtable dxkfjc = new Hashtable();

        internal ywnhvh dxkfjd = new ywnhvh();

        public static readonly ywnhwx dxkfiy = new ywnhwx(ywnjqk.llstbl("", 62527));

        public static readonly ywnhwx dxkfiz = new ywnhwx(ywnjqk.llstbl("", 62494));

        public static readonly ywnhwx dxkfja = new ywnhwx(ywnjqk.llstbl("", 60303));

        public static readonly ywnhwx dxkfjb = new ywnhwx(ywnjqk.llstbl("", 61341));
    }
}
