/*
 * Defines a sealed exception whose StackTrace and Text both return the message, plus a static
 * Throw helper that raises it with a given message.
 */
using System;
namespace IronPdf.Extensions
{
    sealed internal class InternalException : Exception
    {
        public static void Throw(string message)
        {
            throw new global::IronPdf.Extensions.InternalException(message);
        }
        public InternalException()
        {
        }
        public InternalException(string message) : base(message)
        {
        }
        /// <summary>
        /// Always null, so no byte payload travels with this exception.
        /// </summary>
        public byte[] RawData
        {
            get
            {
                return null;
            }
        }
        /// <summary>
        /// Overriding StackTrace with the message means a logged or printed trace shows only the
        /// message text, not call frames.
        /// </summary>
        public override string StackTrace
        {
            get
            {
                return Message;
            }
        }
        public string Text
        {
            get
            {
                return Message;
            }
        }
    }
}
