namespace IronPdf.Extensions
{
    using System;

    internal class ywnhqz : Exception
    {
        /// <summary>   Default constructor. </summary>
        public ywnhqz()
        {
        }

        /// <summary>   Constructor. </summary>
        ///
        /// <param name="inner">    The inner exception that caused this error. </param>
        public ywnhqz(Exception inner)
            : base(string.Empty, inner)
        {
        }

        /// <summary>   Constructor. </summary>
        ///
        /// <param name="message">  The message to accompany this exception. </param>
        public ywnhqz(string message)
            : base(message)
        {
        }
    }

    internal sealed class ywnhra : ywnhqz
    {
        /// <summary>   Default constructor. </summary>
        public ywnhra() : base(ywnjqk.llstbl("", 62100))
        {
        }
    }
}
