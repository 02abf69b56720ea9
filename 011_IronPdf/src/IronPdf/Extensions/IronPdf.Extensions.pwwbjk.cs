/*
 * Models one node of a policy tree: a policy string, its depth, expected policies, qualifiers, a
 * criticality flag, a parent link and a list of children. AddChild both attaches a child and sets
 * it as that child's parent, and Copy uses it to build a recursive copy whose top node has no
 * parent. ToString walks the tree depth-first and indents each child level further than its
 * parent.
 */
namespace IronPdf.Extensions
{
    internal class PolicyNode
    {
        /// <summary>
        /// Never null, because the constructor substitutes an empty list when given null.
        /// </summary>
        protected System.Collections.IList children;
        protected int depth;
        /// <summary>
        /// This field and policyQualifiers are stored as the constructor received them, but their
        /// getters return a new pwwbic built from them.
        /// </summary>
        protected pwwbid expectedPolicies;
        protected PolicyNode parent;
        protected pwwbid policyQualifiers;
        protected string validPolicy;
        protected bool critical;

        public virtual int Depth
        {
            get
            {
                return depth;
            }
        }

        public virtual System.Collections.IEnumerable Children
        {
            get
            {
                // Wraps the list in a new pwwbib instead of returning the list itself.
                return new pwwbib(children);
            }
        }

        public virtual bool IsCritical
        {
            get
            {
                return critical;
            }

            set
            {
                critical = value;
            }
        }

        public virtual pwwbid PolicyQualifiers
        {
            get
            {
                return new pwwbic(policyQualifiers);
            }
        }

        public virtual string ValidPolicy
        {
            get
            {
                return validPolicy;
            }
        }

        public virtual bool HasChildren
        {
            get
            {
                return (uint)children.Count > (uint)pwweyq.fcnweh(0);
            }
        }

        public virtual pwwbid ExpectedPolicies
        {
            get
            {
                return new pwwbic(expectedPolicies);
            }

            set
            {
                // Stores a new pwwbic built from value, not value itself.
                expectedPolicies = new pwwbic(value);
            }
        }

        public virtual PolicyNode Parent
        {
            get
            {
                return parent;
            }

            set
            {
                parent = value;
            }
        }

        public PolicyNode(System.Collections.IList children, int depth, pwwbid expectedPolicies, PolicyNode parent, pwwbid policyQualifiers, string validPolicy, bool critical)
        {
            if (children == null)
            {
                this.children = pwwbgd.xgl();
            }
            else
            {
                // The given list is passed through pwwbgd.tviued rather than kept directly, unlike
                // expectedPolicies and policyQualifiers.
                this.children = pwwbgd.tviued((System.Collections.ICollection)children);
            }

            this.depth = depth;
            this.expectedPolicies = expectedPolicies;
            this.parent = parent;
            this.policyQualifiers = policyQualifiers;
            this.validPolicy = validPolicy;
            this.critical = critical;
        }

        public virtual void AddChild(PolicyNode child)
        {
            // Parent is set before the child is added, so the link matches this node. The child is
            // not removed from an earlier parent's list.
            child.Parent = this;
            children.Add((object)child);
        }

        public virtual void RemoveChild(PolicyNode child)
        {
            // Leaves the removed child's Parent pointing at this node.
            children.Remove((object)child);
        }

        public override string ToString()
        {
            return ToString("");
        }

        public virtual string ToString(string indent)
        {
            System.Text.StringBuilder builder = new System.Text.StringBuilder();
            builder.Append(indent);
            builder.Append(validPolicy);
            builder.Append(pwweyr.bddbwd("", 57688));
            builder.Append(pwwbgd.tmtovj);
            foreach (PolicyNode child in children)
            {
                // Each child level extends indent by a fixed pwweyr.bddbwd suffix. This node then
                // writes its closing line at its own indent.
                builder.Append(child.ToString(indent + pwweyr.bddbwd("", 61501)));
            }

            builder.Append(indent);
            builder.Append(pwweyr.bddbwd("", 62064));
            builder.Append(pwwbgd.tmtovj);
            return builder.ToString();
        }

        public virtual object Clone()
        {
            return Copy();
        }

        public virtual PolicyNode Copy()
        {
            // The top copy has a null parent and empty children. Each child copy is attached
            // through AddChild, which gives every level new nodes.
            PolicyNode node = new PolicyNode(pwwbgd.xgl(), depth, new pwwbic(expectedPolicies), null, new pwwbic(policyQualifiers), validPolicy, critical);
            foreach (PolicyNode child in children)
            {
                PolicyNode childCopy = child.Copy();
                childCopy.Parent = node;
                node.AddChild(childCopy);
            }

            return node;
        }
    }
}
