/*
 * Holds one file's stamped version and its compatibility verdict.
 */
namespace SeltaBex.Compatibility
{
    public class CompatibilityMetadata
    {
        public bool IsCompatible;
        public string FileVersion;
    }
}
