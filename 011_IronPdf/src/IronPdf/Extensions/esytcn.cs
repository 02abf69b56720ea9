using System;
using System.Linq;
using System.Reflection;

namespace IronPdf.Extensions
{
    internal static class esytcn
    {
        /// <summary>
        /// Same shape as esytcm.lsmmde, but every exit that forwards goes to esytco.ivaiwh with the
        /// arguments unchanged. Otherwise it returns esyylg.vnctql(0) != 0.
        /// </summary>
        internal static bool jjpwjx(ulong seed, string key, string name, Assembly assembly, out string message)
        {
            message = null;
            // A negative lookup value sign-extends to a huge ulong divisor, and zero throws
            // DivideByZeroException.
            seed %= (ulong)esyylg.vnctql(4038);
            int hash = 0;
            int outerState = esyxxz.nlobhv(153);
            int selector = esyylg.vnctql(0);
            bool checkReached = false;
            // Only setting checkReached or returning ends this loop. The case order comes from the
            // selector XOR and the lookup values.
            while (!checkReached)
            {
                switch ((selector ^ esyylg.vnctql(2930)) - 204)
                {
                    case 0:
                        outerState = esyxxz.nlobhv(153);
                        selector = esyylg.vnctql(0);
                        break;
                    case 1:
                        switch (outerState)
                        {
                            case -206:
                                if (seed % (ulong)esyylg.vnctql(4039) >= (ulong)esyylg.vnctql(16))
                                {
                                    checkReached = true;
                                    break;
                                }
                                outerState = -19 ^ esyylg.vnctql(2940);
                                selector = esyylg.vnctql(4);
                                break;
                            case -205:
                                outerState = -21 ^ esyylg.vnctql(2940);
                                selector = esyylg.vnctql(4);
                                break;
                            case -204:
                                // Forwarding here skips the XOR and the second loop, so the next
                                // stage gets seed reduced only by the modulo above.
                                if (seed >= (ulong)esyylg.vnctql(3544))
                                {
                                    return esytco.ivaiwh(seed, key, name, assembly, out message);
                                }
                                outerState = esypxk.hyrhqn(140) ^ esyylg.vnctql(2940);
                                selector = esyylg.vnctql(4);
                                break;
                            case -203:
                                // This is the only place seed changes after the modulo, and the
                                // formatted message shows this value.
                                seed ^= (ulong)esyylg.vnctql(4040);
                                checkReached = true;
                                break;
                            default:
                                selector = 3;
                                break;
                        }
                        break;
                    case 2:
                        selector = 1;
                        break;
                    case 3:
                        outerState ^= esyylg.vnctql(2940);
                        selector = esyylg.vnctql(4);
                        break;
                    default:
                        selector = esyylg.vnctql(4);
                        break;
                }
            }

            ulong remainder = seed % (ulong)esyylg.vnctql(4041);
            int innerState = esypxk.hyrhqn(140);
            // This loop has no exit except its returns.
            while (true)
            {
                innerState ^= esyylg.vnctql(2935);
                switch (innerState)
                {
                    case -202:
                        message = string.Format(esyylf.vnctqi(448238), seed);
                        innerState = -24;
                        break;
                    case -201:
                        innerState = -27;
                        break;
                    case -200:
                        // The string hash is process-specific on .NET Core and must not be
                        // persisted.
                        hash = remainder.ToString(esyylf.vnctqi(448159)).GetHashCode();
                        innerState = -21;
                        break;
                    case -199:
                        // Character count of hash's text plus the suffix. For example, hash 0
                        // gives 1 plus the suffix length, and hash -2147483648 gives 11 plus the
                        // suffix length.
                        if (Enumerable.Count(Enumerable.ToArray(string.Concat(hash.ToString(), esyylf.vnctqi(448153)))) >= esyylg.vnctql(5))
                        {
                            return esytco.ivaiwh(seed, key, name, assembly, out message);
                        }
                        innerState = -28;
                        break;
                    case -198:
                        return esyylg.vnctql(0) != 0;
                    default:
                        innerState = esypxk.hyrhqn(140);
                        break;
                }
            }
        }
    }
}
