/*
 * Defines a sealed fvdyrl subclass whose yldjri builds a fresh fvdyrg for a given code and whose
 * yasmlu getter returns a new copy of five members.
 */
namespace IronPdf.Extensions
{
    internal sealed class fvdyqn : fvdyrl
    {
        /// <summary>
        /// Lets the yasmlu getter create an instance with an object initializer.
        /// </summary>
        protected fvdyqn()
        {
        }

        public fvdyqn(fvdyrp source)
            : base(source)
        {
        }

        internal override fvdyrg yldjri(int code)
        {
            var problemDetails = new fvdyrg(isagbv.kvyauy());

            // Two fixed fvdypw pairs are set before rxhiyc applies the caller's code.
            problemDetails.ylsslt(fvdypw.rpyzxp, fvdypw.rpyzzs);
            problemDetails.ylsslt(fvdypw.rpyzvt, fvdypw.rpyzsm);

            problemDetails.rxhiyc(code);

            return problemDetails;
        }

        public override fvdyon yasmlu
        {
            get
            {
                // Each read builds a new object, so two reads never return the same instance.
                return new fvdyqn { isagcb = isagcb, isagbx = isagbx, isagcr = isagcr, isagcq = isagcq, isagby = isagby, };
            }
        }
    }
}
