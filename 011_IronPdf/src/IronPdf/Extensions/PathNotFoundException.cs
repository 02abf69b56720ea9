using System.IO;

namespace IronPdf.Extensions
{
    /// <summary>
    /// Represents an exception indicating that a requested path to an item was not found on the file system.
    /// </summary>
    class PathNotFoundException : System.IO.IOException
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="T:IronPdf.Extensions.PathNotFoundException" /> class.
        /// </summary>
        /// <param name="message">The message.</param>
        public PathNotFoundException(string message) : base(message) { }
    }
}
