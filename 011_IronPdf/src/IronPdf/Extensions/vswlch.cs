/*
 * Filters a sequence of vswldd items lazily against the assembly of a target type. obbumf is the
 * entry point: it skips filtering when no type is given. The constructor parses the type's
 * assembly-qualified name once, and every enumeration reuses that result. An item passes if it
 * lists no ydukhf entries, or if at least one entry satisfies all three checks in IsApplicable.
 */
namespace IronPdf.Extensions
{
    using System;
    using System.Collections.Generic;

    internal sealed class vswlch : System.Collections.Generic.IEnumerable<vswldd>, System.Collections.IEnumerable
    {
        // Fields
        private System.Collections.IEnumerable items;
        private vswlcz targetAssembly;

        // Methods
        public static System.Collections.Generic.IEnumerable<vswldd> obbumf(System.Collections.Generic.IEnumerable<vswldd> azz, System.Type baa)
        {
            // A null type returns azz itself, so no null check on azz happens in that case.
            return (baa == null) ? azz : new vswlch(azz, baa);
        }

        private vswlch(System.Collections.IEnumerable source, System.Type targetType)
        {
            if (source == null)
            {
                throw new System.ArgumentNullException(vswlnh.clrklj(vswqqi.ymnhmw("", 61877), vswqqf.ymnhmm(1313)));
            }
            this.items = source;
            this.targetAssembly = vswlbh.uvshte(targetType.AssemblyQualifiedName).ekwjna;
        }

        public System.Collections.Generic.IEnumerator<vswldd> GetEnumerator()
        {
            foreach (vswldd item in this.items)
            {
                // Items with a null or empty ydukhf list are always yielded.
                if ((item.ydukhf != null) && (item.ydukhf.Count != 0))
                {
                    if (!this.IsApplicable(item)) { continue; }
                    yield return item;
                }
                else
                {
                    yield return item;
                }
            }
        }

        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
        {
            return this.GetEnumerator();
        }

        private bool IsApplicable(vswldd item)
        {
            if (item == null)
            {
                throw new System.ArgumentNullException(vswlnh.clrklj(vswqqi.ymnhmw("", 59494), vswqqf.ymnhmm(1314)));
            }
            foreach (string str in item.ydukhf)
            {
                vswlcz filter = vswlcz.oaceov(str);
                // Entry is skipped unless ttpnrh matches ignoring case, or vswlby.vdippg accepts
                // the filter value and its vswlby match succeeds.
                if ((!string.Equals(this.targetAssembly.ttpnrh, filter.ttpnrh, System.StringComparison.OrdinalIgnoreCase)) && ((!vswlby.vdippg(filter.ttpnrh) || !new vswlby(filter.ttpnrh).IsMatch(this.targetAssembly.ttpnrh)))) { continue; }
                // ttpnrk constrains only when the entry sets it; the target must then have an
                // equal value.
                if ((filter.ttpnrk != null) && ((this.targetAssembly.ttpnrk == null) || !filter.ttpnrk.Equals(this.targetAssembly.ttpnrk, System.StringComparison.OrdinalIgnoreCase))) { continue; }
                // An entry whose ttpnrj fails to parse through vswldu.yqwsfs is skipped.
                if ((filter.ttpnrj != null) && ((this.targetAssembly.ttpnrj == null) || (!vswldu.yqwsfs(filter.ttpnrj, out vswldu versionRange) || !versionRange.yqwsft(this.targetAssembly.ttpnrj)))) { continue; }
                return true;
            }
            // No entry matched, so the item is dropped.
            return false;
        }
    }
}
