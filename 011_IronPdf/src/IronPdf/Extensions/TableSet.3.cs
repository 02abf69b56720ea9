/*
 * Groups an owner reference with four public arrays, whose lengths come from ctcrst.rxbajm calls
 * when an instance is created.
 */
namespace IronPdf.Extensions
{
    internal sealed class TableSet
    {
        public ctcntq Owner;
        public int[] PrimaryTable = new int[ctcrst.rxbajm(81)];
        public int[] SecondaryTable = new int[ctcrst.rxbajm(80)];
        public int[] SmallTable = new int[ctcrst.rxbajm(18)];
        public byte[] SmallBytes = new byte[ctcrst.rxbajm(18)];
    }
}
