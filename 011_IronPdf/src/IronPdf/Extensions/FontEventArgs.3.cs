/*
 * Abstract base for font event arguments: it holds one Owner reference that every derived argument
 * type inherits.
 */
using System;


namespace IronPdf.Extensions
{
    #region EVENT ARGS

    //<summary>
    //Generic event arguments
    //</summary>
    abstract class FontEventArgs : System.EventArgs
    {
        #region PRIVATE FIELDS

        private jbyzwa owner;

        #endregion

        #region PUBLIC PROPERTIES

        /// <summary>
        /// Read-write wrapper over owner, which stays null until a caller assigns it.
        /// </summary>
        public jbyzwa Owner
        {
            get { return owner; }
            set { owner = value; }
        }
        #endregion
    }
    #endregion EVENT ARGS
}
