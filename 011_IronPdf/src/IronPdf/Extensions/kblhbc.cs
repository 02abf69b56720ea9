/*
 * Fills the static fields of kblhbc once, in the static constructor that runs before the type is
 * first used. Each group fetches values with kbljmn.uemyro, keeps each in its own field and stores
 * flntiq's result for that group in another field. Some later fields take earlier results, so the
 * order of the groups matters.
 */
namespace IronPdf.Extensions
{
    internal partial class kblhbc
    {
        static kblhbc()
        {
            // In each of the first eight groups, the second value comes from the same number,
            // 60914, and is fetched again for every group.
            gglrpf = kbljmn.uemyro("", 60381);
            gglrpg = kbljmn.uemyro("", 60914);
            gglrph = flntiq(gglrpf, gglrpg);

            gglrpi = kbljmn.uemyro("", 57728);
            gglrpj = kbljmn.uemyro("", 60914);
            gglrpk = flntiq(gglrpi, gglrpj);

            gglrpl = kbljmn.uemyro("", 61965);
            gglrpm = kbljmn.uemyro("", 60914);
            gglrpn = flntiq(gglrpl, gglrpm);

            gglrpo = kbljmn.uemyro("", 61218);
            gglrpp = kbljmn.uemyro("", 60914);
            gglrpq = flntiq(gglrpo, gglrpp);

            gglrpr = kbljmn.uemyro("", 62934);
            gglrps = kbljmn.uemyro("", 60914);
            gglrpt = flntiq(gglrpr, gglrps);

            gglrpu = kbljmn.uemyro("", 62748);
            gglrpv = kbljmn.uemyro("", 60914);
            gglrpw = flntiq(gglrpu, gglrpv);

            gglrpx = kbljmn.uemyro("", 62388);
            gglrpy = kbljmn.uemyro("", 60914);
            gglrpz = flntiq(gglrpx, gglrpy);

            gglrqa = kbljmn.uemyro("", 61467);
            gglrqb = kbljmn.uemyro("", 60914);
            gglrqc = flntiq(gglrqa, gglrqb);

            gglrqd = gglrph;
            gglrqe = gglrpk;

            // The next three groups each pass three fetched values to flntiq.
            gglrqf = kbljmn.uemyro("", 63541);
            gglrqg = kbljmn.uemyro("", 57737);
            gglrqh = kbljmn.uemyro("", 59374);
            gglrqi = flntiq(gglrqf, gglrqg, gglrqh);

            gglrqj = kbljmn.uemyro("", 63037);
            gglrqk = kbljmn.uemyro("", 61972);
            gglrql = kbljmn.uemyro("", 58007);
            gglrqm = flntiq(gglrqj, gglrqk, gglrql);

            gglrqn = kbljmn.uemyro("", 63231);
            gglrqo = kbljmn.uemyro("", 62187);
            gglrqp = kbljmn.uemyro("", 58961);
            gglrqq = flntiq(gglrqn, gglrqo, gglrqp);

            // These end up with the same values as gglrph and gglrpk, by way of gglrqd and gglrqe.
            gglrqr = gglrqd;
            gglrqs = gglrqe;

            // Each of the last five groups pairs one uemyro value with a kbljmm.ohbdnm value.
            gglrqt = kbljmn.uemyro("", 61635);
            gglrqu = flntiq(gglrqt, kbljmm.ohbdnm(886));

            gglrqv = kbljmn.uemyro("", 62437);
            gglrqw = flntiq(gglrqv, kbljmm.ohbdnm(887));

            gglrqx = kbljmn.uemyro("", 58243);
            gglrqy = flntiq(gglrqx, kbljmm.ohbdnm(318));

            gglrqz = kbljmn.uemyro("", 58858);
            gglrra = flntiq(gglrqz, kbljmm.ohbdnm(888));

            gglrrb = kbljmn.uemyro("", 63011);
            gglrrc = flntiq(gglrrb, kbljmm.ohbdnm(889));
        }
    }
}
