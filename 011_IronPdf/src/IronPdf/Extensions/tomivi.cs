/*
 * Wraps an optional inner tomitd under a name. Each key lookup asks the inner object first and
 * falls back to the base class when the inner object is absent or returns null; results from
 * xnyqcf, xnyqcg and yrjxsc are then handed this wrapper through xqpmyw. It also forwards xwwkrl
 * calls, with its name appended, to a tomiut obtained from tomitl.oinvjj, but only while enabled.
 */
using System.Collections.Generic;

namespace IronPdf.Extensions
{
    internal sealed class tomivi : tomivl, tomisy
    {
        private IronPdf.Extensions.tomitd inner;

        private string name;

        /// <summary>
        /// False until ipckmb is called, so xwwkrl forwards nothing by default.
        /// </summary>
        private bool enabled;

        public string qiehyx
        {
            get
            {
                return name;
            }
        }

        public tomivi(IronPdf.Extensions.tomitd inner, string name)
        {
            this.inner = inner;
            this.name = name;
        }

        public override tomixp xnyqcf(string key)
        {
            tomixp found = (inner != null) ? inner.xnyqcf(key) : null;
            tomixp result = found ?? base.xnyqcf(key);
            result.xqpmyw(this);
            return result;
        }

        public override tomixq xnyqcg(string key)
        {
            tomixq found = (inner != null) ? inner.xnyqcg(key) : null;
            tomixq result = found ?? base.xnyqcg(key);
            result.xqpmyw(this);
            return result;
        }

        public override tomivk yrjxsc(string key)
        {
            tomivk found = (inner != null) ? inner.yrjxsc(key) : null;
            tomivk result = found ?? base.yrjxsc(key);
            if (result != null)
            {
                result.xqpmyw(this);
            }
            return result;
        }

        /// <summary>
        /// Unlike the other lookups, the result is returned as found, with no xqpmyw call.
        /// </summary>
        public override tomitf ogsjjm(string key)
        {
            tomitf found = (inner != null) ? inner.ogsjjm(key) : null;
            if (found != null)
            {
                return found;
            }
            return base.ogsjjm(key);
        }

        public void ipckmb()
        {
            enabled = true;
        }

        public void ipckmc()
        {
            enabled = false;
        }

        public void xwwkrl(IronPdf.Extensions.tomisz kind, params object[] args)
        {
            System.Collections.Generic.List<object> stack;

            if (enabled == false)
            {
                return;
            }

            // Returns quietly when no tomiut is registered for this type.
            IronPdf.Extensions.tomiut x = (IronPdf.Extensions.tomiut)IronPdf.Extensions.tomitl.oinvjj.xtwjqd(typeof(IronPdf.Extensions.tomiut));

            if (x == null)
            {
                return;
            }

            // The arguments are copied into a new list, so appending the name as the last argument
            // leaves the caller's array unchanged.
            stack = new System.Collections.Generic.List<object>(args);
            stack.Add(qiehyx);

            ((IronPdf.Extensions.tomisy)x).xwwkrl(kind, stack.ToArray());
        }
    }
}
