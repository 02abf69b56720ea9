/*
 * Event data carrying required text plus a tomitf result slot that starts null and can be assigned
 * after construction.
 */
using System;

namespace IronPdf.Extensions
{
    internal sealed class tomirs : EventArgs
    {
        private string text;
        private tomitf result;
        public string ggijsd { get{ return text; } }
        public tomitf ggijse
        {
            get{ return result; }
            set{ result = value; }
        }
        /// <summary>
        /// Rejects null text with ArgumentNullException; an empty string is accepted and stored
        /// unchanged.
        /// </summary>
        public tomirs(string text)
        {
            int check = text == null ? tomokh.bfpxhg(0) : tomokh.bfpxhg(1);
            if (check == 0)
            {
                throw new ArgumentNullException(tomjhj.qbxjsf(tomokk.bfpxhq("", 61763), tomokh.bfpxhg(247)));
            }
            this.text = text;
        }
    }
}
