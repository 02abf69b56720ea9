/*
 * Walks the values reached from each input item by calling ryvotq repeatedly until it returns
 * null, yielding the wnodxd of each wwbkzm whose Name equals this Name; when Name is null, the
 * item itself and every non-wwbkzm value are yielded too.
 */
using System.Collections.Generic;
using JetBrains.Annotations;

namespace IronPdf.Extensions
{
    internal class wwblao : wwblag
    {
        [CanBeNull]
        private string name;

        [CanBeNull]
        public string Name
        {
            get { return name; }
            set { name = value; }
        }

        [ItemNotNull]
        public override IEnumerable<wwbkzs> yniaxd([NotNull] wwbkzs root, [NotNull] [ItemNotNull] IEnumerable<wwbkzs> current, bool flag)
        {
            foreach (wwbkzs item in current)
            {
                if (Name == null)
                {
                    yield return item;
                }

                wwbkzs value = item;
                // Each call passes the original item plus the previous value, both as is and cast
                // to wwbkzj (null when it isn't one).
                while ((value = wwblag.ryvotq(item, value as wwbkzj, value)) != null)
                {
                    wwbkzm property = value as wwbkzm;
                    if ((object) property != null)
                    {
                        if (property.Name != Name)
                        {
                            continue;
                        }

                        yield return property.wnodxd;
                        continue;
                    }

                    if (Name != null)
                    {
                        continue;
                    }

                    yield return value;
                }
            }
        }
    }
}
