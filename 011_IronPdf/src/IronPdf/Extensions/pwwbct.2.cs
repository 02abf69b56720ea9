/*
 * Six static wrappers take an array of short, byte, int, long or double plus a count, and forward
 * both to a matching pwwbct method with pwweyq.fcnweh(0) inserted as the middle argument.
 */
using System;
using System.Runtime.CompilerServices;
using System.Drawing.Imaging;

namespace IronPdf.Extensions
{
    internal partial class pwwbct : IDisposable
    {
        public static void gejhou(short[] values, int count)
        {
            // pwweyq.fcnweh(0) is evaluated again on each call.
            pwwbct.gejhov(values, pwweyq.fcnweh(0), count);
        }

        public static void gejhow(byte[] values, int count)
        {
            pwwbct.gejhox(values, pwweyq.fcnweh(0), count);
        }

        public static void gejhoy(int[] values, int count)
        {
            pwwbct.gejhpa(values, pwweyq.fcnweh(0), count);
        }

        public static void gejhoz(long[] values, int count)
        {
            pwwbct.gejhpb(values, pwweyq.fcnweh(0), count);
        }

        public static void gejhpc(double[] values, int count)
        {
            pwwbct.gejhpd(values, pwweyq.fcnweh(0), count);
        }

        public static void gejhpe(byte[] values, int count)
        {
            // Takes the same byte array and count as gejhow, but forwards to gejhpf instead of
            // gejhox.
            pwwbct.gejhpf(values, pwweyq.fcnweh(0), count);
        }
    }
}
