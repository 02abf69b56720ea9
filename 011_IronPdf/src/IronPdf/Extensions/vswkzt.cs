/*
 * vswkzt wraps an optional vswlaq and tries it first for every lookup, falling back to the vswlbb
 * base when the wrapped source is absent or returns null. Results of the first three lookups are
 * passed this through yadnur. As a vswkyy, it forwards a level and arguments to a vswkyx resolved
 * from vswlau.wpjvji, appending its context string. It skips that call while the suppressed flag,
 * set by wsrvay and wsrvaz, is true.
 */
using System.Collections.Generic;
using System.Linq;
namespace IronPdf.Extensions
{
    internal sealed class vswkzt : vswlbb, vswkyy
    {
        private vswlaq inner;
        private string context;
        private bool suppressed;
        public string htlogo
        {
            get
            {
                return this.context;
            }
        }
        public vswkzt(vswlaq inner, string context)
        {
            this.inner = inner;
            this.context = context;
        }
        /// <summary>
        /// Unlike wsrvbd, this method calls yadnur with no null check. If both the inner source and
        /// the base return null, a NullReferenceException follows. wsrvbc behaves the same way.
        /// </summary>
        public override vswlds wsrvbb(string name)
        {
            vswlaq source = this.inner;
            vswlds result = null;
            if (source != null)
            {
                result = source.wsrvbb(name);
            }
            if (result == null)
            {
                result = base.wsrvbb(name);
            }
            result.yadnur(this);
            return result;
        }
        public override vswldt wsrvbc(string name)
        {
            vswlaq source = this.inner;
            vswldt result = null;
            if (source != null)
            {
                result = source.wsrvbc(name);
            }
            if (result == null)
            {
                result = base.wsrvbc(name);
            }
            result.yadnur(this);
            return result;
        }
        public override vswleh wsrvbd(string name)
        {
            vswlaq source = this.inner;
            vswleh result = null;
            if (source != null)
            {
                result = source.wsrvbd(name);
            }
            if (result == null)
            {
                result = base.wsrvbd(name);
            }
            // This lookup may legitimately return null, so yadnur runs only on a found result.
            if (result != null)
            {
                result.yadnur(this);
            }
            return result;
        }
        /// <summary>
        /// Results from this lookup are not passed to yadnur. The inner result wins whenever it is
        /// non-null.
        /// </summary>
        public override vswlas wsrvbe(string name)
        {
            vswlaq source = this.inner;
            vswlas result = null;
            if (source != null)
            {
                result = source.wsrvbe(name);
            }
            if (result != null)
            {
                return result;
            }
            return base.wsrvbe(name);
        }
        /// <summary>
        /// wsrvay and wsrvaz set the suppressed field from two different comparisons, and wsrvba
        /// reads that field first.
        /// </summary>
        public void wsrvay()
        {
            this.suppressed = vswqqf.ymnhmm(1) != 0;
        }
        public void wsrvaz()
        {
            this.suppressed = vswqqf.ymnhmm(0) != 0;
        }
        public void wsrvba(vswkyz level, params object[] args)
        {
            if (this.suppressed)
            {
                return;
            }
            // The target is resolved again on every call rather than cached. When none is
            // registered, the call is dropped without an error.
            vswkyx target = (vswkyx)vswlau.wpjvji.lwwdjs(typeof(vswkyx));
            if (target == null)
            {
                return;
            }
            // Copying into a new list leaves the caller's array unchanged, and the context string
            // goes last. A null args array makes this constructor throw ArgumentNullException.
            System.Collections.Generic.List<object> values = new System.Collections.Generic.List<object>(args);
            values.Add(this.htlogo);
            ((vswkyy)target).wsrvba(level, values.ToArray());
        }
    
    }

}
