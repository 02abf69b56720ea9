/*
 * Exception with a fixed message reporting that an assembly is corrupted.
 */
namespace IronPdf.Extensions
{
    internal class AssemblyException : Exception
    {
        public AssemblyException()
            : base("Assembly is corrupted.")
        {
        }
    }
}
