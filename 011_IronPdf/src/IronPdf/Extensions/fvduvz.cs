/*
 * Wraps an optional parent fvdutu under a name. Each lookup asks the parent first and falls back
 * to the base class, and most lookups then pass this instance to the result's ynwcpe. Messages
 * sent through kxmbza go to an fvduvj resolved from fvduuf.pyksor, with the name appended, unless
 * the suppression flag set by kxmbyy or kxmbyz is on.
 */
using System.Collections.Generic;

namespace IronPdf.Extensions
{
    internal sealed class fvduvz : fvduwc, fvdutp
    {
        /// <summary>
        /// May be null, in which case every lookup goes straight to the base implementation.
        /// </summary>
        private fvdutu parent;
        private string name;
        private bool suppressed;

        public string updyld
        {
            get
            {
                return name;
            }
        }

        public fvduvz(fvdutu parent, string name)
        {
            this.parent = parent;
            this.name = name;
        }

        public override fvdusw rwulrm(string key)
        {
            var result = parent != null ? parent.rwulrm(key) : null;

            if (result == null)
            {
                result = base.rwulrm(key);
            }

            // Runs whichever source produced the result, so parent and base results are both tied
            // to this instance.
            result.ynwcpe(this);

            return result;
        }

        public override fvdusx rwulrn(string key)
        {
            var result = parent != null ? parent.rwulrn(key) : null;

            if (result == null)
            {
                result = base.rwulrn(key);
            }

            result.ynwcpe(this);

            return result;
        }

        public override fvduwb yuclps(string key)
        {
            var result = parent != null ? parent.yuclps(key) : null;

            if (result == null)
            {
                result = base.yuclps(key);
            }

            if (result != null)
            {
                result.ynwcpe(this);
            }

            return result;
        }

        /// <summary>
        /// Unlike the other lookups, the result is returned as is, without a call to ynwcpe.
        /// </summary>
        public override fvdutw kxmbzc(string key)
        {
            var result = parent != null ? parent.kxmbzc(key) : null;

            if (result != null)
            {
                return result;
            }

            return base.kxmbzc(key);
        }

        public void kxmbyy()
        {
            // The flag is on only when igfdbs returns nonzero for the given argument.
            suppressed = fvedlp.igfdbs(1) != 0;
        }

        public void kxmbyz()
        {
            suppressed = fvedlp.igfdbs(0) != 0;
        }

        public void kxmbza(fvdutq message, params object[] arguments)
        {
            if (suppressed)
            {
                return;
            }

            // When no fvduvj can be resolved, the method returns and the message is dropped.
            var target = (fvduvj)fvduuf.pyksor.xthjiv(typeof(fvduvj));

            if (target == null)
            {
                return;
            }

            // Copies the arguments and appends the name last, so (a, b) with the name "x" is
            // forwarded as (a, b, "x").
            var values = new List<object>(arguments);
            values.Add(updyld);

            ((fvdutp)target).kxmbza(message, values.ToArray());
        }
    }
}
