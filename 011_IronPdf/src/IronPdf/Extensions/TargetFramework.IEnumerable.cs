/*
 * Filters a sequence of TargetFrameworkEntry objects down to those that apply to the framework
 * named by a given type, and adds a comparer that hands out equality objects plus an
 * integer-mapping helper. Filter wraps the source lazily only when a type is given. The wrapper
 * parses the type's framework name once, then each enumeration re-walks the source. It keeps
 * entries with no target names, and entries where at least one name matches by identifier, profile
 * and version range.
 */
using System;
using System.Collections;
using System.Collections.Generic;

namespace IronPdf.Extensions
{
    internal sealed class TargetFrameworkComparer : TargetFrameworkComparer<TargetFramework>, ITargetFrameworkComparer
    {
        /// <summary>
        /// A new TargetFrameworkEquality is created on every call, so callers never share one
        /// instance.
        /// </summary>
        public ITargetFrameworkEquality CreateEquality()
        {
            return new TargetFrameworkEquality();
        }

        /// <summary>
        /// Shifts the input by the sum of two table values, then picks a table-computed result for
        /// offsets 0, 1, 2, 3, 7 and 8; every other offset, including negatives and 4 to 6, takes
        /// the default branch.
        /// </summary>
        internal static int MapValue(int value)
        {
            int a = value;
            switch (a - (ConstantTable.Get(1307) + ConstantTable.Get(1308)))
            {
                case 8:
                    return ~(~ConstantTable.Get(1309) - ConstantTable.Get(1310));
                case 7:
                    return (~ConstantTable.Get(1311) << ConstantTable.Get(4)) - ConstantTable.Get(1312);
                case 1:
                    return ~(ConstantTable.Get(1313) - ConstantTable.Get(1314) ^ ConstantTable.Get(1315));
                case 2:
                    return -(ConstantTable.Get(1316) - ConstantTable.Get(1317)) ^ ConstantTable.Get(1318) ^ ConstantTable.Get(1319);
                case 0:
                    return ConstantTable.Get(1320) + ConstantTable.Get(1321);
                case 3:
                    return ~(-ConstantTable.Get(1322) - ConstantTable.Get(1323));
                default:
                    return (-ConstantTable.Get(1324) - ConstantTable.Get(1325) ^ ConstantTable.Get(1326)) - ConstantTable.Get(1327);
            }
        }
    }

    internal sealed class TargetFrameworkCollection : IEnumerable<TargetFrameworkEntry>
    {
        /// <summary>
        /// Non-generic, so foreach casts each element to TargetFrameworkEntry and a foreign element
        /// throws InvalidCastException during enumeration.
        /// </summary>
        private IEnumerable _innerCollection;

        /// <summary>
        /// Fixed at construction; every applicability check compares against this one parsed name.
        /// </summary>
        private TargetFrameworkName _collectionItemType;

        /// <summary>
        /// A null type returns the source object itself, unfiltered; otherwise the constructor
        /// throws if the source is null.
        /// </summary>
        public static IEnumerable<TargetFrameworkEntry> Filter(IEnumerable<TargetFrameworkEntry> source,
            Type itemType)
        {
            if (!(itemType is null))
            {
                return new TargetFrameworkCollection(source, itemType);
            }
            else
            {
                return source;
            }
        }

        private TargetFrameworkCollection(IEnumerable innerCollection, Type itemType)
        {
            if (innerCollection is null)
            {
                throw new ArgumentNullException(EncryptedStrings.Decrypt(ConstantTable.Get(1328)));
            }
            _innerCollection = innerCollection;
            // itemType is non-null here because Filter, the only caller of this private
            // constructor, checks it first.
            _collectionItemType = TypeNameInfo.Parse(itemType.AssemblyQualifiedName).FrameworkName;
        }

        public IEnumerator<TargetFrameworkEntry> GetEnumerator()
        {
            // Lazy: nothing is filtered until enumeration, and each new enumerator walks the inner
            // collection again.
            foreach (TargetFrameworkEntry entry in _innerCollection)
            {
                // Entries with null or empty TargetNames always pass; only entries that list
                // targets must match one.
                if (entry.TargetNames != null && entry.TargetNames.Count != 0 && !IsApplicable(entry))
                {
                    continue;
                }
                yield return entry;
            }
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }

        /// <summary>
        /// Returns true at the first name passing all three checks; a name failing any check just
        /// moves on to the next.
        /// </summary>
        private bool IsApplicable(TargetFrameworkEntry entry)
        {
            if (entry is null)
            {
                throw new ArgumentNullException(EncryptedStrings.Decrypt(ConstantTable.Get(1329)));
            }
            using (IEnumerator<string> names = entry.TargetNames.GetEnumerator())
            {
                while (names.MoveNext())
                {
                    TargetFrameworkName target = TargetFrameworkName.Parse(names.Current);
                    // A differing identifier can still match when the target's identifier is a CLR
                    // version string accepted by ClrVersionValidator.
                    if (!String.Equals(_collectionItemType.Identifier, target.Identifier, StringComparison.OrdinalIgnoreCase))
                    {
                        if (!ClrVersionValidator.IsClrVersionString(target.Identifier))
                        {
                            continue;
                        }
                        if (!new ClrVersionValidator(target.Identifier).IsMatch(_collectionItemType.Identifier))
                        {
                            continue;
                        }
                    }

                    // A target without a profile accepts any item profile; a target with one needs
                    // an equal item profile, ignoring case.
                    if (target.Profile != null)
                    {
                        if (_collectionItemType.Profile == null)
                        {
                            continue;
                        }
                        if (!target.Profile.Equals(_collectionItemType.Profile, StringComparison.OrdinalIgnoreCase))
                        {
                            continue;
                        }
                    }

                    if (target.Version != null)
                    {
                        if (_collectionItemType.Version == null)
                        {
                            continue;
                        }
                        VersionRange range;
                        // An unparsable version range skips this name rather than throwing.
                        if (!VersionRange.TryParse(target.Version, out range))
                        {
                            continue;
                        }
                        if (!range.IsSatisfiedBy(_collectionItemType.Version))
                        {
                            continue;
                        }
                    }
                    return true;
                }
            }
            // Reached only when no listed name matched, so the entry is dropped.
            return false;
        }
    }
}
