/*
 * Helpers for dqupvc: gpacrj ORs opposite masked shifts of a value, and gpacrk reads a UInt64 from
 * bytes.
 */
using System;

namespace IronPdf.Extensions
{
    internal static class dqupvd
    {
        public static ulong gpacrj(ulong bmc, int bmd)
        {
            return (bmc << (bmd & dquyjj.rdaihh(114))) | (bmc >> ((dquyjj.rdaihh(43) - bmd) & dquyjj.rdaihh(114)));
        }

        public static ulong gpacrk(byte[] bme, int bmf)
        {
            return BitConverter.ToUInt64(bme, bmf);
        }
    }
}
