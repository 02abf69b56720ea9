/*
 * Filters a sequence of appendages so that only the ones whose aspects fit a given wrapping type
 * are enumerated. Create returns the input unchanged when no type is given and otherwise wraps it.
 * The constructor parses the type's assembly-qualified name once. Enumeration is lazy, and Matches
 * checks each aspect's assembly name, class name and template type against that parsed name.
 */
using System;
using System.Collections;
using System.Collections.Generic;

namespace IronPdf.Extensions
{
    internal sealed class WrappingEnumerable : IEnumerable<IAppendage>, IEnumerable
    {
        private IEnumerable articleAppendageStore;

        private TypeFullName wrappingAppendageTypeName;

        /// <summary>
        /// A null type skips filtering entirely, so every appendage comes through, including ones
        /// whose aspects would not match.
        /// </summary>
        public static IEnumerable<IAppendage> Create(IEnumerable<IAppendage> enumerable, Type wrappingAppendageType)
        {
            IEnumerable<IAppendage> result;
            if (wrappingAppendageType == null)
            {
                result = enumerable;
            }
            else
            {
                result = new WrappingEnumerable(enumerable, wrappingAppendageType);
            }
            return result;
        }

        private WrappingEnumerable(IEnumerable enumerable, Type wrappingAppendageType)
        {
            if (enumerable == null)
            {
                throw new ArgumentNullException(StringProtector.Unprotect(StringTable.Get("fpx\0sl_d\u0007wdh[b\u001bwb3Q3\u001e@2urKo[X*j'qU8.:2\u001eh)ll!g); y1e-)j Yfmh~\"gk v3-l~#-<VnsA;P", 60688), ConstantTable.Get(1081)));
            }
            articleAppendageStore = enumerable;
            // The name is parsed once here, so each Matches call compares against cached parts
            // rather than parsing again.
            wrappingAppendageTypeName = TypeNameParser.Parse(wrappingAppendageType.AssemblyQualifiedName).FullTypeName;
        }

        public IEnumerator<IAppendage> GetEnumerator()
        {
            foreach (IAppendage appendage in articleAppendageStore)
            {
                // An appendage with null or empty Aspects is always yielded; only appendages that
                // declare aspects are filtered.
                if (appendage.Aspects != null && appendage.Aspects.Count != 0 && !Matches(appendage))
                {
                    continue;
                }
                yield return appendage;
            }
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return this.GetEnumerator();
        }

        private bool Matches(IAppendage appendage)
        {
            if (appendage == null)
            {
                throw new ArgumentNullException(StringProtector.Unprotect(StringTable.Get("fpx\0sl_d\u0007wdh[b\u001bwb3Q3\u001e@2urKo[X*j' kjx$4n;3n( yp } !<`3N.5%>", 60550), ConstantTable.Get(1082)));
            }
            // Aspects are tried in order, and the first one that passes every check accepts the
            // appendage; a failed check moves on to the next aspect, and if none pass the result
            // is false.
            foreach (string aspect in appendage.Aspects)
            {
                TypeFullName aspectTypeName = TypeFullName.Parse(aspect);
                if (!string.Equals(this.wrappingAppendageTypeName.AssemblyName, aspectTypeName.AssemblyName, StringComparison.OrdinalIgnoreCase))
                {
                    // When the assembly names differ (ignoring case), the aspect's assembly name
                    // is accepted only as a wildcard pattern that matches the wrapping type's
                    // assembly name.
                    if (!WildcardPattern.ContainsWildcard(aspectTypeName.AssemblyName))
                    {
                        continue;
                    }
                    if (!new WildcardPattern(aspectTypeName.AssemblyName).IsMatch(this.wrappingAppendageTypeName.AssemblyName))
                    {
                        continue;
                    }
                }
                // A null class name in the aspect matches any class; a non-null one requires the
                // wrapping type to have an equal class name, ignoring case.
                if (aspectTypeName.ClassName != null)
                {
                    if (this.wrappingAppendageTypeName.ClassName == null)
                    {
                        continue;
                    }
                    if (!aspectTypeName.ClassName.Equals(this.wrappingAppendageTypeName.ClassName, StringComparison.OrdinalIgnoreCase))
                    {
                        continue;
                    }
                }
                if (aspectTypeName.TemplateType != null)
                {
                    if (this.wrappingAppendageTypeName.TemplateType == null)
                    {
                        continue;
                    }
                    TemplateTypePattern templatePattern;
                    // A template type that cannot be parsed as a pattern rejects only this aspect,
                    // not the whole appendage.
                    if (!TemplateTypePattern.TryParse(aspectTypeName.TemplateType, out templatePattern))
                    {
                        continue;
                    }
                    if (!templatePattern.IsMatch(this.wrappingAppendageTypeName.TemplateType))
                    {
                        continue;
                    }
                }
                return true;
            }
            return false;
        }
    }
}
