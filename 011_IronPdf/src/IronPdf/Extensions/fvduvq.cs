/*
 * Holds three boolean options and a list of strings; the options default to true and the list
 * starts empty.
 */
using System.Collections.Generic;
using System.Diagnostics;

namespace IronPdf.Extensions 
{
    internal sealed class fvduvq
    {
        /// <summary>
        /// Hides the backing fields in the debugger, so only the properties are shown.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private bool _firstOption;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private bool _secondOption;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private bool _thirdOption;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private List<string> _items;

        public bool ijhcqf
        {
            get
            {
                return _firstOption;
            }
            set
            {
                _firstOption = value;
            }
        }

        public bool ijhcqg
        {
            get
            {
                return _secondOption;
            }
            set
            {
                _secondOption = value;
            }
        }

        public bool ijhcqh
        {
            get
            {
                return _thirdOption;
            }
            set
            {
                _thirdOption = value;
            }
        }

        /// <summary>
        /// The setter stores whatever list is passed, including null, and replaces the one made by
        /// the constructor.
        /// </summary>
        public List<string> ijhcqi
        {
            get
            {
                return _items;
            }
            set
            {
                _items = value;
            }
        }

        /// <summary>
        /// A new instance starts with all three options on, so a caller only sets the ones it wants
        /// turned off.
        /// </summary>
        public fvduvq()
        {
            ijhcqf = true;
            ijhcqg = true;
            ijhcqh = true;
            ijhcqi = new List<string>();
        }
    }
}
