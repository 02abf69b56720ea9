/*
 * Section type built on ubeoac that keeps seven static byte tokens. It passes its ubeocu owner
 * straight to the base constructor and adds no instance state.
 */
namespace IronPdf.Extensions
{
    internal class ubeodc : ubeoac
    {
        private static readonly byte[] token01;

        private static readonly byte[] token02;

        private static readonly byte[] token03;

        private static readonly byte[] token04;

        private static readonly byte[] token05;

        private static readonly byte[] token06;

        private static readonly byte[] token07;

        public ubeodc(ubeocu owner)
            : base(owner)
        {
        }

        public override void xddftu(System.IO.Stream stream)
        {
        }
    }
}
