/*
 * Event data carrying required text plus a result slot that starts null and can be assigned after
 * construction.
 */
using System;

namespace IronPdf.Extensions
{
    internal sealed class tomirr : EventArgs
    {
        private string text;
        private tomivk result;
        public string vplnpt { get{ return text; } }
        public tomivk vplnpu
        {
            get{ return result; }
            set{ result = value; }
        }
        /// <summary>
        /// Rejects null text with ArgumentNullException; an empty string is accepted.
        /// </summary>
        public tomirr(string text)
        {
            int check = text == null ? tomokh.bfpxhg(0) : tomokh.bfpxhg(1);
            if (check == 0)
            {
                throw new ArgumentNullException(tomjhj.qbxjsf(tomokk.bfpxhq("", 59285), tomokh.bfpxhg(246)));
            }
            this.text = text;
        }
    }
}
