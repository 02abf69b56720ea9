/*
 * Holds six string values, one of them exposed as Name, behind plain get/set accessors with no
 * validation. The second constructor copies another instance's six values. Because strings are
 * immutable, later changes to either instance do not affect the other. A null source throws
 * ArgumentNullException.
 */
using System;

namespace IronPdf.Extensions
{
    internal sealed class esypuc
    {
        private string firstValue;

        private string name;

        private string secondValue;

        private string thirdValue;

        private string fourthValue;

        private string fifthValue;

        public string fglwdr
        {
            get
            {
                return firstValue;
            }
            set
            {
                firstValue = value;
            }
        }

        public string Name
        {
            get
            {
                return name;
            }
            set
            {
                name = value;
            }
        }

        public string fglwds
        {
            get
            {
                return secondValue;
            }
            set
            {
                secondValue = value;
            }
        }

        public string fglwdt
        {
            get
            {
                return thirdValue;
            }
            set
            {
                thirdValue = value;
            }
        }

        public string fglwdu
        {
            get
            {
                return fourthValue;
            }
            set
            {
                fourthValue = value;
            }
        }

        public string fglwdv
        {
            get
            {
                return fifthValue;
            }
            set
            {
                fifthValue = value;
            }
        }

        /// <summary>
        /// All six values start as null.
        /// </summary>
        public esypuc()
        {
        }

        /// <summary>
        /// Copies through the source's public properties, one value at a time, in the same order as
        /// the field declarations.
        /// </summary>
        public esypuc(esypuc other)
        {
            if (other == null)
            {
                throw new ArgumentNullException(esyqgv.jnswvf(esyylf.vnctqi(84150), esyylg.vnctql(485)));
            }
            firstValue = other.fglwdr;
            name = other.Name;
            secondValue = other.fglwds;
            thirdValue = other.fglwdt;
            fourthValue = other.fglwdu;
            fifthValue = other.fglwdv;
        }
    }
}
