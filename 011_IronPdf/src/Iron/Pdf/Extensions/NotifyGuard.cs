/*
 * Starts the notify chain with a seed from iuvavg.ocpmqt and passes key and value to
 * NotifyGuard01.
 */
namespace Iron.Pdf.Extensions;

internal static class NotifyGuard
{
    public static void Notify(string key, iuvaho value)
    {
        ulong seed = (ulong)iuvavg.ocpmqt(677);
        NotifyGuard01.Forward(seed, key, value);
    }
}
