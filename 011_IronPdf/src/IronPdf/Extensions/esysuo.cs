/*
 * Abstract base whose two vkwouk overloads accept or reject either a file path or an esysvu entry;
 * esysup, esysuq and esysur derive from it.
 */
using System.Diagnostics;

namespace IronPdf.Extensions
{
    internal abstract class esysuo
    {
        private bool flagValue;

        /// <summary>
        /// Conditional removes calls to this method unless SelectorTrace is defined.
        /// </summary>
        [Conditional("SelectorTrace")]
        protected static void assipk(string format, params object[] args)
        {
        }

        internal abstract bool vkwouk(string fileName);

        internal abstract bool vkwouk(esysvu entry);

		internal virtual bool rhhmsh
		{
            get
            {
                return flagValue;
            }
            set
			{
                flagValue = value;
			}
		}

		protected esysuo()
        {
        }
    }
}
