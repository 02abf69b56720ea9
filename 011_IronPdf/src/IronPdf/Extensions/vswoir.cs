/*
 * Runs the check chain from vswois.cdedfx with a fixed looked-up seed and returns its result; any
 * exception ends in a throw whose text joins the message so far with the exception's message.
 */
using System;
using System.Reflection;
using IronSoftware.Licenses.Exceptions;

namespace IronPdf.Extensions {
    internal static class vswoir {
        public static bool estyfk(string key, string context, Assembly assembly, out string message)
        {
            message = "";
            try {
                return vswois.cdedfx((ulong)vswqqf.ymnhmm(3536), key, context, assembly, out message);
            } catch (Exception exception) {
                LicensingException.Throw((message + vswqqi.ymnhmw("", 61416) + exception.Message).Trim());
                throw new Exception(vswqqi.ymnhmw("", 60084));
            }
        }
    }
}
