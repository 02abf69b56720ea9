/*
 * Defines a closed set of six format markers, each identified by a Guid built from a tmlesr.cilcds
 * string. The private constructor means only the static constructor can create instances, so the
 * six static properties are the only values in use. Equality and hashing both go through the Guid,
 * so two markers match exactly when their ids match. tmlbga stores one of these as its format.
 */
using System;
namespace IronPdf.Extensions
{
    internal sealed class tmlbgb
    {
        private static readonly tmlbgb kindA;
        private static readonly tmlbgb kindB;
        private static readonly tmlbgb kindC;
        private static readonly tmlbgb kindD;
        private static readonly tmlbgb kindE;
        private static readonly tmlbgb kindF;
        private readonly Guid id;

        private tmlbgb(Guid id)
        {
            this.id = id;
        }

        internal Guid awjmqs
        {
            get
            {
                return this.id;
            }
        }

        /// <summary>
        /// Returns false for null or for any object that is not a tmlbgb; otherwise the result
        /// depends only on the Guid, never on the reference.
        /// </summary>
        public override bool Equals(object obj)
        {
            var other = obj as tmlbgb;
            if (other != null)
            {
                return this.id == other.id;
            }
            return false;
        }
        public override int GetHashCode()
        {
            // Hashes the same Guid that Equals compares, so equal markers always share a hash
            // code.
            return this.id.GetHashCode();
        }

        public static tmlbgb awjmqt
        {
            get
            {
                return tmlbgb.kindA;
            }
        }

        public static tmlbgb awjmqu
        {
            get
            {
                return tmlbgb.kindB;
            }
        }

        public static tmlbgb awjmqv
        {
            get
            {
                return tmlbgb.kindC;
            }
        }

        public static tmlbgb awjmqw
        {
            get
            {
                return tmlbgb.kindD;
            }
        }

        public static tmlbgb awjmqx
        {
            get
            {
                return tmlbgb.kindE;
            }
        }

        public static tmlbgb awjmqy
        {
            get
            {
                return tmlbgb.kindF;
            }
        }

        /// <summary>
        /// Each Guid is parsed from a tmlesr.cilcds string, so a string that is not a valid Guid
        /// makes the type fail to initialise.
        /// </summary>
        static tmlbgb()
        {
            tmlbgb.kindA = new tmlbgb(new Guid(tmlesr.cilcds(611588)));
            tmlbgb.kindD = new tmlbgb(new Guid(tmlesr.cilcds(611619)));
            tmlbgb.kindC = new tmlbgb(new Guid(tmlesr.cilcds(608970)));
            tmlbgb.kindB = new tmlbgb(new Guid(tmlesr.cilcds(608913)));
            tmlbgb.kindE = new tmlbgb(new Guid(tmlesr.cilcds(608952)));
            tmlbgb.kindF = new tmlbgb(new Guid(tmlesr.cilcds(608839)));
        }
    }
}
