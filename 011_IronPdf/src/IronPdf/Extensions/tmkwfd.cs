/*
 * Filters a sequence of tmkwah entries lazily, keeping those whose name list in wcwbkq fits a
 * given Type. The type's assembly-qualified name is parsed once in the constructor. Enumeration
 * then tests each entry's names against that parsed target in Matches, which compares ruqnnt, then
 * ruqnnw, then ruqnnv.
 */
using System;
using System.Collections;
using System.Collections.Generic;

namespace IronPdf.Extensions
{
    internal sealed class tmkwfd : IEnumerable<tmkwah>, IEnumerable
    {
        private IEnumerable _source;

        private tmkwem _targetName;

        /// <summary>
        /// A null type returns source itself, so nothing is wrapped or filtered.
        /// </summary>
        public static IEnumerable<tmkwah> pkapim(IEnumerable<tmkwah> source, Type type)
        {
            if (type == null)
            {
                return source;
            }
            return new tmkwfd(source, type);
        }

        private tmkwfd(IEnumerable source, Type type)
        {
            if (source == null)
            {
                throw new ArgumentNullException(tmkwoh.acrifb(tmlesr.cilcds(100360), tmless.cilcdv(1927)));
            }
            _source = source;
            // Parsing once here lets every Matches call compare against the same target instead of
            // reparsing for each item.
            _targetName = tmkwen.fxspjq(type.AssemblyQualifiedName).pcpcbz;
        }

        public IEnumerator<tmkwah> GetEnumerator()
        {
            foreach (tmkwah item in _source)
            {
                // Items whose name list is null or empty are yielded unconditionally. Other items
                // pass only if one of their names matches the target.
                if (item.wcwbkq == null || item.wcwbkq.Count == 0 || Matches(item))
                {
                    yield return item;
                }
            }
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }

        private bool Matches(tmkwah item)
        {
            if (item == null)
            {
                throw new ArgumentNullException(tmkwoh.acrifb(tmlesr.cilcds(100385), tmless.cilcdv(1928)));
            }
            foreach (string name in item.wcwbkq)
            {
                tmkwem candidate = tmkwem.psuqxb(name);
                // A ruqnnt that differs from the target's can still match if tmkwew.vapafw accepts
                // it as a pattern and that pattern matches the target.
                if (!string.Equals(_targetName.ruqnnt, candidate.ruqnnt, (StringComparison)tmless.cilcdv(3)))
                {
                    if (!tmkwew.vapafw(candidate.ruqnnt))
                    {
                        continue;
                    }
                    if (!new tmkwew(candidate.ruqnnt).IsMatch(_targetName.ruqnnt))
                    {
                        continue;
                    }
                }
                // A candidate without ruqnnw accepts any value. With one, the target must also
                // have one and it must be equal.
                if (candidate.ruqnnw != null)
                {
                    if (_targetName.ruqnnw == null)
                    {
                        continue;
                    }
                    if (!candidate.ruqnnw.Equals(_targetName.ruqnnw, (StringComparison)tmless.cilcdv(3)))
                    {
                        continue;
                    }
                }
                if (candidate.ruqnnv != null)
                {
                    if (_targetName.ruqnnv == null)
                    {
                        continue;
                    }
                    // If tmkwes.kgeiqy cannot parse the candidate's ruqnnv, this name is rejected.
                    // A parsed value must accept the target's ruqnnv through kgeiqz.
                    tmkwes version;
                    if (!tmkwes.kgeiqy(candidate.ruqnnv, out version))
                    {
                        continue;
                    }
                    if (!version.kgeiqz(_targetName.ruqnnv))
                    {
                        continue;
                    }
                }
                // The first name that passes all three checks is enough. If none passes, the item
                // is left out.
                return true;
            }
            return false;
        }
    }
}
