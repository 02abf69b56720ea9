/*
 * A static constructor fills the class's static fields once, before the class is first used. Most
 * values come from vswqqi.ymnhmw, which is called with an empty string and a number. They are then
 * combined in three ways: praiyz takes pairs, praiza takes triples and praizb joins one lookup
 * with a vswqqf.ymnhmm result. Some fields copy results computed earlier.
 */
namespace IronPdf.Extensions
{
    internal sealed partial class vswnbs
    {
        static vswnbs()
        {
            dmhkfo = vswqqi.ymnhmw("", 61974);
            dmhkfp = vswqqi.ymnhmw("", 59783);
            // Each of the eight praiyz pairs uses 59783 for its second lookup and a different
            // number for its first.
            dmhkfq = praiyz(dmhkfo, dmhkfp);
            dmhkfr = vswqqi.ymnhmw("", 63191);
            dmhkfs = vswqqi.ymnhmw("", 59783);
            dmhkft = praiyz(dmhkfr, dmhkfs);
            dmhkfu = vswqqi.ymnhmw("", 58418);
            dmhkfv = vswqqi.ymnhmw("", 59783);
            dmhkfw = praiyz(dmhkfu, dmhkfv);
            dmhkfx = vswqqi.ymnhmw("", 59735);
            dmhkfy = vswqqi.ymnhmw("", 59783);
            dmhkfz = praiyz(dmhkfx, dmhkfy);
            dmhkga = vswqqi.ymnhmw("", 63451);
            dmhkgb = vswqqi.ymnhmw("", 59783);
            dmhkgc = praiyz(dmhkga, dmhkgb);
            dmhkgd = vswqqi.ymnhmw("", 61506);
            dmhkge = vswqqi.ymnhmw("", 59783);
            dmhkgf = praiyz(dmhkgd, dmhkge);
            dmhkgg = vswqqi.ymnhmw("", 63381);
            dmhkgh = vswqqi.ymnhmw("", 59783);
            dmhkgi = praiyz(dmhkgg, dmhkgh);
            dmhkgj = vswqqi.ymnhmw("", 63610);
            dmhkgk = vswqqi.ymnhmw("", 59783);
            dmhkgl = praiyz(dmhkgj, dmhkgk);
            // These copy the first two praiyz results, so they must stay after the steps that set
            // dmhkfq and dmhkft, or they would copy unassigned defaults.
            dmhkgm = dmhkfq;
            dmhkgn = dmhkft;
            dmhkgo = vswqqi.ymnhmw("", 61878);
            dmhkgp = vswqqi.ymnhmw("", 63468);
            dmhkgq = vswqqi.ymnhmw("", 59553);
            // Three praiza triples follow, each using three distinct numbers.
            dmhkgr = praiza(dmhkgo, dmhkgp, dmhkgq);
            dmhkgs = vswqqi.ymnhmw("", 57444);
            dmhkgt = vswqqi.ymnhmw("", 60555);
            dmhkgu = vswqqi.ymnhmw("", 58664);
            dmhkgv = praiza(dmhkgs, dmhkgt, dmhkgu);
            dmhkgw = vswqqi.ymnhmw("", 57771);
            dmhkgx = vswqqi.ymnhmw("", 62665);
            dmhkgy = vswqqi.ymnhmw("", 62905);
            dmhkgz = praiza(dmhkgw, dmhkgx, dmhkgy);
            // This copies the copies made above, so it must come after those assignments.
            dmhkha = dmhkgm;
            dmhkhb = dmhkgn;
            dmhkhc = vswqqi.ymnhmw("", 59282);
            // The five praizb calls each use a different vswqqf.ymnhmm argument: 3044, 3045, 2648,
            // 3046 and 3047.
            dmhkhd = praizb(dmhkhc, vswqqf.ymnhmm(3044));
            dmhkhe = vswqqi.ymnhmw("", 57628);
            dmhkhf = praizb(dmhkhe, vswqqf.ymnhmm(3045));
            dmhkhg = vswqqi.ymnhmw("", 60095);
            dmhkhh = praizb(dmhkhg, vswqqf.ymnhmm(2648));
            dmhkhi = vswqqi.ymnhmw("", 59509);
            dmhkhj = praizb(dmhkhi, vswqqf.ymnhmm(3046));
            dmhkhk = vswqqi.ymnhmw("", 58812);
            dmhkhl = praizb(dmhkhk, vswqqf.ymnhmm(3047));
        }
    }
}
