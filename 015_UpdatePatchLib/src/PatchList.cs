/*
 * Patches keyed by string, the shape deserialized from JSON.
 */
using System.Collections.Generic;

namespace UpdatePatchLib
{
    public class PatchList : Dictionary<string, PatchInfo> { }
}
