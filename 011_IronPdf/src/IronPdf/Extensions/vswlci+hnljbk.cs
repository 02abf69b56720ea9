/*
 * Resolves names during a parse on behalf of an owning vswlci, and carries the target type and
 * caller state given at construction. Each lookup asks the owner's wdkwpb resolver first when one
 * is set. Only after that does it fall back to the base lookups, to the owner's resolving events,
 * or to vswlei.pgalsr with the owner's wdkwpd. The owner's resolver and decoder are read again on
 * every call, so changes to them apply to any lookups made afterwards.
 */
#pragma warning disable 0169
#pragma warning disable 0219
#pragma warning disable 0324
#pragma warning disable 1522
#pragma warning disable 1591
#pragma warning disable 1573
#pragma warning disable 0108
#pragma warning disable 0109
#pragma warning disable 8321
#pragma warning disable 1579
#pragma warning disable 0105
#pragma warning disable 1570

using System;








namespace IronPdf.Extensions
{
    internal sealed partial class vswlci
    {
        private sealed class ResolutionContext : vswlbb, vswlcj, vswlaq, vswlap, vswlao
        {
            private vswlci owner;

            private Type targetType;

            private object state;

            /// <summary>
            /// Only owner is checked for null. A null targetType is allowed, and it turns off the
            /// last fallback step in wsrvbd(string, string).
            /// </summary>
            public ResolutionContext(vswlci owner, Type targetType, object state)
            {
                bool flag = owner == null;
                if (flag)
                {
                    throw new ArgumentNullException(vswlnh.clrklj(vswqqi.ymnhmw("", 58760), vswqqf.ymnhmm(1316)));
                }
                this.owner = owner;
                this.targetType = targetType;
                this.state = state;
            }

            /// <summary>
            /// Three-step lookup: the owner's resolver, then the single-argument wsrvbd overload on
            /// this context, then vswlei.pgalsr, but only when targetType is set. That last step
            /// uses fallbackName rather than name. For example, with no resolver and a null
            /// targetType, the result is whatever the single-argument overload returns, which may
            /// be null.
            /// </summary>
            public vswleh wsrvbd(string name, string fallbackName)
            {
                vswlaq resolver = this.owner.wdkwpb;
                bool flag = resolver == null;
                vswleh result;
                if (flag)
                {
                    result = null;
                }
                else
                {
                    result = resolver.wsrvbd(name);
                }
                bool flag2 = result == null;
                if (flag2)
                {
                    result = this.wsrvbd(name);
                }
                bool flag3 = result == null && this.targetType != null;
                if (flag3)
                {
                    return vswlei.pgalsr(fallbackName, this.owner.wdkwpd, this.targetType, this.state);
                }
                return result;
            }

            /// <summary>
            /// When a resolver is set, it is used exclusively. The base lookup is reached only when
            /// wdkwpb is null, so a resolver that returns null does not fall through.
            /// </summary>
            public override vswlds wsrvbb(string name)
            {
                vswlaq resolver = this.owner.wdkwpb;
                bool flag = resolver == null;
                vswlds result;
                if (flag)
                {
                    result = base.wsrvbb(name);
                }
                else
                {
                    result = resolver.wsrvbb(name);
                }
                return result;
            }

            /// <summary>
            /// Follows the same rule as wsrvbb: the base is consulted only when no resolver is set.
            /// </summary>
            public override vswldt wsrvbc(string name)
            {
                vswlaq resolver = this.owner.wdkwpb;
                bool flag = resolver == null;
                vswldt result;
                if (flag)
                {
                    result = base.wsrvbc(name);
                }
                else
                {
                    result = resolver.wsrvbc(name);
                }
                return result;
            }

            /// <summary>
            /// Raises the owner's ugjmmk event with a new args object and returns whatever a
            /// handler stored in yeqwdn. With no subscribers, it returns the value the args object
            /// was created with.
            /// </summary>
            public override vswleh lmyknk(string name)
            {
                vswkxk args = new vswkxk(name);
                this.owner.vnkkvt(args);
                return args.yeqwdn;
            }

            /// <summary>
            /// Unlike wsrvbb, a null from the resolver does fall through here. In that case the
            /// owner's usilps event is raised and its bfmton value is returned.
            /// </summary>
            public override vswlas pkuvmp(string name)
            {
                vswlas result = null;
                vswlaq resolver = this.owner.wdkwpb;
                bool flag = resolver != null;
                if (flag)
                {
                    result = resolver.wsrvbe(name);
                }
                bool flag2 = result != null;
                if (flag2)
                {
                    return result;
                }
                vswkxl args = new vswkxl(name);
                this.owner.vnkkvu(args);
                return args.bfmton;
            }
        }
    }
}
