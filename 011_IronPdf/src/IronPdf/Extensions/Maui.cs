/*
 * Lazily filters a sequence of dqupqz items against one type's assembly-qualified name. caopvm
 * either returns the input unchanged or wraps it in dqupvv, whose constructor parses the type name
 * once into target. Enumeration passes items with no tnbpvj names straight through and checks the
 * rest with IsCompatible. dqupvu's mpsgkk returns a new dqupvt.
 */
using System;
using System.Collections;
using System.Collections.Generic;

namespace IronPdf.Extensions
{
    internal sealed class dqupvu : dquprc<dqupvs>, dquprb
    {
        public dquprd mpsgkk() => new dqupvt();
    }
    internal sealed class dqupvv : IEnumerable<dqupqz>
    {
        private IEnumerable source;
        private dqupve target;
        /// <summary>
        /// The choice depends on whether type is null; the wrapper needs a non-null type because
        /// its constructor reads AssemblyQualifiedName.
        /// </summary>
        public static IEnumerable<dqupqz> caopvm(IEnumerable<dqupqz> items, Type type)
        {
            if ((type != null ? dquyjj.rdaihh(1) : dquyjj.rdaihh(0)) == 0)
                return items;
            return new dqupvv(items, type);
        }
        private dqupvv(IEnumerable items, Type type)
        {
            if ((items == null ? dquyjj.rdaihh(0) : dquyjj.rdaihh(1)) == 0)
                throw new ArgumentNullException(dquqez.aijqhi(dquyji.rdaihe(128045), dquyjj.rdaihh(1943)));
            source = items;
            // Parsed once, then shared by every enumeration of this wrapper.
            target = dqupvf.hmeywq(type.AssemblyQualifiedName).mbexss;
        }
        public IEnumerator<dqupqz> GetEnumerator()
        {
            foreach (dqupqz item in source)
            {
                // Filtering reruns on each enumeration, since the iterator walks source anew.
                if (item.tnbpvj != null && item.tnbpvj.Count != 0 && !IsCompatible(item))
                    continue;
                yield return item;
            }
        }
        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() => GetEnumerator();
        private bool IsCompatible(dqupqz item)
        {
            if ((item == null ? dquyjj.rdaihh(0) : dquyjj.rdaihh(1)) == 0)
                throw new ArgumentNullException(dquqez.aijqhi(dquyji.rdaihe(128074), dquyjj.rdaihh(1944)));
            foreach (var name in item.tnbpvj)
            {
                var candidate = dqupve.rpckso(name);
                // A name matches either by direct string comparison or, failing that, as a dqupvo
                // pattern against the target's jpxnps.
                if (!string.Equals(target.jpxnps, candidate.jpxnps, (StringComparison)dquyjj.rdaihh(26)))
                {
                    if (!dqupvo.hcoxke(candidate.jpxnps))
                        continue;
                    if (!new dqupvo(candidate.jpxnps).IsMatch(target.jpxnps))
                        continue;
                }
                // A jpxnpv constraint applies only when the candidate sets one; if the target
                // lacks it, this name is rejected.
                if (candidate.jpxnpv != null)
                {
                    if (target.jpxnpv == null)
                        continue;
                    if (!candidate.jpxnpv.Equals(target.jpxnpv, (StringComparison)dquyjj.rdaihh(26)))
                        continue;
                }
                if (candidate.jpxnpu != null)
                {
                    if (target.jpxnpu == null)
                        continue;
                    // An unparseable candidate jpxnpu rejects this name; otherwise the parsed
                    // range must accept the target's value.
                    if (!dqupvk.yuppom(candidate.jpxnpu, out var range))
                        continue;
                    if (!range.yuppon(target.jpxnpu))
                        continue;
                }
                // The first name passing every check settles the result; a failed check moves on
                // to the next name.
                return dquyjj.rdaihh(1) != 0;
            }
            return dquyjj.rdaihh(0) != 0;
        }
    }
}
