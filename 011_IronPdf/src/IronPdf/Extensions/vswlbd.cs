/*
 * Uses the same two-property pattern as vswlbc and adds an override of xbyjlx, which matches the
 * first value against an entry list taken from the context. The first value is split into parts,
 * and each part is trimmed and compared with every entry. A match anywhere defers to the base
 * result, and no match returns a fixed looked-up vswleg value. A missing first value or a missing
 * entry list also defers to the base.
 */
using System;
using System.Collections.Generic;

namespace IronPdf.Extensions
{
    internal sealed class vswlbd : vswleh
    {
        private string firstValue;

        private string secondValue;

        public override string Name
        {
            get { return vswlnh.clrklj(vswqqi.ymnhmw("", 58055), vswqqf.ymnhmm(1079)); }
        }

        public string vcqhkm
        {
            get
            {
                object[] args = new object[vswqqf.ymnhmm(6)];
                args[0] = this.Name;
                args[1] = vswlnh.clrklj(vswqqi.ymnhmw("", 57444), vswqqf.ymnhmm(1080));
                this.yadnut(args);
                return this.firstValue;
            }
            set
            {
                this.firstValue = value;
            }
        }

        public string vcqhkn
        {
            get
            {
                object[] args = new object[vswqqf.ymnhmm(6)];
                args[0] = this.Name;
                args[1] = vswlnh.clrklj(vswqqi.ymnhmw("", 62793), vswqqf.ymnhmm(435));
                this.yadnut(args);
                return this.secondValue;
            }
            set
            {
                this.secondValue = value;
            }
        }

        public vswlbd()
        {
        }

        public override vswleg xbyjlx(vswlag context, Type type, object value)
        {
            if (context == null)
            {
                throw new ArgumentNullException(vswlnh.clrklj(vswqqi.ymnhmw("", 61710), vswqqf.ymnhmm(1081)));
            }

            // The context must supply a vswlah, because the entries come from it; without one the
            // method throws rather than continuing.
            vswlah vswlah = (vswlah) context.lwwdjs(typeof(vswlah));
            if (vswlah == null)
            {
                throw new InvalidOperationException(vswlnh.clrklj(vswqqi.ymnhmw("", 62815), vswqqf.ymnhmm(1082)));
            }

            IEnumerable<string> entries = vswlah.jpibfr;
            string text = this.firstValue;
            // With nothing to match, the base result is returned unchanged.
            if (string.IsNullOrEmpty(text) || entries == null)
            {
                return base.xbyjlx(context, type, value);
            }

            char[] separators = new char[vswqqf.ymnhmm(6)];
            separators[0] = (char) vswqqf.ymnhmm(46);
            separators[1] = (char) vswqqf.ymnhmm(64);
            string[] parts = text.Split(separators);

            int index;
            for (index = 0; index < parts.Length; index++)
            {
                // This flag is reset for each part, and the outer loop stops at the first part
                // that equals any entry.
                bool found = false;
                string part = parts[index];
                if (part == null)
                {
                    continue;
                }

                part = part.Trim();
                foreach (string entry in entries)
                {
                    if (string.Equals(entry, part, (StringComparison) vswqqf.ymnhmm(29)))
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

            // The index equals parts.Length only when no part matched. For example, with three
            // parts and a match on the second, the index stays at 1 and the base result is used.
            // An empty entry list always ends up here.
            if (index == parts.Length)
            {
                return (vswleg) vswqqf.ymnhmm(7);
            }

            return base.xbyjlx(context, type, value);
        }
    }
}
