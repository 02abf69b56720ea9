/*
 * Collects the text of one named property and hands it to whatever target the owner currently
 * exposes. xifghi sets propertyName from each tag and xifghg appends characters to propertyValue.
 * When the collected value is non-empty, xifghh passes it to the wukaze object through one of
 * three setters or, if there is no such object, adds a name/value entry to the wukazk style. It
 * then clears the value.
 */
using System;

namespace IronPdf.Extensions
{
    internal sealed class seytww : seytws
    {
        public seytww()
            : base(((seytwj)(null)))
        {
        }

        /// <summary>
        /// The value is cleared before the name is set, so a new instance starts with an empty
        /// buffer.
        /// </summary>
        public seytww(seytwj owner, string name)
            : base(owner)
        {
            xifghl();
            propertyName = name;
        }

        public override bool xifghf()
        {
            return seyvvw.vgnykc(1) != 0;
        }

        public override bool xifghg(int character)
        {
            propertyValue += ((char)(character)).ToString();
            return seyvvw.vgnykc(1) != 0;
        }

        public override bool xifghh()
        {
            // An empty value does nothing here: no target is touched and nothing is cleared.
            int l = propertyValue.Length;

            if (l > seyvvw.vgnykc(0))
            {
                seytsn o = purtqq.wukaze();

                // The wukaze object takes priority. The style is consulted only when that object
                // is null.
                if (o != null)
                {
                    if (propertyName.Equals(seyvvz.vgnykm("0", 60188)))
                        o.ckmnml(propertyValue);
                    if (propertyName.Equals(seyvvz.vgnykm("0", 63609)))
                        o.ckmnmt(propertyValue);
                    if (propertyName.Equals(seyvvz.vgnykm("0", 58093)))
                        o.ckmnms(propertyValue);
                }
                else
                {
                    // A propertyName matching none of the three names is discarded, but it is
                    // still cleared below.
                    seytya style = purtqq.wukazk();
                    if (style != null)
                    {
                        if (propertyName.Equals(seyvvz.vgnykm("0", 60188)))
                        {
                            seyttr cc = new seyttr(propertyName, propertyValue);
                            seytye kvp = new seytye(style, cc);
                            style.xtxcjx().aknaxi(kvp);
                        }

                        if (propertyName.Equals(seyvvz.vgnykm("0", 63609)))
                        {
                            seyttr cc = new seyttr(propertyName, propertyValue);
                            seytye kvp = new seytye(style, cc);
                            style.xtxcjx().aknaxi(kvp);
                        }

                        if (propertyName.Equals(seyvvz.vgnykm("0", 58093)))
                        {
                            seyttr cc = new seyttr(propertyName, propertyValue);
                            seytye kvp = new seytye(style, cc);
                            style.xtxcjx().aknaxi(kvp);
                        }
                    }
                }

                xifghl();
            }

            return seyvvw.vgnykc(1) != 0;
        }

        /// <summary>
        /// Each tag replaces the name, so text collected afterwards is assigned to the most recent
        /// tag.
        /// </summary>
        public override bool xifghi(seytxd tag)
        {
            propertyName = tag.kvkeng;
            return seyvvw.vgnykc(1) != 0;
        }

        public override bool xifghj()
        {
            return seyvvw.vgnykc(1) != 0;
        }

        public override bool xifghk()
        {
            return seyvvw.vgnykc(1) != 0;
        }

        public void vitlvn(string name)
        {
            propertyName = name;
        }

        /// <summary>
        /// Unlike a same-owner check, this always replaces the owner and discards any partly
        /// collected value.
        /// </summary>
        public override void wdupwu(seytwj owner)
        {
            purtqq = owner;
            xifghl();
        }

        public override void xifghl()
        {
            propertyValue = string.Empty;
        }

        private string propertyName = string.Empty;
        private string propertyValue = string.Empty;
    }
}
