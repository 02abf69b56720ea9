/*
 * Supplies string equality and hashing for hash-based collections. Equals defers to string.Equals
 * with a comparison mode taken from tmless.cilcdv, while GetHashCode mixes the characters into a
 * per-instance seed. It then runs a state loop that may apply further shift-and-subtract steps
 * before returning. The seed is set once in the constructor and read by every hash.
 */
using System;
using System.Collections.Generic;

namespace IronPdf.Extensions
{
    internal sealed class tmleju
        : 
            IEqualityComparer<
                string> 
    {
        /// <summary>
        /// Captured at construction from the tick count, so two comparer instances may hash the
        /// same string differently; any one collection must keep using a single instance.
        /// </summary>
        private int seed;

        public tmleju()
        {
            seed = 
                Environment.TickCount;
        }

        public bool Equals(string x, string y)
        {
            // The comparison mode is an integer from tmless.cilcdv cast to StringComparison, so
            // the rule for equality depends on that helper.
            return 
                string.Equals(x, y, 
                    (StringComparison) tmless.cilcdv(1));
        }

        public int GetHashCode(string key)
        {
            // A null key throws NullReferenceException at key.Length in the loop test, so callers
            // must not pass null.
            int hash = seed;
            for (int index = tmless.cilcdv(0); index < key.Length; index += tmless.cilcdv(2))
            {
                // Each step shifts the running hash, XORs in a character and adds the result back;
                // overflow wraps in C#'s default unchecked context.
                hash = hash + ((hash << tmless.cilcdv(34)) ^ key[index]);
            }

            // Subtracting a right-shifted copy folds high bits down into the low bits.
            hash -= hash >> tmless.cilcdv(75);

            // The starting values of selector and route come from outside helpers and decide which
            // branches the loop below takes.
            int selector = tmlbjg.hmjdan(101);
            int route = tmkxwb.jnesgo(157);
            int step = 0;
            int stage = 5;
            // The loop exits only through the return in stage 11; every other case just reassigns
            // stage, step, route or selector and goes around again.
            while (true)
            {
                switch (stage)
                {
                    case 4:
                        selector ^= tmless.cilcdv(1212);
                        route = tmkxwb.jnesgo(155);
                        step = 4;
                        stage = 6;
                        break;
                    case 5:
                        route ^= tmless.cilcdv(1212);
                        step = tmless.cilcdv(34);
                        stage = 6;
                        break;
                    case 6:
                        step ^= tmless.cilcdv(1213);
                        switch (step)
                        {
                            case 179:
                                step = 1;
                                break;
                            case 180:
                                route = tmkxwb.jnesgo(155);
                                step = 4;
                                break;
                            case 181:
                                switch (route)
                                {
                                    case -186:
                                        route = -22;
                                        stage = 5;
                                        break;
                                    case -185:
                                        selector = tmlbjg.hmjdan(101);
                                        route = tmkxwb.jnesgo(157);
                                        stage = 5;
                                        break;
                                    case -184:
                                        stage = 11;
                                        break;
                                    case -183:
                                        stage = 4;
                                        break;
                                    default:
                                        step = 6;
                                        break;
                                }
                                break;
                            case 182:
                                stage = 5;
                                break;
                            default:
                                step = tmless.cilcdv(34);
                                break;
                        }
                        break;
                    case 11:
                        switch (selector)
                        {
                            case -176:
                                selector = tmleds.phajfu(99);
                                stage = 4;
                                break;
                            case -175:
                                // One of two extra fold steps; which one runs, if any, depends on
                                // selector when stage 11 is reached.
                                hash -= hash >> tmless.cilcdv(3);
                                selector = -1;
                                stage = 4;
                                break;
                            case -174:
                                hash -= hash >> tmless.cilcdv(71);
                                selector = -3;
                                stage = 4;
                                break;
                            case -173:
                                // The only exit, returning the hash after whatever folds ran.
                                return hash;
                            default:
                                route = -21;
                                stage = 5;
                                break;
                        }
                        break;
                }
            }
        }
    }
}
