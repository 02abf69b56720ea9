/*
 * Builds objects from a name. yuclps maps a name to one of five fvduwb subclasses, kxmbzc maps one
 * to one of two fvdutw types, and rwulrm and rwulrn wrap a string value. Names that match no known
 * string go to yuclpt or yuclpu, which return null here. Callers must therefore handle null unless
 * a subclass overrides those hooks.
 */
using IronPdf.Extensions;
using System;


namespace IronPdf.Extensions
{
    class fvduwc : fvdutu, fvdutt, fvduts { 
        #region Factory Implementations 
        public virtual fvduwb yuclps(string name)
        {
            // These checks use string ==, which is an ordinal, case-sensitive match. A name that
            // differs only in case, or a null name, falls through to yuclpt.
            if (name == fvdvhf.lgbvvv(fvedlo.igfdbp(88306), fvedlp.igfdbs(825)))
                return new fvduwd();
            if (name == fvdvhf.lgbvvv(fvedlo.igfdbp(88317), fvedlp.igfdbs(1714)))
                return new fvduwe();
            if (name == fvdvhf.lgbvvv(fvedlo.igfdbp(88274), fvedlp.igfdbs(646)))
                return new fvduwf();
            if (name == fvdvhf.lgbvvv(fvedlo.igfdbp(88233), fvedlp.igfdbs(1715)))
                return new fvduwg();
            if (name == fvdvhf.lgbvvv(fvedlo.igfdbp(88249), fvedlp.igfdbs(1716)))
                return new fvduwh();

            return yuclpt(name);
        }

        public virtual fvdusw rwulrm(string value)
        {
            return new fvdusw(value);
        }

        public virtual fvdusx rwulrn(string value)
        {
            return new fvdusx(value);
        }

        public virtual fvdutw kxmbzc(string name)
        {
            // Unlike yuclps, this matching ignores case under the invariant culture. A null name
            // matches neither string and reaches yuclpu.
            if (fvdvhf.lgbvvv(fvedlo.igfdbp(88201), fvedlp.igfdbs(1717)).Equals(name, StringComparison.InvariantCultureIgnoreCase)) return new fvdusi();
            if (fvdvhf.lgbvvv(fvedlo.igfdbp(88217), fvedlp.igfdbs(1718)).Equals(name, StringComparison.InvariantCultureIgnoreCase)) return new fvdusp();

            return yuclpu(name);
        }

        #endregion
        
        /// <summary>
        /// Fallback for unknown names; overriding it lets a subclass support more types without
        /// changing yuclps.
        /// </summary>
        public virtual fvduwb yuclpt(string name)
        {
            fvduwb result = null;
            return result;
        }

        public virtual fvdutw yuclpu(string name)
        {
            fvdutw result = null;
            return result;
        }
    }
}
