/*
 * Eighteenth apply step. Changing any step's lookups changes the seed every later step sees,
 * including the value the final step offsets. It continues to LicenseApplyStep19.
 */
using System.Linq;

namespace Iron.Pdf.Extensions
{
    internal static class LicenseApplyStep18
    {
        internal static void Run(ulong seed, string licenseKey, nggpjt product)
        {
            seed %= (ulong)(long)nggpvj.olwfrb(804);
            if (seed < (ulong)(long)nggpvj.olwfrb(805))
            {
                if (seed % (ulong)(long)nggpvj.olwfrb(316) < (ulong)(long)nggpvj.olwfrb(5)) seed ^= (ulong)nggpvj.olwfrb(806);
                int hashCode = (seed % (ulong)(long)nggpvj.olwfrb(461)).ToString(nggpvi.olwfqy(131162)).GetHashCode();
                if (new string((hashCode.ToString() + nggpvi.olwfqy(131170)).ToArray()).Count() < nggpvj.olwfrb(5)) return;
            }
            LicenseApplyStep19.Run(seed, licenseKey, product);
        } 
    } 
} 
