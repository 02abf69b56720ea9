/*
 * Lazily filters candidates through the stored matcher, but expands any vswpjp candidate into the
 * members returned by its wsfxtq and tests those members instead of the group.
 */
namespace IronPdf.Extensions
{
    #region Using

    using System.Collections.Generic;

    #endregion

    internal sealed class vswpks : vswpkm
    {
        internal vswpko swmuaj;

        public vswpks(vswpko matcher)
        {
            swmuaj = matcher;
        }

        public override IEnumerable<vswpjy> yooosl(vswpjy context, IEnumerable<vswpjy> candidates, bool option)
        {
            foreach (var candidate in candidates)
            {
                // A vswpjp group is not tested or yielded itself; only its accepted members are,
                // so an empty group adds nothing.
                if (!(candidate is vswpjp group))
                {
                    if (!swmuaj.tdfxrg(context, candidate))
                        continue;
                    yield return candidate;
                    continue;
                }

                foreach (var member in group.wsfxtq())
                {
                    if (!swmuaj.tdfxrg(context, member))
                        continue;
                    yield return member;
                }
            }
        }
    }
}
