/*
 * Combines two newzzh elements into one, storing a left and right element plus a qwcaga value from
 * nexayw.zmn(16), and builds xalkwy from both elements' xalkwy values. ragshe always throws, and
 * lbvqgg is a standalone lookup from integer codes to negative results.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Web;

namespace IronPdf.Extensions
{
    #region Class newzzn

    internal class newzzn : newzzh
    {
        #region Fields

        protected newzzh leftElement;
        protected newzzh rightElement;

        #endregion

        #region Constructors and destructors

        public newzzn(newzzh left, newzzh right)
        {
            // qwcaga is added into the combined xalkwy result.
            qwcaga = nexayw.zmn(16);
            leftElement = left;
            rightElement = right;
        }

        #endregion

        #region Public methods

        public override System.Drawing.Image ragshe(System.Drawing.Color firstColor, System.Drawing.Color secondColor)
        {
            // ragshe is not supported on this type and ends in an InvalidOperationException.
            throw new System.InvalidOperationException(nexayx.ecopfq("", 57489));
        }

        #endregion

        public override newzuh xalkwy
        {
            get
            {
                newzuh size = leftElement.xalkwy;
                // Starts from the left element's xalkwy and sets yigkwc to both yigkwe values plus
                // qwcaga; yigkwe values 10 and 20 with qwcaga 16 give 46.
                size.yigkwc = size.yigkwe + rightElement.xalkwy.yigkwe + qwcaga;
                return size;
            }
        }

        internal static int lbvqgg(int code)
        {
            int value = code;
            switch (value)
            {
                case 124:
                    return -253;
                case 128:
                    return -245;
                case 130:
                    return -243;
                case 134:
                    return -254;
                case 140:
                    return -244;
                case 141:
                    return -248;
                case 142:
                    return -249;
                // Any code not listed, including zero, yields -1.
                default:
                    return -1;
            }
        }
    }

    #endregion
}
