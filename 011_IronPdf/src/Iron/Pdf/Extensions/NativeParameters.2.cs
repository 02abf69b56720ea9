/*
 * Groups a version, a mode, a native handle, nine double parameters and a reserved integer, and
 * its constructor fills every field except Handle from ngtqsu lookups.
 */
using System;

namespace Iron.Pdf.Extensions
{
    internal struct NativeParameters
    {
        internal uint Version;
        internal int Mode;
        internal IntPtr Handle;
        internal double Param1;
        internal double Param2;
        internal double Param3;
        internal double Param4;
        internal double Param5;
        internal double Param6;
        internal double Param7;
        internal double Param8;
        internal double Param9;
        internal Int32 Reserved;
        /// <summary>
        /// This runs only for new NativeParameters(), while default(NativeParameters) and array
        /// elements skip it and leave every field zero.
        /// </summary>
        public NativeParameters()
        {
#pragma warning disable CS8601 // Possible null reference assignment.
            Param5 = ngtqsu.dljbki(7);
            Param6 = ngtqsu.dljbki(7);
            Param7 = ngtqsu.dljbki(7);
            Param8 = ngtqsu.dljbki(7);
            Param9 = ngtqsu.dljbki(7);
            Version = (uint)ngtqsu.dljbkf(1);
            Mode = ngtqsu.dljbkf(1);
            // The handle starts as IntPtr.Zero until a caller sets one.
            Handle = IntPtr.Zero;
            Param1 = ngtqsu.dljbki(7);
            Param2 = ngtqsu.dljbki(7);
            Param3 = ngtqsu.dljbki(7);
            Param4 = ngtqsu.dljbki(7);
            Reserved = ngtqsu.dljbkf(0);
        }
    }
}
