/*
 * Extends curasx with one float property, iqomao, backed by a field that starts at 152; nothing in
 * this class reads it.
 */
using System.Xml.Linq;
using System.Drawing.Imaging;
using System.Web;
using System.Management;
using System.Numerics;
using System.Xml.XPath;
namespace IronPdf.Extensions
{
    internal sealed class curasv : curasx
    {
        private float amount = 152;

        public float iqomao
        {
            get
            {
                return amount;
            }
            set
            {
                amount = value;
            }
        }
    }
}
