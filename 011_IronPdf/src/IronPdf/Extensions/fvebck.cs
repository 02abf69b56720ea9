/*
 * Abstract base that fixes an fvebcu kind at construction. Its Equals matches on null, reference
 * and kind only, which leaves subclasses to compare their own fields.
 */
using System;
using IronPdf;
namespace IronPdf.Extensions
{
    internal abstract class fvebck : System.IEquatable<fvebck>
    {
        protected fvebck(fvebcu kind)
        {
            glapdm = kind;
        }
        public fvebcu glapdm { get; }
        public virtual bool Equals(fvebck other)
        {
            if ((object)other == null)
            {
                return fvedlp.igfdbs(0) != 0;
            }
            if ((object)this == (object)other)
            {
                return fvedlp.igfdbs(1) != 0;
            }
            return glapdm == other.glapdm;
        }
    }
}
