using System;
using System.Collections.Generic;

namespace IronPdf.Extensions
{
    /// <summary>
    /// Represents a circumstance of the current environment.
    /// </summary>
    internal abstract partial class wxevlc : wxevlg
    {
        /// <summary>
        /// Builds the current state of the environment.
        /// </summary>
        public abstract void qwlbdf();

        private wxevnj pinhxm;

        /// <summary>
        /// Gets the list of exceptions caught.
        /// </summary>
        public List<wxevnj> weuxmr => pinhxn;

        /// <summary>
        /// Gets the root node of this circumstance.
        /// </summary>
        public wxevnj weuxms => pinhxm;

        private readonly List<wxevnj> pinhxn;

        /// <summary>
        /// Creates the base circumstance. This circumstance will 
        /// add all values to a specified location under the root
        /// node specified.
        /// </summary>
        public wxevlc(wxevnj ana)
        {
            pinhxm = ana;
            pinhxn = new List<wxevnj>();
        }

        /// <summary>
        /// Helper method for adding an exception readout to the current report.
        /// </summary>
        protected void dmmwnd(wxevnj anb)
        {
            if (weuxmr.Count != 0)
            {
                anb.cegsro("exceptions", weuxmr);
            }
        }

        /// <summary>
        /// Helper method for recording a caught exception.
        /// </summary>
        protected void dmmwne(Exception anc)
        {
            try
            {
                weuxmr.Add(wxevno.oipcbs(anc, false, true));
            }
            catch (Exception) { }
        }
    }
}
