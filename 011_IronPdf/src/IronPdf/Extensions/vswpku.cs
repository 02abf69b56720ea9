/*
 * Lazily walks from each input node through the chain of nodes that ycupfl returns, yielding the
 * adhqcu of every vswpjs whose Name equals the stored name; a null name also yields each starting
 * node and every non-vswpjs node met on the way.
 */
using System.Collections.Generic;

namespace IronPdf.Extensions
{
    internal sealed class vswpku : vswpkm
    {
        /// <summary>
        /// Name to match; null switches yooosl to the emit-everything mode.
        /// </summary>
        internal string swmuah;

        public vswpku(string name)
        {
            swmuah = name;
        }

        public override IEnumerable<vswpjy> yooosl(vswpjy context, IEnumerable<vswpjy> nodes, bool reverse)
        {
            foreach (var node in nodes)
            {
                // With no name, the starting node is emitted before anything the walk reaches.
                if (this.swmuah == null)
                {
                    yield return node;
                }

                var current = node;
                while (true) // move up through the parent nodes and return those with the given name
                {
                    // The cast gives null when current is not a vswpjp; a null result from ycupfl
                    // ends this node's walk.
                    var parentSource = current as vswpjp;
                    current = ycupfl(node, parentSource, current);
                    if (current == null)
                    {
                        break;
                    }

                    var element = current as vswpjs;
                    if (element == null)
                    {
                        if (this.swmuah == null)
                        {
                            yield return current;
                        }
                        continue;
                    }

                    if (element.Name == this.swmuah)
                    {
                        // The element's adhqcu is yielded, not the element itself.
                        yield return element.adhqcu;
                    }
                }
            }
        }
    }
}
