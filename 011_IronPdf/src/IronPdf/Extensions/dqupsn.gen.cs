using System.Collections.Generic;
using System.IO;

namespace IronPdf.Extensions
{
    /// <summary>
    /// A base class for all dump file creators.
    /// </summary>
    internal abstract class dqupsn : dqupsr
    {
        private dqupur log;
        /// <summary>
        /// Holds the dump entries added by lgxvdu. Each instance starts with an empty list.
        /// </summary>
        private readonly List<dqupur> dumps;

        /// <summary>
        /// This method should generate a dump for the current state.
        /// </summary>
        public abstract void xylyer();

        public List<dqupur> bcljnp => dumps;
        public dqupur bcljnq => log;

        public dqupsn(dqupur log)
        {
            this.log = log;
            dumps = new List<dqupur>();
        }

        protected void lgxvdt(dqupur target)
        {
            // Writes to the target only when at least one dump was collected.
            if (bcljnp.Count > 0)
                target.dlaoxs($"Memory dumps did't added. ({nameof(dqupsn)}->{nameof(dqupsp)})", bcljnp);
        }

        protected void lgxvdu(System.Exception exception)
        {
            // An IOException while building a dump is swallowed so that recording never throws
            // from here. In that case the dump is not added.
            try
            {
                bcljnp.Add(dqupvn.ysgbex(exception));
            }
            catch (IOException) { }
        }
    }
}
