/*
 * Holds written data in memory in a jbyzix block stream and copies it to a destination without
 * joining the blocks into one array.
 */
using System.IO;

#pragma warning disable
namespace IronPdf.Extensions
{
    internal sealed class jbyziz : jbyziv
    {
        private readonly jbyzix blockStream;
        public jbyziz()
        {
            blockStream = new jbyzix();
        }

        public Stream pdsqrz()
        {
            return blockStream;
        }

        public void pdsqsa(Stream destination)
        {
            blockStream.ygm(destination);
        }
    }
}
