/*
 * Looks up names in an optional parent lookup first, and uses the inherited Scope lookups only
 * when the parent gives no result. Entries and members that are found, and any non-null child, are
 * given this SiteLocation as owner through SetOwner. Values are returned untouched. A success flag
 * can be set and cleared but is not read within this class.
 */
namespace IronPdf.Extensions
{
    internal sealed class SiteLocation : Scope, IScope
    {
        private IScopeLookup _parent;

        private string _name;

        private bool _success;

        public string Name
        {
            get { return _name; }
        }

        public SiteLocation(IScopeLookup parent, string name)
        {
            _parent = parent;
            _name = name;
        }

        public override ScopeEntry GetEntry(string name)
        {
            IScopeLookup parent = _parent;
            // With no parent, only the base lookup is used.
            ScopeEntry entry = parent != null ? parent.GetEntry(name) : null;
            if (entry == null)
            {
                entry = base.GetEntry(name);
            }
            // The owner becomes this SiteLocation even when the entry came from the parent.
            entry.SetOwner(this);
            return entry;
        }

        public override ScopeMember GetMember(string name)
        {
            IScopeLookup parent = _parent;
            ScopeMember member = parent != null ? parent.GetMember(name) : null;
            if (member == null)
            {
                member = base.GetMember(name);
            }
            member.SetOwner(this);
            return member;
        }

        public override ScopeChild GetChild(string name)
        {
            IScopeLookup parent = _parent;
            ScopeChild child = parent != null ? parent.GetChild(name) : null;
            if (child == null)
            {
                child = base.GetChild(name);
            }
            // Unlike entries and members, a missing child is allowed here and comes back as null.
            if (child != null)
            {
                child.SetOwner(this);
            }
            return child;
        }

        public override ScopeValue GetValue(string name)
        {
            IScopeLookup parent = _parent;
            ScopeValue value = parent != null ? parent.GetValue(name) : null;
            // A value found through the parent is returned as-is, with no change of owner.
            if (value != null)
            {
                return value;
            }
            return base.GetValue(name);
        }

        public void SetSuccess()
        {
            _success = true;
        }

        public void ClearSuccess()
        {
            _success = false;
        }
    }

}
