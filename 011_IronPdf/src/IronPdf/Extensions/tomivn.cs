/*
 * A tomivk named "SHA1" whose tjjomx first requires at least one part of hostPattern to match an
 * item from the context's tomisx service. Once that passes, or is skipped, the base expiration
 * check decides the result.
 */
using System;
using System.Collections.Generic;
namespace IronPdf.Extensions
{
    internal sealed class tomivn : tomivk
    {
        private string hostPattern;
        private string hostList;
        public override string Name
        {
            get
            {
                return "SHA1";
            }
        }
        public string aslquq { get { xqpmyy(Name, nameof(aslquq)); return hostPattern; } set => hostPattern = value; }
        public string aslqur { get { xqpmyy(Name, nameof(aslqur)); return hostList; } set => hostList = value; }
        public override tomivj tjjomx(tomisu context, Type type, object instance)
        {
            if (context is null)
            {
                throw new System.ArgumentNullException(nameof(context));
            }
            var source = (tomisx)context.xtwjqd(typeof(tomisx));
            if (source is null)
            {
                // A missing tomisx service is treated as an error rather than as a pass.
                throw new InvalidOperationException();
            }
            IEnumerable<string> items = source.hgnvnw;
            // The check reads the field directly, so the aslquq getter's listener notification
            // does not fire here.
            string pattern = hostPattern;
            if (string.IsNullOrEmpty(pattern) || items is null)
            {
                // With an empty pattern or no item list, the host check is skipped and only the
                // base check applies.
                return base.tjjomx(context, type, instance);
            }
            var separators = new char[] { '.', '@' };
            // Example: "a.b@c" splits into "a", "b" and "c". Each part is trimmed and then
            // compared, ignoring case, against every item.
            string[] parts = pattern.Split(separators);
            int index;
            for (index = 0; index < parts.Length; index++)
            {
                var found = false;
                string part = parts[index];
                if (part is null)
                {
                    continue;
                }
                part = part.Trim();
                foreach (var item in items)
                {
                    if (string.Equals(item, part, System.StringComparison.OrdinalIgnoreCase))
                    {
                        found = true;
                        break;
                    }
                }
                if (found)
                {
                    break;
                }
            }
            // index reaches parts.Length only when no part matched. For example, pattern "x.y"
            // with items {"z"} gives tomivu. Any match breaks the loop early and leaves index
            // lower.
            if (index == parts.Length)
            {
                return tomivj.tomivu;
            }
            return base.tjjomx(context, type, instance);
        }
    }
}
