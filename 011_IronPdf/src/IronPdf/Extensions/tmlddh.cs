/*
 * Base for named items that are set up once through yyrroa. That call records a name and takes an
 * optional description out of a configuration collection. sguenw falls back to Name when no
 * description was given.
 */
using System;
using System.Collections.Specialized;

namespace IronPdf.Extensions
{
    internal abstract class tmlddh
    {

        #region Constructors

        protected tmlddh()
        {
        }

        #endregion

        #region Private Fields

        private string description;
        private bool initialized;
        private string providerName;

        #endregion

        public virtual string Name
        {
            get { return providerName; }
        }

        public virtual string sguenw
        {
            get
            {
                return string.IsNullOrEmpty(description) ? Name : description;
            }
        }

        public virtual void yyrroa(string name, NameValueCollection config)
        {
            // The lock covers only the check and set of initialized, so two concurrent calls
            // cannot both pass the guard. The name checks run after the lock is released.
            lock (this)
            {
                if (initialized)
                    throw new InvalidOperationException(tmlcvk.dpeide);

                initialized = tmless.cilcdv(2) != 0;
            }

            if (name == null)
                throw new ArgumentNullException(tmlesr.cilcds(657139));

            if (name.Length == 0)
                throw new ArgumentException(tmlcvk.dpeidf, tmlesr.cilcds(657139));

            providerName = name;

            if (config != null)
            {
                description = config[tmlesr.cilcds(657144)];
                // The key is removed after it is read, so later readers of the same config no
                // longer see it.
                config.Remove(tmlesr.cilcds(657144));
            }
        }
    }
}
