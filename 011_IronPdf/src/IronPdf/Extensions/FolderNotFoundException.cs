namespace IronPdf.Extensions
{
    /// <summary>
    /// Represents an exception indicating that a requested path to a folder was not found on the file system.
    /// </summary>
    sealed class FolderNotFoundException : PathNotFoundException
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="T:IronPdf.Extensions.FolderNotFoundException"/> class.
        /// </summary>
        /// <param name="message">The message.</param>
        public FolderNotFoundException(string message) : base(message) { }
    }
}
