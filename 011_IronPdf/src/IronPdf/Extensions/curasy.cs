/*
 * Wraps an optional inner curasw and adds a float offset to the last argument of vwkafl before
 * forwarding to it, doing nothing when no inner is set. It also answers the curafn queries: two
 * fixed booleans, a type code of 109, a fresh one-item list wrapping itself, and xvqlla, which
 * asks a curafo through wejegd and turns a curafc exception into false.
 */
using System.Collections;
using System.Xml.Linq;
using System.Drawing.Imaging;
using System.Web;
using System.Management;
using System.Numerics;
using System.Xml.XPath;
namespace IronPdf.Extensions
{
    internal class curasy : curasw , curafn
    {
        private curasw inner;
        private float offset;
        private readonly int kind = 109;
        public curasy()
        {
        }
        /// <summary>
        /// Both values are set through the virtual properties, so a subclass override of qkqnfi or
        /// qkqnfj runs here too.
        /// </summary>
        public curasy(curasw aldp, float aldq)
        {
            qkqnfi = aldp;
            qkqnfj = aldq;
        }
        /// <summary>
        /// With qkqnfj at 5, a call with bfue 10 reaches the inner object with 15; every other
        /// argument passes through unchanged.
        /// </summary>
        public virtual void vwkafl(curanr bftz, float bfua, float bfub, float bfuc, float bfud, float bfue)
        {
            if (qkqnfi != null)
            {
                qkqnfi.vwkafl(bftz, bfua, bfub, bfuc, bfud, bfue + qkqnfj);
            }
        }
        public bool xvqllb()
        {
            return true;
        }
        public bool xvqllc()
        {
            return false;
        }
        public bool xvqlla(curafo bdzu)
        {
            try
            {
                return bdzu.wejegd(this);
            }
            catch (curafc)
            {
                return false;
            }
        }
        /// <summary>
        /// Builds a new list on every read, so callers never share one.
        /// </summary>
        public System.Collections.ArrayList yiofpj
        {
            get
            {
                return new System.Collections.ArrayList {(object)new curafa((curasw) this, true)};
            }
        }
        public virtual curasw qkqnfi
        {
            get
            {
                return inner;
            }
            set
            {
                inner = value;
            }
        }
        public virtual float qkqnfj
        {
            get
            {
                return offset;
            }
            set
            {
                offset = value;
            }
        }
        public int yiofpk => kind;
    }
}
