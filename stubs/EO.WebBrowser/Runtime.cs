// Stands in for the EO browser engine (EO.Base): a plain stand-in, not the engine itself.
namespace EO.Base
{
    /// <summary>Engine-wide switches; this stand-in has no worker processes, so the switch is only kept.</summary>
    public static class Runtime
    {
        public static bool EnableEOWP { get; set; }
    }
}
