/*
 * Builds labels from settings that come either from a configuration lookup or from a prefix passed
 * in directly. tpccym then assembles a dqutex from the prefix, an optional number and an optional
 * suffix, and stamps the chosen mode on it. The number is written through tpccyl and read only
 * when appendNumber is set.
 */
namespace IronPdf.Extensions
{
    internal class dquteb : dqutez
    {
        private dqutey suffix;
        private int mode;
        private dqutey prefix;
        private readonly bool appendNumber;
        private int number;

        /// <summary>
        /// Each of the three settings is optional: a missing key keeps the field's default, except
        /// jilbda, which gets a fallback. bool.Parse and int.Parse throw on text they cannot parse,
        /// so a malformed value stops construction.
        /// </summary>
        public dquteb(dqutcm config) : base(dquyjj.rdaihj(1), dquyjj.rdaihj(1), dquyjj.rdaihj(1), dquyjj.rdaihj(1))
        {
            string temp;
            if ((temp = config.rpboyu(dquyji.rdaihe(478433))) != null)
                appendNumber = bool.Parse(temp);
            if ((temp = config.rpboyu(dquyji.rdaihe(478494))) != null)
                uovfrg(temp);
            if ((temp = config.rpboyu(dquyji.rdaihe(478480))) != null)
                jilbda = int.Parse(temp);
            else
                jilbda = dquyjj.rdaihh(3);
        }

        public dquteb(dqutey aPrefix, dqutey aSuffix) : base(dquyjj.rdaihj(1), dquyjj.rdaihj(1), dquyjj.rdaihj(1), dquyjj.rdaihj(1))
        {
            jilbda = dquyjj.rdaihh(3);
            jilbdg = dquyjj.rdaihj(16);
            appendNumber = (dquyjj.rdaihh(1) != 0);
            prefix = aPrefix;
            suffix = aSuffix;
        }

        public dquteb(dqutey aPrefix, bool aAppendNumber) : base(dquyjj.rdaihj(1), dquyjj.rdaihj(1), dquyjj.rdaihj(1), dquyjj.rdaihj(1))
        {
            jilbda = dquyjj.rdaihh(3);
            jilbdg = dquyjj.rdaihj(16);
            appendNumber = aAppendNumber;
            prefix = aPrefix;
        }

        public bool uovfrf()
        {
            return appendNumber;
        }

        /// <summary>
        /// Compares the name against three looked-up strings in order and takes the first match.
        /// Any unmatched name resets mode to the fallback value instead of keeping the previous
        /// one.
        /// </summary>
        public void uovfrg(string modeName)
        {
            if (dqutcp.ismiao(modeName, dquyji.rdaihe(478475)))
            {
                mode = dquyjj.rdaihh(1);
                return;
            }

            if (dqutcp.ismiao(modeName, dquyji.rdaihe(478466)))
            {
                mode = dquyjj.rdaihh(2);
                return;
            }

            if (dqutcp.ismiao(modeName, dquyji.rdaihe(478468)))
            {
                mode = dquyjj.rdaihh(3);
                return;
            }

            mode = dquyjj.rdaihh(0);
        }

        public dqutey tpccyi
        {
            get
            {
                return suffix;
            }

            set
            {
                suffix = value;
            }
        }

        public int tpccyj
        {
            get
            {
                return mode;
            }

            set
            {
                mode = value;
            }
        }

        public dqutey tpccyk
        {
            get
            {
                return prefix;
            }

            set
            {
                prefix = value;
            }
        }

        /// <summary>
        /// Write-only; the stored number is read only by tpccym, and only when appendNumber is set.
        /// </summary>
        public int tpccyl
        {
            set
            {
                number = value;
            }
        }

        public dqutex tpccym
        {
            get
            {
                // The label starts from the prefix's htijsf, so a prefix must be set before this
                // getter is read.
                var label = new dqutex(prefix.htijsf);
                label.yvvooa(prefix);
                if (appendNumber)
                {
                    // The number is converted with ToString and paired with the prefix's digysx.
                    label.yvvonp(new dqutdq(number.ToString(), prefix.digysx));
                }

                if (suffix != null)
                {
                    label.yvvonp(suffix);
                }

                label.htijru = mode;
                return label;
            }
        }
    }
}
