/*
 * Adds an extension method that builds an auxlkt from a Color's channels.
 */
using IronSoftware.Drawing;

namespace Iron.Pdf.Extensions;

internal static class auxlks
{
    /// <summary>
    /// Channels are passed in R, G, B, A order.
    /// </summary>
    internal static auxlkt rhwwrx(this Color color) => new(color.R, color.G, color.B, color.A);
}
