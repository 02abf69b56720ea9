/*
 * Holds a static flag, false at start, that the private OnTamperingDetected sets to true.
 */
namespace IronPdf.Licensing;

internal class TamperingDetector
{
    public static bool HasBeenTampered { get; internal set; } = false;

    [System.Reflection.Obfuscation(Feature = "on tampering detected method")]
    private static void OnTamperingDetected()
    {
        HasBeenTampered = true;
    }
}
