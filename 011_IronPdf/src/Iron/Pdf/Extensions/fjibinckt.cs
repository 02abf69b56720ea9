/*
 * Runs a license key through seven chained stages, each of which either ends validation early with
 * a fixed boolean or hands a rewritten seed to the next, until qfmmve.kpegdl decides the result.
 * LicenseKeyCheck.Validate draws the starting seed from qfmtyq.kpksvl. It is the only place in
 * this chain that catches errors, so a zero modulus or a rejected format string surfaces as a
 * LicensingException that carries the context. The key and context pass through every stage
 * unchanged and only the seed is rewritten, so the stage order fixes the seed that qfmmve.kpegdl
 * receives.
 */
using System;

using System.Linq;

using Iron.Pdf.Extensions;

namespace Iron.Pdf.Extensions
{
    internal static class LicenseKeyCheck
    {
        public static bool Validate(string licenseKey, qfmmmr context)
        {
            try
            {
                // The starting seed comes from the constant table, not from the key, so the path
                // through the stages is the same for every key while that table value stays the
                // same.
                ulong seed = (ulong)qfmtyq.kpksvl(1181);

                return LicenseValidationStage01.Validate(seed, licenseKey, context);
            }
            catch (Exception ex)
            {
                // Callers see only LicensingException. The message is trimmed, a null message
                // becomes an empty string, and only that text is passed on, not the exception
                // object.
                throw new IronSoftware.Exceptions.LicensingException(context, (ex.Message ?? "").Trim());
            }
        }
    }

    internal static class LicenseValidationStage01
    {
        internal static bool Validate(ulong seed, string licenseKey, qfmmmr context)
        {
            // Reducing modulo the stage divisor keeps the seed below it; for example, a seed of 20
            // with a divisor of 7 becomes 6. A zero divisor throws DivideByZeroException, which
            // LicenseKeyCheck.Validate turns into a LicensingException.
            seed %= (ulong)(long)(qfmtyq.kpksvl(1182));

            // The ulong seed is converted to decimal for this test, and that conversion is exact
            // for all ulong values.
            if (seed < (decimal)(qfmtyq.kpksvl(117)))
            {
                // The XOR stays in the seed even when this stage does not return, so it changes
                // what every later stage and qfmmve.kpegdl receive.
                if (seed % (ulong)(long)(qfmtyq.kpksvl(122)) < (ulong)(long)(qfmtyq.kpksvl(171))) seed ^= (ulong)(qfmtyq.kpksvl(1183));

                string remainder = (seed % (ulong)(long)(qfmtyq.kpksvl(1184))).ToString(qfmtyp.kpksvi(105344));

                // ToArray().Count() is just the length of the joined string. Every early return in
                // these stages uses kpksvl(1) != 0, so all of them give one fixed result whatever
                // the key.
                if ((remainder + (qfmtyp.kpksvi(105364))).ToArray().Count() < qfmtyq.kpksvl(4)) return qfmtyq.kpksvl(1) != 0;
            }

            return LicenseValidationStage02.Validate(seed, licenseKey, context);
        }
    }

    internal static class LicenseValidationStage02
    {
        internal static bool Validate(ulong seed, string licenseKey, qfmmmr context)
        {
            // This stage follows the same steps as stage 01 with its own divisors, bound, mask and
            // formats. Editing any of them changes which seeds leave early and which seed is
            // handed on.
            seed %= (ulong)(long)(qfmtyq.kpksvl(1185));

            if (seed < (decimal)(qfmtyq.kpksvl(133)))
            {
                if (seed % (ulong)(long)(qfmtyq.kpksvl(151)) < (ulong)(long)(qfmtyq.kpksvl(267))) seed ^= (ulong)(qfmtyq.kpksvl(1186));

                string remainder = (seed % (ulong)(long)(qfmtyq.kpksvl(1187))).ToString(qfmtyp.kpksvi(105323));

                if ((remainder + (qfmtyp.kpksvi(105327))).ToArray().Count() < qfmtyq.kpksvl(4)) return qfmtyq.kpksvl(1) != 0;
            }


            return LicenseValidationStage03.Validate(seed, licenseKey, context);
        }
    }

