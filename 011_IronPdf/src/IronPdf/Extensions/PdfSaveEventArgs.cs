/*
 * Carries a save's file path, which is fixed at construction and read-only afterward, plus a
 * Cancel flag that handlers may set; the class only stores the flag and never acts on it.
 */
namespace IronPdf.Extensions
{
    using System;

    internal sealed class PdfSaveEventArgs : EventArgs
    {
        private string filePath;
        private bool cancel;

        public bool Cancel
        {
            get
            {
                return this.cancel;
            }
            set
            {
                this.cancel = value;
            }
        }

        public string FilePath
        {
            get
            {
                return this.filePath;
            }
        }

        public PdfSaveEventArgs(string filePath)
        {
            int num;
            // A null path and a non-null path pass different arguments to ywnjqh.llstbb, and the
            // exception below is thrown only when that result is zero.
            if (filePath != null)
            {
                num = ywnjqh.llstbb(1);
            }
            else
            {
                num = ywnjqh.llstbb(0);
            }
            if (num == 0)
            {
                throw new ArgumentNullException(ywnenj.jkpsbk(ywnjqk.llstbl("ݩݬݦݠݫݶݠ݃ݬݩݠݕݤݱݭ", 61137), ywnjqh.llstbb(391)));
            }
            this.filePath = filePath;
        }
    }
}
