/*
 * First of twenty-two chained validation stages. It reduces the seed, may XOR it, and tests a
 * formatted probe's length, returning a fixed boolean if the test fails and otherwise returning
 * ValidateKeyStage2's answer.
 */
using System;
using System.Linq;
namespace Iron.Pdf.Extensions
{
    internal static class ValidateKeyStage1
    {
        internal static bool Run(ulong seed, string licenseKey, eupgtl product)
        {
            ulong modulus = (ulong)euphgg.cgrxsg(830);
            seed %= modulus;
            // Casting to decimal compares every ulong value exactly against the fetched threshold.
            if ((decimal)seed < new decimal(euphgg.cgrxsg(95)))
            {
                if (seed % (ulong)euphgg.cgrxsg(394) < (ulong)euphgg.cgrxsg(102))
                    seed ^= (ulong)euphgg.cgrxsg(831);
                var probe = (seed % (ulong)euphgg.cgrxsg(832)).ToString(euphgf.cgrxsd(119406));
                if ((probe + euphgf.cgrxsd(119394)).ToArray().Count() < euphgg.cgrxsg(4))
                    return euphgg.cgrxsg(1) != 0;
            }
            return ValidateKeyStage2.Run(seed, licenseKey, product);
        }
    }
}
