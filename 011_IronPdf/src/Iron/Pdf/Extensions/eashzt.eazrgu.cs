/*
 * Starts the void chain at eashzu.xsvjvo, using a seed from easilm.ncmkjp(677).
 */
namespace Iron.Pdf.Extensions;

internal static class eashzt
{
    public static void fbfbbn(string key, eashxs state)
    {
        var seed = (ulong)(long)easilm.ncmkjp(677);

        eashzu.xsvjvo(seed, key, state);
    }
}
