/*
 * Adds a membership test to the base date test: at least one entry from the separated list in
 * yftaaj must equal a string in the tvbrss set from the context's mumafg service. A null context
 * or a missing service throws. An empty list or a null set skips the membership test and defers to
 * the base.
 */
using System;
using System.Collections.Generic;
namespace IronPdf.Extensions
{
    internal sealed class mumahw : mumaht
    {
        private string entries;
        private string otherValue;
        public override string Name => mumats.wuqmqs(mumfwt.eyypbu("", 58865), mumfwq.eyypbk(794));
        public string yftaaj
        {
            get
            {
                lhfwbh(Name, mumats.wuqmqs(mumfwt.eyypbu("", 59731), mumfwq.eyypbk(795)));
                return entries;
            }
            set => entries = value;
        }
        public string yftaak
        {
            get
            {
                lhfwbh(Name, mumats.wuqmqs(mumfwt.eyypbu("", 63460), mumfwq.eyypbk(796)));
                return otherValue;
            }
            set => otherValue = value;
        }
        /// <inheritdoc/>
        public override mumahs lhfwbi(mumafd context, Type type, object state)
        {
            if (context == null)
            {
                throw new ArgumentNullException(mumats.wuqmqs(mumfwt.eyypbu("", 57806), mumfwq.eyypbk(797)));
            }
            var source = (mumafg)context.wrxqsc(typeof(mumafg));
            if (source == null)
            {
                throw new InvalidOperationException(mumats.wuqmqs(mumfwt.eyypbu("", 63433), mumfwq.eyypbk(798)));
            }
            IEnumerable<string> allowed = source.tvbrss;
            string list = entries;
            // The field is read directly rather than through yftaaj, so this check raises no
            // listener event.
            if (string.IsNullOrEmpty(list) || allowed == null)
            {
                return base.lhfwbi(context, type, state);
            }
            var separators = new[] { (char)mumfwq.eyypbk(46), (char)mumfwq.eyypbk(64) };
            // Split keeps empty parts, so adjacent separators produce empty strings. These match
            // only an empty string in the set.
            string[] parts = list.Split(separators);
            int index;
            for (index = 0; index < parts.Length; index++)
            {
                string part = parts[index];
                if (part == null)
                {
                    continue;
                }
                part = part.Trim();
                bool found = false;
                foreach (var item in allowed)
                {
                    // The comparison is ordinal and case-sensitive, and only the part is trimmed,
                    // not the set item. For example, " x " matches "x", but "X" does not.
                    if (string.Equals(item, part, StringComparison.Ordinal))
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
            // index reaches parts.Length only when the loop ran out without a match; a match
            // breaks out early with index below that.
            if (index == parts.Length)
            {
                // Rejected is returned without consulting the date, so a failed membership test
                // takes precedence over expiry.
                return mumahs.Rejected;
            }
            return base.lhfwbi(context, type, state);
        }
    }
}
