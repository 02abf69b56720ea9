/*
 * Derives from pwweeh, building a pwweec from a task count and copying five members into new
 * instances.
 */
namespace IronPdf.Extensions
{

    internal class pwwedj : pwweeh
    {

        protected pwwedj() { }


        public pwwedj(pwweel modifiedTemp) : base(modifiedTemp) { }


        internal override pwweec xyqdnb(int taskCount)
        {
            var pool = new pwweec(egmoyq.yrb());
            // Both snpanp calls run on the new pool before howelj receives taskCount.
            pool.snpanp(pwwecs.wqnqxv, pwwecs.wqnqzy);
            pool.snpanp(pwwecs.wqnqvz, pwwecs.wqnqss);
            pool.howelj(taskCount);
            return pool;
        }


        public override pwwebj uwocaz
        {
            get
            {
                // Each read makes a fresh instance through the parameterless constructor and
                // copies five members into it.
                return new pwwedj()
                {
                    egmoyw = egmoyw,
                    egmoys = egmoys,
                    egmozm = egmozm,
                    egmozl = egmozl,
                    egmoyt = egmoyt
                };
            }
        }

    }

}
