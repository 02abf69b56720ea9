namespace IronPdf.Extensions;

/// <summary>
/// An extension which aggregates environment information.
/// </summary>
internal sealed class seyqee : seyqed
{
    /// <summary>
    /// Create a new instance of the environment extension.
    /// </summary>
    /// <param name="parentNode">The node which should receive the information</param>
    public seyqee(seyqfq parentNode)
        : base(parentNode)
    {
    }

    /// <inheritdoc />
    public override void xohgbe()
    {
        string[] array = new string[7]
        {
            "AppDataFolderPath",
            "DeviceName",
            "Domain",
            "FQDN",
            "Framework",
            "IPAddress",
            "PlatformName"
        };
        bnnhej.wreckz("Environment", xohgbf(array, "EnvironmentContext"));
    }
}
