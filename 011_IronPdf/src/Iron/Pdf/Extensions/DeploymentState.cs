/*
 * Holds one process-wide static flag that starts false; MarkDeployed sets it.
 */
namespace Iron.Pdf.Extensions;

internal class DeploymentState
{
    public static bool IsDeployed { get; internal set; } = false;

    private static void MarkDeployed()
    {
        IsDeployed = true;
    }
}
