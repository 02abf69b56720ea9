/*
 * One patch's maximum version string, plus descriptions and files keyed by string.
 */
using System.Collections.Generic;

namespace UpdatePatchLib
{
    public class PatchInfo
    {
        public string MaxVers;
        public Dictionary<string, string> Descriptions;
        public Dictionary<string, string> Files;
    }
}
