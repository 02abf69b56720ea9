/*
 * Holds a copy of an EntryAttribute's values plus a Tag string that can be changed, and works out
 * which implementation type an entry uses. An explicit type always wins; otherwise the type is
 * derived from the kind bits of the code. Code, type, group and tag can be changed after
 * construction, but the name cannot.
 */
using System;

namespace IronPdf.Extensions
{
    internal sealed class EntryDescriptor
    {
        private readonly string name;
        private tmlaug code;
        private string tag;
        private Type implementationType;
        private string groupName;

        public EntryDescriptor(EntryAttribute attribute)
        {
            groupName = attribute.GroupName;
            code = attribute.Code;
            implementationType = attribute.ImplementationType;
            name = attribute.Name;
            // Only an empty group name is replaced. A null group stays null, because null does not
            // equal string.Empty.
            if (groupName == string.Empty)
            {
                groupName = tmlesr.cilcds(601055);
            }
        }

        /// <summary>
        /// Returns the explicit implementation type whenever one is set, even if the code names a
        /// kind that would otherwise throw. Otherwise the kind bits decide the result: a known
        /// type, a NotImplementedException, or null.
        /// </summary>
        public Type ResolveImplementationType()
        {
            Type result = implementationType;
            if (result != null)
            {
                return result;
            }

            // The kind is the code with every bit outside the mask cleared, so the other bits of
            // the code cannot affect which type is chosen.
            int kind = (int)code & tmless.cilcdv(27);
            if (kind == tmless.cilcdv(98))
            {
                throw new NotImplementedException(tmlesr.cilcds(601058));
            }

            if (kind < tmless.cilcdv(98))
            {
                // Kinds are mapped by their distance from a base value. Distances 8 and 9 give the
                // same type, and any distance without a case leaves result null.
                switch (kind - tmless.cilcdv(2))
                {
                    case 0:
                        result = typeof(tmlavn);
                        break;
                    case 1:
                        result = typeof(tmlawe);
                        break;
                    case 2:
                        result = typeof(tmlaux);
                        break;
                    case 3:
                        result = typeof(tmlavi);
                        break;
                    case 4:
                        result = typeof(tmlavz);
                        break;
                    case 5:
                        result = typeof(tmlavb);
                        break;
                    case 6:
                        result = typeof(tmlawb);
                        break;
                    case 7:
                        result = typeof(tmlauw);
                        break;
                    case 8:
                        result = typeof(tmlavd);
                        break;
                    case 9:
                        result = typeof(tmlavd);
                        break;
                    case 10:
                        throw new NotImplementedException(tmlesr.cilcds(601051));
                    case 15:
                        throw new NotImplementedException(tmlesr.cilcds(601078));
                }
            }
            else if (kind == tmless.cilcdv(57))
            {
                throw new NotImplementedException(tmlesr.cilcds(600964));
            }
            else if (kind == tmless.cilcdv(140))
            {
                // This kind returns null on purpose, just as unmatched kinds do, so callers must
                // handle a null type.
                return null;
            }

            return result;
        }

        public bool IsPlain
        {
            get
            {
                // True when none of the masked bits of the code are set; the other bits do not
                // matter.
                return ((int)code & tmless.cilcdv(2097)) == tmless.cilcdv(0);
            }
        }

        public string Name
        {
            get
            {
                return name;
            }
        }

        public tmlaug Code
        {
            get
            {
                return code;
            }
            set
            {
                code = value;
            }
        }

        public string Tag
        {
            get
            {
                return tag;
            }
            set
            {
                tag = value;
            }
        }

        public Type ImplementationType
        {
            get
            {
                return implementationType;
            }
            set
            {
                implementationType = value;
            }
        }

        public string GroupName
        {
            get
            {
                return groupName;
            }
            set
            {
                groupName = value;
            }
        }
    }
}
