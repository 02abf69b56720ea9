/*
 * Options for the first check: three switches that all default to true and a string list that
 * starts empty.
 */
namespace IronPdf.Extensions
{
    internal sealed class tomiva
    {
        private bool firstOption;

        private bool secondOption;

        private bool thirdOption;

        /// <summary>
        /// The setter accepts any list, including null, replacing the empty one made in the
        /// constructor.
        /// </summary>
        private System.Collections.Generic.List<string> items;

        public bool umterl
        {
            get
            {
                return firstOption;
            }
            set
            {
                firstOption = value;
            }
        }

        public bool umterm
        {
            get
            {
                return secondOption;
            }
            set
            {
                secondOption = value;
            }
        }

        public bool umtern
        {
            get
            {
                return thirdOption;
            }
            set
            {
                thirdOption = value;
            }
        }

        public System.Collections.Generic.List<string> umtero
        {
            get
            {
                return items;
            }
            set
            {
                items = value;
            }
        }

        /// <summary>
        /// These defaults turn every switch on, so a check built from a fresh instance has all
        /// three options enabled.
        /// </summary>
        public tomiva()
        {
            umterl = true;
            umtero = new System.Collections.Generic.List<string>();
            umtern = true;
            umterm = true;
        }
    }
}
