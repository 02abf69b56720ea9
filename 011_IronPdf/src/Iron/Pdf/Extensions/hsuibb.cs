/*
 * Starts the seed chain from a fixed table seed, runs hsuibc.lbpquc, and turns any exception into
 * a LicensingException for the product.
 */
using System.Linq.Expressions;
using Iron.Pdf;
using System;
using IronSoftware.Exceptions;

namespace Iron.Pdf.Extensions
{
    internal static class hsuibb
    {
        public static bool sjgnbj(string licenseKey, hsuhwh product, out string message)
        {
            // Set before the try because the catch reads it; since the chain writes the out value
            // by reference, any text it set before throwing goes into the exception message.
            message = "";
            try
            {
                ulong seed = (ulong)hsuigx.kkdmsy(830);
                return hsuibc.lbpquc(seed, licenseKey, product, out message);
            }
            catch (Exception ex)
            {
                throw new LicensingException(product, (message + hsuigw.kkdmsv(85452) + ex.Message).Trim());
            }
        }
    }
}
