/*
 * A sealed exception raised through the static Throw helper; StackTrace and Details both return
 * the message, so anything that prints the stack trace prints the message instead.
 */
using System;

namespace IronPdf.Extensions
{
    internal sealed class fvdyen : Exception
    {
        public static void Throw(string message)
        {
            throw new fvdyen(message);
        }

        public fvdyen()
        {
        }

        public fvdyen(string message) : base(message)
        {
        }

        public byte[] Payload => null;

        public override string StackTrace => base.Message;

        public string Details => base.Message;
    }
}