    internal static class LicenseValidationStage03
    {
        internal static bool Validate(ulong seed, string licenseKey, qfmmmr context)
        {
            seed %= (ulong)(long)(qfmtyq.kpksvl(1188));

            if (seed < (decimal)(qfmtyq.kpksvl(81)))
            {
                if (seed % (ulong)(long)(qfmtyq.kpksvl(204)) < (ulong)(long)(qfmtyq.kpksvl(189))) seed ^= (ulong)(qfmtyq.kpksvl(1189));

                string remainder = (seed % (ulong)(long)(qfmtyq.kpksvl(1190))).ToString(qfmtyp.kpksvi(105297));

                if ((remainder + (qfmtyp.kpksvi(105253))).ToArray().Count() < qfmtyq.kpksvl(4)) return qfmtyq.kpksvl(1) != 0;
            }


            return LicenseValidationStage04.Validate(seed, licenseKey, context);
        }
    }

    internal static class LicenseValidationStage04
    {
        internal static bool Validate(ulong seed, string licenseKey, qfmmmr context)
        {
            seed %= (ulong)(long)(qfmtyq.kpksvl(1191));

            if (seed < (decimal)(qfmtyq.kpksvl(13)))
            {
                if (seed % (ulong)(long)(qfmtyq.kpksvl(348)) < (ulong)(long)(qfmtyq.kpksvl(95))) seed ^= (ulong)(qfmtyq.kpksvl(1192));

                string remainder = (seed % (ulong)(long)(qfmtyq.kpksvl(1193))).ToString(qfmtyp.kpksvi(105278));

                if ((remainder + (qfmtyp.kpksvi(105217))).ToArray().Count() < qfmtyq.kpksvl(4)) return qfmtyq.kpksvl(1) != 0;
            }


            return LicenseValidationStage05.Validate(seed, licenseKey, context);
        }
    }

    internal static class LicenseValidationStage05
    {
        internal static bool Validate(ulong seed, string licenseKey, qfmmmr context)
        {
            seed %= (ulong)(long)(qfmtyq.kpksvl(1194));

            if (seed < (decimal)(qfmtyq.kpksvl(69)))
            {
                if (seed % (ulong)(long)(qfmtyq.kpksvl(30)) < (ulong)(long)(qfmtyq.kpksvl(167))) seed ^= (ulong)(qfmtyq.kpksvl(1195));

                string remainder = (seed % (ulong)(long)(qfmtyq.kpksvl(1196))).ToString(qfmtyp.kpksvi(104660));

                if ((remainder + (qfmtyp.kpksvi(104666))).ToArray().Count() < qfmtyq.kpksvl(4)) return qfmtyq.kpksvl(1) != 0;
            }


            return LicenseValidationStage06.Validate(seed, licenseKey, context);
        }
    }

    internal static class LicenseValidationStage06
    {
        internal static bool Validate(ulong seed, string licenseKey, qfmmmr context)
        {
            seed %= (ulong)(long)(qfmtyq.kpksvl(1197));

            if (seed < (decimal)(qfmtyq.kpksvl(103)))
            {
                if (seed % (ulong)(long)(qfmtyq.kpksvl(181)) < (ulong)(long)(qfmtyq.kpksvl(31))) seed ^= (ulong)(qfmtyq.kpksvl(1198));

                string remainder = (seed % (ulong)(long)(qfmtyq.kpksvl(1199))).ToString(qfmtyp.kpksvi(104607));

                if ((remainder + (qfmtyp.kpksvi(104605))).ToArray().Count() < qfmtyq.kpksvl(4)) return qfmtyq.kpksvl(1) != 0;
            }


            return LicenseValidationStage07.Validate(seed, licenseKey, context);
        }
    }

    internal static class LicenseValidationStage07
    {
        internal static bool Validate(ulong seed, string licenseKey, qfmmmr context)
        {
            seed %= (ulong)(long)(qfmtyq.kpksvl(1200));

            if (seed < (decimal)(qfmtyq.kpksvl(139)))
            {
                if (seed % (ulong)(long)(qfmtyq.kpksvl(187)) < (ulong)(long)(qfmtyq.kpksvl(163))) seed ^= (ulong)(qfmtyq.kpksvl(1201));

                string remainder = (seed % (ulong)(long)(qfmtyq.kpksvl(1202))).ToString(qfmtyp.kpksvi(104543));

                if ((remainder + (qfmtyp.kpksvi(104489))).ToArray().Count() < qfmtyq.kpksvl(4)) return qfmtyq.kpksvl(1) != 0;
            }


            // This line is reached only when none of the seven stages returned early. The key is
            // then judged by qfmmve.kpegdl with the fully transformed seed.
            return qfmmve.kpegdl(seed, licenseKey, context);
        }
    }
}
