namespace IronPdf.Extensions
{
    internal sealed class BridgeSettings
    {
        /// <summary>
        /// Whether the full name of the executing assembly contains the product prefix.
        /// </summary>
        internal static bool IsProducedByIron()
        {
            // The check is case-sensitive and covers the whole full name, including version,
            // culture and public key token.
            return System.Reflection.Assembly.GetExecutingAssembly().GetName().FullName.ToString().Contains("Iron");
        }
    }
}
