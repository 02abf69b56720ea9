using System;
 
namespace IronPdf.Extensions
{
    /// <summary>
    /// The exception that is thrown when an error occurs during JSON parsing.
    /// </summary>
    internal sealed class dqupus:System.Exception
    {
        /// <summary>
        /// Line and column are packed into one int. It stays 0 when the message-only constructor is
        /// used.
        /// </summary>
        private int lineAndColumn;
        
        /// <summary>
        /// Gets the Line/Column number at which the error occured.
        /// </summary>
        public int LineAndColumn
        {
            get { return this.lineAndColumn; }
        }
 
        /// <summary>
        /// Initializes a new instance of the <see cref="dqupus" /> class 
        /// using the specified message.
        /// </summary>
        /// <param name="message">The message.</param>
        public dqupus(string message)
            : base (message)
        {
        }
 
        /// <summary>
        /// Initializes a new instance of the <see cref="dqupus" /> class 
        /// with the specified message.
        /// </summary>
        /// <param name="message">The message.</param>
        /// <param name="lineAndCol">The line and col.</param>
        public dqupus(string message, int lineAndCol)
            : base (message) 
        {
            this.lineAndColumn = lineAndCol;
        }
 
        /// <summary>
        /// Gets the message, including the line and column of the error.
        /// </summary>
        public override string  Message
        {
            get
            {
                // The stored position is combined with the base message through a format string,
                // so Message always includes the position, which is 0 when none was given.
                return string.Format(dquqez.aijqhi(dquyji.rdaihe(117804), dquyjj.rdaihh(1729)),LineAndColumn,base.Message);
            }
        }
    }
}
