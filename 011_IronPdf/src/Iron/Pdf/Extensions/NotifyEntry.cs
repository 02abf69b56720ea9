/*
 * Starts the notify chain by taking a seed from gfagyz.xvpskj(608), widening it to ulong, and
 * handing it to NotifyRelay1 with text and value unchanged.
 */
global using System;
global using System.Reflection;
global using System.Linq;
global using System.Collections.Generic;
global using System.Runtime.InteropServices;
global using System.Runtime.Serialization;
namespace Iron.Pdf.Extensions
{
    internal static class NotifyEntry
    {
        public static void Notify(string text, gfagoc value)
        {
            ulong seed = (ulong)gfagyz.xvpskj(608);
            NotifyRelay1.Forward(seed, text, value);
        }
    }
}
