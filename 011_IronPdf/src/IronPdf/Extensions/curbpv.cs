namespace IronPdf.Extensions {
    #region Namespaces

    using System;
    
    #endregion

    /// <summary>
    /// Provides data for font processing events.
    /// </summary>
    internal abstract class curbpv : System.EventArgs {
        #region Instance Fields

        private curbia source = null;
        #endregion

        #region Constructors and Destructors

        /// <summary>
        /// Initializes a new instance of the <see cref = "curbpv" /> class.
        /// </summary>
        protected curbpv() {
        }
        #endregion

        #region Public Properties

        /// <summary>
        /// Gets the <see cref="curbia"/> this event relates to.
        /// </summary>
        public curbia lugjmp {
            get {
                return source;
            }
            set {
                source = value;
            }
        }

        #endregion
    }
}
