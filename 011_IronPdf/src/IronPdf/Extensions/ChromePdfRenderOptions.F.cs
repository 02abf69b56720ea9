/*
 * AdaptiveEstimator keeps a running value in Summary, scaled by Shift. Mean returns the
 * scaled-down part and removes it from Summary. Update periodically doubles Summary (ushort, so it
 * wraps) and raises Shift.
 */
namespace IronPdf.Extensions
{

    internal sealed class AdaptiveEstimator
    {
        private const byte PeriodBitCount = 7;
        public ushort Summary;
        public byte Shift;
        public byte Count;

        public void Initialize(uint initialValue)
        {
            Shift = (byte)oqlkwl.mkhgyn(3);
            Count = (byte)oqlkwl.mkhgyn(33);
            Summary = (ushort)(initialValue << (Shift & oqlkwl.mkhgyn(91)));
        }

        public uint Mean()
        {
            uint value = (uint)((Summary >> (Shift & oqlkwl.mkhgyn(91))));
            Summary = (ushort)(Summary - value);

            return (uint)(value + (value == 0 ? oqlkwl.mkhgyn(1) : oqlkwl.mkhgyn(0)));
        }

        public void Update()
        {
            // Because && short-circuits, Count is decremented only while Shift is below the bound.
            // Once Shift reaches it, Update changes nothing.
            if (Shift < oqlkwl.mkhgyn(33) && --Count == 0)
            {
                Summary += Summary;
                Count = (byte)(oqlkwl.mkhgyn(3) << (Shift++ & oqlkwl.mkhgyn(91)));
            }
        }
    }
}
