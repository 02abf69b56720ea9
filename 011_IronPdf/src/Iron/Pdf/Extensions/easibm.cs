/*
 * Public entry point: starts the boolean chain at easibn.tmcjih with a table seed, and rethrows
 * any exception as a LicensingException carrying the context and the trimmed message.
 */
namespace Iron.Pdf.Extensions
{
    static class easibm
    {
        public static bool kuyvnl(string key, eashxs context)
        {
            try
            {
                ulong seed = (ulong)easilm.ncmkjp(848);
                return easibn.tmcjih(seed, key, context);
            }
            catch (System.Exception exception)
            {
                throw new IronSoftware.Exceptions.LicensingException(context, (exception.Message ?? "").Trim());
            }
        }
    }
}
