/*
 * Computes a boolean for a value and context, delegating to mgvkgh.jlybfm unless a static latch is
 * set, in which case it returns a fixed outcome.
 */
namespace Iron.Pdf.Extensions
{
    internal static class GuardedCheck
    {
        /// <summary>
        /// Never cleared here, so once set, every later call takes the early branch.
        /// </summary>
        internal static bool guardTripped;
        internal static bool Run(ulong seed, string value, mgvjxd context)
        {
            seed = seed + (ulong)System.DateTime.Now.Millisecond;
            string c = seed.ToString() + string.Format(mgvris.dtpexi(109666), value, seed.GetHashCode());
            // Evaluated only while the latch is clear; a true comparison latches it.
            if (!guardTripped) guardTripped = c == seed.ToString(mgvris.dtpexi(111544));
            if (guardTripped)
            {
                string m = string.Format(mgvris.dtpexi(111550), seed.GetHashCode());
                m.Substring(mgvrit.dtpexl(1), m.Length - mgvrit.dtpexl(0));
                return mgvrit.dtpexl(0) != 0;
            }
            return mgvkgh.jlybfm(value, context);
        }
    }
}
