/*
 * Exposes a location string that FindLocation computes once, when the type is first initialized.
 */
using System;

namespace IronPdf.Extensions
{
    internal static partial class InstallationInfo
    {
        private static readonly String location = FindLocation();

        public static String Location
        {
            get { return location; }
        }
    }
}
