/*
 * Records engine and process details under the root node: engine name and value from a registered
 * wxevjo, the process bitness, whether a debugger is attached, and a current-process description
 * built with a setting from the wxevlo given at construction.
 */
using System;
using System.Diagnostics;

namespace IronPdf.Extensions
{
    internal sealed class wxevlb : wxevlc
    {
        #region Fields

        private wxevlo pinhxl;

        #endregion

        #region Public Methods

        public wxevlb(wxevnj amx, wxevlo amy)
            : base(amx)
        {
            pinhxl = amy;
        }

        /// <summary>
        /// Builds the current state of the environment.
        /// </summary>
        public override void qwlbdf()
        {
            #region Windows Debugging

            Process thisApplication = null;

            #endregion

            // The as-cast yields null for a missing or differently typed entry, which skips the
            // engine keys instead of throwing.
            var core = wxevkk.fyhkei.xsakvp(typeof(wxevjo)) as wxevjo;

            if (core != null)
            {
                base.weuxms.cegsrq("pin-engine-name", core.vqmmgl);
                base.weuxms.cegsrq("pin-engine", core.vqmmgm);
            }

            // x64 or x86?
            base.weuxms.cegsro("x64-check", System.Environment.Is64BitProcess);

            #region Windows Debugging

            thisApplication = Process.GetCurrentProcess();

            base.weuxms.cegsro("is-debugger-attached", Debugger.IsAttached);
            // pinhxl must be non-null here, or reading sgpxot throws.
            base.weuxms.cegsro("current-process", wxevno.oipcbv(thisApplication, pinhxl.sgpxot));

            #endregion
        }

        #endregion
    }
}
