/*
 * Configuration object handed to mumahi. It bundles four sub-specs, a string aauhfj, a mumaju
 * component and a boolean aauhfl, all exposed through plain get/set properties. The constructor
 * creates the four sub-specs so they start non-null, while aauhfj and aauhfk start null and aauhfl
 * starts false. mumahi passes aauhff, aauhfg and aauhfh to three separate steps.
 */
using IronPdf.Extensions;

namespace IronPdf.Extensions
{
    sealed class mumahk
    {
        private mumahj _builderSpecTrace;
        private mumagy _builderSpecInvokeMethodData;
        private mumagz _builderSpecInvokeMethodRuntime;
        private mumaha _builderSpecProcFilter;
        private string _id;
        private mumaju _componentSpec;
        private bool _isUniqueConfiguration;

        public mumahj aauhff
        {
            get
            {
                return this._builderSpecTrace;
            }
            set
            {
                this._builderSpecTrace = value;
            }
        }

        public mumagy aauhfg
        {
            get
            {
                return this._builderSpecInvokeMethodData;
            }
            set
            {
                this._builderSpecInvokeMethodData = value;
            }
        }

        public mumagz aauhfh
        {
            get
            {
                return this._builderSpecInvokeMethodRuntime;
            }
            set
            {
                this._builderSpecInvokeMethodRuntime = value;
            }
        }

        public mumaha aauhfi
        {
            get
            {
                return this._builderSpecProcFilter;
            }
            set
            {
                this._builderSpecProcFilter = value;
            }
        }

        /// <summary>
        /// A non-empty value makes mumahi create a mumahq node source from it and set the
        /// "new-thread" item to true; null or empty turns off both.
        /// </summary>
        public string aauhfj
        {
            get
            {
                return this._id;
            }
            set
            {
                this._id = value;
            }
        }

        public mumaju aauhfk
        {
            get
            {
                return this._componentSpec;
            }
            set
            {
                this._componentSpec = value;
            }
        }

        /// <summary>
        /// Copied into the owqiih property of both collections that mumahi builds; the inner one is
        /// reset to false when the node source rewrites the request.
        /// </summary>
        public bool aauhfl
        {
            get
            {
                return this._isUniqueConfiguration;
            }
            set
            {
                this._isUniqueConfiguration = value;
            }
        }

        public mumahk()
        {
            this.aauhff = new mumahj();
            this.aauhfg = new mumagy();
            this.aauhfh = new mumagz();
            this.aauhfi = new mumaha();
        }

    }
}
