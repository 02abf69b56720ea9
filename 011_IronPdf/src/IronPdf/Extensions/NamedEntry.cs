/*
 * Pairs a name with the esywoz it came from, and looks the entry up on demand by passing that name
 * to the owner's qwpdok.
 */
using System;

namespace IronPdf.Extensions
{
    internal sealed class NamedEntry
    {
        private readonly esywoz owner;
        private readonly String name;
        internal NamedEntry(esywoz owner, String name)
        {
            this.owner = owner;
            this.name = name;
        }
        public String Name
        {
            get
            {
                return name;
            }
        }
        public esywoz Resolve()
        {
            // Nothing is cached, so each call runs the lookup again.
            return owner.qwpdok(Name);
        }
    }
}
