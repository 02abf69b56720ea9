/*
 * Defines an xmuxod with a fixed first base argument whose Name is kept in a StringBuilder and
 * returned as a new string on each read.
 */
using System;
using System.Text; 

namespace IronPdf.Extensions
{
    internal sealed class xmuxni : xmuxod
    {
        private readonly System.Text.StringBuilder nameBuilder;

        public xmuxni(string name, string value) : base(xmuzqi.dmgoao(0), value)
        {
            this.nameBuilder = new System.Text.StringBuilder(name);
        }

        public override String Name { get { return this.nameBuilder.ToString(); } }
    }
}
