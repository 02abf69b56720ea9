/*
 * Builds a fixed list of fourteen strings, each produced by ywnenj.jkpsbk from a pair of lookups.
 * It hands that list and one more string built the same way to the inherited ujowww, then records
 * the result on hbcdih through ainimp under a key built the same way.
 */
namespace IronPdf.Extensions
{
    internal sealed class ywndys : ywndyn
    {
        public ywndys(ywneaa target) : base(target)
        {
        }

        public override void xbjlhz()
        {
            string[] entries = new string[] { 
                ywnenj.jkpsbk(ywnjqk.llstbl("", 0xe03a), ywnjqh.llstbb(0x2a0)), ywnenj.jkpsbk(ywnjqk.llstbl("", 0xf758), ywnjqh.llstbb(0x2a1)), ywnenj.jkpsbk(ywnjqk.llstbl("", 0xf7e0), ywnjqh.llstbb(0x2a2)), ywnenj.jkpsbk(ywnjqk.llstbl("", 0xe0c7), ywnjqh.llstbb(0x2a3)), ywnenj.jkpsbk(ywnjqk.llstbl("", 0xe67e), ywnjqh.llstbb(0x2a4)), ywnenj.jkpsbk(ywnjqk.llstbl("", 0xf0bd), ywnjqh.llstbb(0x2a5)), ywnenj.jkpsbk(ywnjqk.llstbl("", 0xe670), ywnjqh.llstbb(0x2a6)), ywnenj.jkpsbk(ywnjqk.llstbl("", 0xf724), ywnjqh.llstbb(0x2a7)), ywnenj.jkpsbk(ywnjqk.llstbl("", 0xf567), ywnjqh.llstbb(680)), ywnenj.jkpsbk(ywnjqk.llstbl("", 0xf751), ywnjqh.llstbb(0x2a9)), ywnenj.jkpsbk(ywnjqk.llstbl("", 0xe06a), ywnjqh.llstbb(0x2aa)), 
                ywnenj.jkpsbk(ywnjqk.llstbl("", 0xe07c), ywnjqh.llstbb(0x2ab)), ywnenj.jkpsbk(ywnjqk.llstbl("", 0xe79e), ywnjqh.llstbb(0x2ac)), ywnenj.jkpsbk(ywnjqk.llstbl("", 0xe10f), ywnjqh.llstbb(0x2ad))
             };
            // The array is only given a second name here, so the same fourteen entries reach
            // ujowww in the order they are declared.
            string[] processes = entries;
            hbcdih.ainimp(ywnenj.jkpsbk(ywnjqk.llstbl("", 0xe590), ywnjqh.llstbb(0x2ae)), this.ujowww(processes, ywnenj.jkpsbk(ywnjqk.llstbl("", 0xf4c2), ywnjqh.llstbb(0x2af))));
        }
    }
}
