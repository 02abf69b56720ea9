/*
 * Groups five named integer constants with the values -1 and 0 through 3; the class holds nothing
 * else.
 */
using IronPdf.Extensions;

namespace IronPdf.Extensions
{
    #pragma warning disable


    internal sealed class ctcqqv
    {

        public const int srwsck = 2;

        public const int srwscj = 0;

        public const int srwsci = 3;

        public const int srwsch = 1;

        public const int srwscl = -1;

    }
}
