using System.Threading.Tasks;

namespace IronPdf.Extensions
{
    static class ParallelOptionsExtensions
    {
        /// <summary>
        /// Converts the <see cref="esyvpx"/> options into a <see cref="ParallelOptions"/> instance.
        /// </summary>
        public static ParallelOptions ToParallelOptions(this esyvpx options)
        {
            // ParallelOptions throws for zero or values below -1, where -1 means no limit.
            return new ParallelOptions() { MaxDegreeOfParallelism = options.uowgja };
        }
    }
}
