/*
 * Starts the probe chain at ProbeStep01 with a seed read from table entry 580.
 */
namespace Iron.Pdf.Extensions;


internal static class ProbeEntry
{
    public static void Start(string text, bgmozq context)
    {
        var seed = (ulong) bgmpkg.dwpdtx(580);
        ProbeStep01.Run(seed, text, context);
    }
}
