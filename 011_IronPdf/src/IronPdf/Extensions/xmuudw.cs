/*
 * Plain holder of six strings with get/set properties and a copy constructor; nothing here
 * validates the values or ties them together.
 */
using System;

namespace IronPdf.Extensions
{
    internal sealed class xmuudw
    {
        private string text1;

        private string name;

        private string text2;

        private string text3;

        private string text4;

        private string text5;

        public string uxhoac
        {
            get
            {
                return text1;
            }
            set
            {
                text1 = value;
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

        public string uxhoad
        {
            get
            {
                return text2;
            }
            set
            {
                text2 = value;
            }
        }

        public string uxhoae
        {
            get
            {
                return text3;
            }
            set
            {
                text3 = value;
            }
        }

        public string uxhoaf
        {
            get
            {
                return text4;
            }
            set
            {
                text4 = value;
            }
        }

        public string uxhoag
        {
            get
            {
                return text5;
            }
            set
            {
                text5 = value;
            }
        }

        /// <summary>
        /// Leaves all six strings null.
        /// </summary>
        public xmuudw()
        {
        }

        /// <summary>
        /// Reads every property from source, so the new instance starts with the same values;
        /// setting a property on either instance afterwards replaces only that instance's reference
        /// and does not change the other.
        /// </summary>
        public xmuudw(xmuudw source)
        {
            // A null source throws ArgumentNullException before any field is assigned.
            if (source == null)
            {
                throw new ArgumentNullException(xmuune.uwuxry(xmuzqi.dmgoao(1524)));
            }
            text1 = source.uxhoac;
            name = source.Name;
            text2 = source.uxhoad;
            text3 = source.uxhoae;
            text4 = source.uxhoaf;
            text5 = source.uxhoag;
        }
    }
}
