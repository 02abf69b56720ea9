/*
 * Restricts binding to types named by a tag: when Tag is set, it is split on '.' and '@', each
 * part is trimmed and matched, ignoring case, against the names from the context's
 * IKnownTypesProvider. If no part matches, the result is Unknown; otherwise the base binder
 * decides. The getters of Tag and MessageName trace each read.
 */
using System;
using System.Collections.Generic;

namespace IronPdf.Extensions
{
    /// <summary>
    /// A serialization binder that limits serialization to specific data contract types.
    /// </summary>
    internal sealed class ContractSerializationBinder : KnownTypesBinder
    {
        private string _tag;
        private string _messageName;

        public override string Name
        {
            get { return "ContractSerializationBinder"; }
        }

        public string Tag
        {
            get
            {
                this.Trace(Name, "get_Tag");
                return _tag;
            }
            set
            {
                _tag = value;
            }
        }

        public string MessageName
        {
            get
            {
                this.Trace(Name, "get_MessageName");
                return _messageName;
            }
            set
            {
                _messageName = value;
            }
        }

        public override BindingResult BindToType(BindingContext context, Type type, object instance)
        {
            if (context == null) throw new ArgumentNullException("assemblyName");

            // The context must supply this provider, or the call throws instead of falling back.
            var knownTypesProvider = (IKnownTypesProvider)context.GetService(typeof(IKnownTypesProvider));
            if (knownTypesProvider == null) throw new InvalidOperationException("KnownTypes");

            IEnumerable<string> knownTypes = knownTypesProvider.KnownTypes;
            string tag = _tag;
            // With no tag or no known-type list there is no filtering, and the base binder
            // decides.
            if (string.IsNullOrEmpty(tag) || knownTypes == null)
                return base.BindToType(context, type, instance);

            // For example, the tag "Invoice.Line@v2" gives "Invoice", "Line" and "v2", and a match
            // on any one of them lets binding go on.
            var tagParts = tag.Split('.', '@');
            int a;
            for (a = 0; a < tagParts.Length; a++)
            {
                var part = tagParts[a];
                if (part == null)
                    continue;

                part = part.Trim();

                bool found = false;
                foreach (var knownType in knownTypes)
                {
                    if (string.Equals(knownType, part, StringComparison.OrdinalIgnoreCase))
                    {
                        found = true;
                        break;
                    }
                }

                if (found)
                    break;
            }

            // a equals tagParts.Length only when the loop ended without a break, meaning that no
            // part matched.
            if (a == tagParts.Length)
                return BindingResult.Unknown;

            return base.BindToType(context, type, instance);
        }
    }
}
