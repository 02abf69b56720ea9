/*
 * Fifteenth validation stage. It applies its own fetched modulus, threshold and XOR value, then
 * either returns a fixed boolean from the length test or the result of ValidateKeyStage16.
 */
using System;
using System.Linq;
namespace Iron.Pdf.Extensions
{
    internal static class ValidateKeyStage15
    {
        internal static bool Run(ulong seed, string licenseKey, eupgtl product)
        {
            ulong modulus = (ulong)euphgg.cgrxsg(872);
            seed %= modulus;
            // Each stage fetches its own threshold, so which seeds get tested differs from stage
            // to stage.
            if ((decimal)seed < new decimal(euphgg.cgrxsg(105)))
            {
                if (seed % (ulong)euphgg.cgrxsg(136) < (ulong)euphgg.cgrxsg(306))
                    seed ^= (ulong)euphgg.cgrxsg(873);
                var probe = (seed % (ulong)euphgg.cgrxsg(874)).ToString(euphgf.cgrxsd(117873));
                if ((probe + euphgf.cgrxsd(117877)).ToArray().Count() < euphgg.cgrxsg(4))
                    return euphgg.cgrxsg(1) != 0;
            }
            return ValidateKeyStage16.Run(seed, licenseKey, product);
        }
    }
}
