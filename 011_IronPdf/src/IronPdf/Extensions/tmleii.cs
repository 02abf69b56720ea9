/*
 * Bit-folding helpers over a uint. pvtyuv merges the value through five mask-and-shift steps.
 * pvtyuw tests the value ANDed with itself minus an offset, and pvtyux passes the value XOR (value
 * minus an offset) to pvtyuv. Both handle zero separately.
 */
namespace IronPdf.Extensions {
  internal static class tmleii {

    public static int pvtyuv(uint value) 
    {
        // Each step adds the masked value to its masked, right-shifted copy, so neighbouring
        // partial sums combine.
        value = (value & cmwpjm) + ((value >> tmless.cilcdv(2)) & cmwpjm);
        value = (value & cmwpjn) + ((value >> tmless.cilcdv(4)) & cmwpjn);
        value = (value & cmwpjo) + ((value >> tmless.cilcdv(1)) & cmwpjo);
        value = (value & cmwpjp) + ((value >> tmless.cilcdv(7)) & cmwpjp);
        value = (value & cmwpjq) + (value >> tmless.cilcdv(36));
        return (int)value;
        }
    public static bool pvtyuw(uint value) 
    {
        if (value == 0u) {
        return tmless.cilcdv(0) != 0;
        }
        return ((int)value & ((int)value - tmless.cilcdv(2))) == tmless.cilcdv(0);
        }
    public static int pvtyux(uint value) 
    {
        if (value == 0u) {
        return tmless.cilcdv(0);
        }
        return pvtyuv(value ^ (value - (uint)tmless.cilcdv(2)));
        }
        private static readonly uint cmwpjm;
        private static readonly uint cmwpjn;
        private static readonly uint cmwpjo;
        private static readonly uint cmwpjp;
        private static readonly uint cmwpjq;
    }
}
