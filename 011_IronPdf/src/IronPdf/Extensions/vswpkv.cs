/*
 * Walks from each input node through the chain that ycupfl returns and yields the adhqcu of every
 * vswpjs whose Name is in the list, skipping other node types; unlike the single-name lookup, it
 * has no null-name case.
 */
using System.Collections.Generic;

namespace IronPdf.Extensions
{
    internal sealed class vswpkv : vswpkm
    {
        private List<string> names;

        public vswpkv(List<string> nameList)
        {
            names = nameList;
        }

        public override IEnumerable<vswpjy> yooosl(vswpjy context, IEnumerable<vswpjy> nodes, bool reverse)
        {
            foreach (var node in nodes)
            {
                var current = node;
                while (true) // move up through the parent nodes and return those with one of the given names
                {
                    var parentSource = current as vswpjp;
                    current = ycupfl(node, parentSource, current);
                    if (current == null)
                    {
                        break;
                    }

                    var element = current as vswpjs;
                    if (element == null)
                    {
                        continue;
                    }

                    // Each list entry is checked separately, so a name listed twice yields the
                    // same adhqcu twice, and an empty list yields nothing while still walking
                    // every chain.
                    foreach (var name in this.names)
                    {
                        if (element.Name == name)
                        {
                            yield return element.adhqcu;
                        }
                    }
                }
            }
        }
    }
}
