using System;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
#nullable disable
// ReSharper disable once CheckNamespace
namespace IronPdf.Extensions
{
    /// <summary>
    /// Class QuietException.
    /// Implements the <see cref="System.Exception" />
    /// </summary>
    /// <seealso cref="System.Exception" />
    internal sealed class QuietException : Exception
    {
        /// <summary>
        /// Throws a new <see cref="QuietException" /> with the specified message.
        /// </summary>
        /// <param name="message">The message.</param>
        public static void Throw(string message) => throw new QuietException(message);
        /// <summary>
        /// Initializes a new instance of the <see cref="QuietException" /> class.
        /// </summary>
        public QuietException() { }
        /// <summary>
        /// Initializes a new instance of the <see cref="QuietException" /> class.
        /// </summary>
        /// <param name="message">The message.</param>
        public QuietException(string message) : base(message) { }
        /// <summary>
        /// Gets the payload.
        /// </summary>
        /// <value>Always null.</value>
        public byte[] Payload => null;
        /// <summary>
        /// Gets the message instead of the frames on the call stack.
        /// </summary>
        /// <value>The message.</value>
        public override string StackTrace => Message;
        /// <summary>
        /// Gets the details.
        /// </summary>
        /// <value>The message.</value>
        public string Details => Message;
    }
}
