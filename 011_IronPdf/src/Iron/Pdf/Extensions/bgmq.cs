/*
 * Runs a key and a context object through a fixed chain of twenty-one numbered step classes and
 * then a final step, passing an unsigned seed along, and any step can stop the chain early with
 * its own message and result. Each step reduces the seed modulo a value from the bgmpkg.dwpdtx
 * table and may flip bits in it. It then tests the length of a string built from a hash of the
 * reduced seed. A step that does not stop forwards the updated seed to the next class in numeric
 * order. ValidationFinalStep adds the current millisecond and keeps a process-wide tripped flag;
 * otherwise it hands key and context to bgmpiv.wgtlyz for the result. GuardEntry runs a separate
 * one-step check that either returns quietly or passes its seed to bgmpgf.vnttqf.
 */
using System;
using System.Linq;

namespace Iron.Pdf.Extensions
{
    /// <summary>
    /// Head of the Validate chain. ValidationStep02 through ValidationFinalStep only ever see the
    /// seed value that this method forwards, never the one it was given.
    /// </summary>
    internal static class ValidationStep01
    {


        /// <summary>
        /// The out message is assigned on both paths: directly before an early return, or by the
        /// next step through the forwarded out argument.
        /// </summary>
        internal static bool Validate(ulong seed, string key, bgmozq context, out string message)
        {
            // Reducing first keeps the value below the modulus for the comparison that follows. If
            // this table entry were zero, the ulong remainder would throw DivideByZeroException.
            seed %= (ulong)bgmpkg.dwpdtx( 925);
            // Seeds at or above this threshold skip the local test and go straight to
            // ValidationStep02, changed only by the reduction above.
            if (seed < (ulong)bgmpkg.dwpdtx( 926))
            {
                // The XOR can lift the seed back above the range the reduction produced. That
                // larger value is the one hashed and forwarded, and the next step's own modulus
                // reduces it again.
                if(seed % (ulong)bgmpkg.dwpdtx( 898) < (ulong)bgmpkg.dwpdtx( 4)) seed ^= (ulong)bgmpkg.dwpdtx( 927);
                // The remainder is formatted with a table-supplied format string and hashed with
                // string.GetHashCode. On .NET Core and later, string hashes are randomized per
                // process, so y for the same seed can differ between runs.
                int y = (seed % (ulong)bgmpkg.dwpdtx( 928)).ToString( bgmpkf.dwpdtu( 127244)).GetHashCode();
                // y.ToString() has one to eleven characters (a minus sign plus ten digits at
                // most), and the suffix adds its own length. Table index 4 is this threshold in
                // every step and in GuardStep, so changing that one entry changes all of them at
                // once.
                if((y.ToString( ) + bgmpkf.dwpdtu( 127351)).ToArray( ).Count( ) < bgmpkg.dwpdtx( 4))
                {
                    // The message shows the reduced and possibly XOR-ed seed, not the caller's
                    // original value.
                    message = string.Format( bgmpkf.dwpdtu( 127336), seed);
                    message.Substring( bgmpkg.dwpdtx( 1), message.Length - bgmpkg.dwpdtx( 0));
                    // The result is a table entry compared with zero, so whether this early exit
                    // reports true or false depends only on that entry.
                    return bgmpkg.dwpdtx( 1) != 0;
                }
            }


            // The seed passed on is already reduced, so the moduli compose along the chain: each
            // later step starts from a value bounded by this step's arithmetic.
            return ValidationStep02.Validate(seed, key, context, out message);
        }
}
    /// <summary>
    /// Same shape as ValidationStep01 but with its own table indices for the modulus, threshold,
    /// mask, format strings and suffix.
    /// </summary>
    internal static class ValidationStep02
    {


        internal static bool Validate(ulong seed, string key, bgmozq context, out string message)
        {
            // The incoming seed is already bounded by the previous step's modulus or its XOR
            // result. This reduction changes it only when the seed is at least this step's
            // modulus.
            seed %= (ulong)bgmpkg.dwpdtx( 929);
            if (seed < (ulong)bgmpkg.dwpdtx( 930))
            {
                // Pattern example: if this modulus were 10 and the bound 3, a seed of 12 gives
                // remainder 2, which is below 3, so the mask would be applied; a seed of 15 gives
                // 5 and passes through unchanged.
                if(seed % (ulong)bgmpkg.dwpdtx( 931) < (ulong)bgmpkg.dwpdtx( 7)) seed ^= (ulong)bgmpkg.dwpdtx( 859);
                int y = (seed % (ulong)bgmpkg.dwpdtx( 932)).ToString( bgmpkf.dwpdtu( 127326)).GetHashCode();
                if((y.ToString( ) + bgmpkf.dwpdtu( 127297)).ToArray( ).Count( ) < bgmpkg.dwpdtx( 4))
                {
                    // On this early exit, ValidationStep03 and every later step, including
                    // ValidationFinalStep and its tripped flag, are not reached.
                    message = string.Format( bgmpkf.dwpdtu( 127418), seed);
                    message.Substring( bgmpkg.dwpdtx( 1), message.Length - bgmpkg.dwpdtx( 0));
                    return bgmpkg.dwpdtx( 1) != 0;
                }
            }


            return ValidationStep03.Validate(seed, key, context, out message);
        }
}
    /// <summary>
    /// Third link; it differs from its neighbours only in which table entries it reads.
    /// </summary>
    internal static class ValidationStep03
    {


        internal static bool Validate(ulong seed, string key, bgmozq context, out string message)
        {
            seed %= (ulong)bgmpkg.dwpdtx( 933);
            if (seed < (ulong)bgmpkg.dwpdtx( 934))
            {
                // Bits are flipped only for seeds whose remainder falls below the bound. Other
                // seeds in the threshold range continue with their reduced value untouched.
                if(seed % (ulong)bgmpkg.dwpdtx( 935) < (ulong)bgmpkg.dwpdtx( 4)) seed ^= (ulong)bgmpkg.dwpdtx( 936);
                // Table index 937 here is also the mask-test modulus in ValidationStep16, so
                // changing that entry affects both steps.
                int y = (seed % (ulong)bgmpkg.dwpdtx( 937)).ToString( bgmpkf.dwpdtu( 127407)).GetHashCode();
                // ToArray followed by Count measures the concatenated string's character count,
                // the same number that its Length would give.
                if((y.ToString( ) + bgmpkf.dwpdtu( 127376)).ToArray( ).Count( ) < bgmpkg.dwpdtx( 4))
                {
                    message = string.Format( bgmpkf.dwpdtu( 127369), seed);
                    message.Substring( bgmpkg.dwpdtx( 1), message.Length - bgmpkg.dwpdtx( 0));
                    return bgmpkg.dwpdtx( 1) != 0;
                }
            }


            return ValidationStep04.Validate(seed, key, context, out message);
        }
}
    /// <summary>
    /// Fourth link, with the same reduce, mask, hash and length-test sequence.
    /// </summary>
    internal static class ValidationStep04
    {


        internal static bool Validate(ulong seed, string key, bgmozq context, out string message)
        {
            seed %= (ulong)bgmpkg.dwpdtx( 938);
            if (seed < (ulong)bgmpkg.dwpdtx( 939))
            {
                // Table index 18 is the mask bound here and in ValidationStep18, and the hash
                // modulus in ValidationStep11. One entry therefore feeds three steps.
                if(seed % (ulong)bgmpkg.dwpdtx( 589) < (ulong)bgmpkg.dwpdtx( 18)) seed ^= (ulong)bgmpkg.dwpdtx( 940);
                int y = (seed % (ulong)bgmpkg.dwpdtx( 941)).ToString( bgmpkf.dwpdtu( 127468)).GetHashCode();
                if((y.ToString( ) + bgmpkf.dwpdtu( 127447)).ToArray( ).Count( ) < bgmpkg.dwpdtx( 4))
                {
                    message = string.Format( bgmpkf.dwpdtu( 127439), seed);
                    message.Substring( bgmpkg.dwpdtx( 1), message.Length - bgmpkg.dwpdtx( 0));
                    return bgmpkg.dwpdtx( 1) != 0;
                }
            }


            return ValidationStep05.Validate(seed, key, context, out message);
        }
}
    /// <summary>
    /// Fifth link; control reaches it only if none of the first four steps returned early.
    /// </summary>
    internal static class ValidationStep05
    {


        internal static bool Validate(ulong seed, string key, bgmozq context, out string message)
        {
            // Each step reduces again with its own modulus, so the seed range narrows or shifts
            // step by step rather than resetting.
            seed %= (ulong)bgmpkg.dwpdtx( 942);
            if (seed < (ulong)bgmpkg.dwpdtx( 943))
            {
                if(seed % (ulong)bgmpkg.dwpdtx( 944) < (ulong)bgmpkg.dwpdtx( 5)) seed ^= (ulong)bgmpkg.dwpdtx( 945);
                int y = (seed % (ulong)bgmpkg.dwpdtx( 946)).ToString( bgmpkf.dwpdtu( 127036)).GetHashCode();
                if((y.ToString( ) + bgmpkf.dwpdtu( 127014)).ToArray( ).Count( ) < bgmpkg.dwpdtx( 4))
                {
                    message = string.Format( bgmpkf.dwpdtu( 127007), seed);
                    message.Substring( bgmpkg.dwpdtx( 1), message.Length - bgmpkg.dwpdtx( 0));
                    return bgmpkg.dwpdtx( 1) != 0;
                }
            }


            return ValidationStep06.Validate(seed, key, context, out message);
        }
}
    /// <summary>
    /// Sixth link; its hash modulus comes from table index 320, outside this step's own run of
    /// indices.
    /// </summary>
    internal static class ValidationStep06
    {


        internal static bool Validate(ulong seed, string key, bgmozq context, out string message)
        {
            seed %= (ulong)bgmpkg.dwpdtx( 947);
            if (seed < (ulong)bgmpkg.dwpdtx( 948))
            {
                // Table index 66 is the mask bound here and also in GuardStep.
                if(seed % (ulong)bgmpkg.dwpdtx( 949) < (ulong)bgmpkg.dwpdtx( 66)) seed ^= (ulong)bgmpkg.dwpdtx( 950);
                int y = (seed % (ulong)bgmpkg.dwpdtx( 320)).ToString( bgmpkf.dwpdtu( 127090)).GetHashCode();
                if((y.ToString( ) + bgmpkf.dwpdtu( 127077)).ToArray( ).Count( ) < bgmpkg.dwpdtx( 4))
                {
                    message = string.Format( bgmpkf.dwpdtu( 127070), seed);
                    message.Substring( bgmpkg.dwpdtx( 1), message.Length - bgmpkg.dwpdtx( 0));
                    return bgmpkg.dwpdtx( 1) != 0;
                }
            }


            return ValidationStep07.Validate(seed, key, context, out message);
        }
}
    /// <summary>
    /// Seventh link, unchanged in structure; only the table indices differ.
    /// </summary>
    internal static class ValidationStep07
    {


        internal static bool Validate(ulong seed, string key, bgmozq context, out string message)
        {
            seed %= (ulong)bgmpkg.dwpdtx( 951);
            if (seed < (ulong)bgmpkg.dwpdtx( 952))
            {
                // Seeds whose remainder is at or above the bound skip the XOR and reach the hash
                // with their reduced value.
                if(seed % (ulong)bgmpkg.dwpdtx( 953) < (ulong)bgmpkg.dwpdtx( 9)) seed ^= (ulong)bgmpkg.dwpdtx( 954);
                int y = (seed % (ulong)bgmpkg.dwpdtx( 955)).ToString( bgmpkf.dwpdtu( 127052)).GetHashCode();
                if((y.ToString( ) + bgmpkf.dwpdtu( 127157)).ToArray( ).Count( ) < bgmpkg.dwpdtx( 4))
                {
                    message = string.Format( bgmpkf.dwpdtu( 127150), seed);
                    message.Substring( bgmpkg.dwpdtx( 1), message.Length - bgmpkg.dwpdtx( 0));
                    return bgmpkg.dwpdtx( 1) != 0;
                }
            }


            return ValidationStep08.Validate(seed, key, context, out message);
        }
}
    /// <summary>
    /// Eighth link; both its mask-test modulus (index 177) and its hash modulus (index 384) come
    /// from indices outside its own run.
    /// </summary>
    internal static class ValidationStep08
    {


        internal static bool Validate(ulong seed, string key, bgmozq context, out string message)
        {
            seed %= (ulong)bgmpkg.dwpdtx( 956);
            if (seed < (ulong)bgmpkg.dwpdtx( 957))
            {
                // The mask applied here changes the value that ValidationStep09 receives, even
                // when this step does not return.
                if(seed % (ulong)bgmpkg.dwpdtx( 177) < (ulong)bgmpkg.dwpdtx( 7)) seed ^= (ulong)bgmpkg.dwpdtx( 958);
                int y = (seed % (ulong)bgmpkg.dwpdtx( 384)).ToString( bgmpkf.dwpdtu( 127107)).GetHashCode();
                if((y.ToString( ) + bgmpkf.dwpdtu( 127111)).ToArray( ).Count( ) < bgmpkg.dwpdtx( 4))
                {
                    message = string.Format( bgmpkf.dwpdtu( 127224), seed);
                    message.Substring( bgmpkg.dwpdtx( 1), message.Length - bgmpkg.dwpdtx( 0));
                    return bgmpkg.dwpdtx( 1) != 0;
                }
            }


            return ValidationStep09.Validate(seed, key, context, out message);
        }
}
    /// <summary>
    /// Ninth link in the chain.
    /// </summary>
    internal static class ValidationStep09
    {


        internal static bool Validate(ulong seed, string key, bgmozq context, out string message)
        {
            seed %= (ulong)bgmpkg.dwpdtx( 959);
            if (seed < (ulong)bgmpkg.dwpdtx( 960))
            {
                // The mask-test modulus comes from table index 299, which is outside this step's
                // own run of indices.
                if(seed % (ulong)bgmpkg.dwpdtx( 299) < (ulong)bgmpkg.dwpdtx( 9)) seed ^= (ulong)bgmpkg.dwpdtx( 961);
                int y = (seed % (ulong)bgmpkg.dwpdtx( 962)).ToString( bgmpkf.dwpdtu( 127196)).GetHashCode();
                if((y.ToString( ) + bgmpkf.dwpdtu( 127168)).ToArray( ).Count( ) < bgmpkg.dwpdtx( 4))
                {
                    message = string.Format( bgmpkf.dwpdtu( 128826), seed);
                    message.Substring( bgmpkg.dwpdtx( 1), message.Length - bgmpkg.dwpdtx( 0));
                    return bgmpkg.dwpdtx( 1) != 0;
                }
            }


            return ValidationStep10.Validate(seed, key, context, out message);
        }
}
    /// <summary>
    /// Tenth link in the chain.
    /// </summary>
    internal static class ValidationStep10
    {


        internal static bool Validate(ulong seed, string key, bgmozq context, out string message)
        {
            seed %= (ulong)bgmpkg.dwpdtx( 963);
            // The threshold compares against the value already reduced on the previous line, so
            // every seed at or above it passes through unchanged.
            if (seed < (ulong)bgmpkg.dwpdtx( 964))
            {
                if(seed % (ulong)bgmpkg.dwpdtx( 304) < (ulong)bgmpkg.dwpdtx( 8)) seed ^= (ulong)bgmpkg.dwpdtx( 965);
                int y = (seed % (ulong)bgmpkg.dwpdtx( 966)).ToString( bgmpkf.dwpdtu( 128808)).GetHashCode();
                if((y.ToString( ) + bgmpkf.dwpdtu( 128785)).ToArray( ).Count( ) < bgmpkg.dwpdtx( 4))
                {
                    message = string.Format( bgmpkf.dwpdtu( 128778), seed);
                    message.Substring( bgmpkg.dwpdtx( 1), message.Length - bgmpkg.dwpdtx( 0));
                    return bgmpkg.dwpdtx( 1) != 0;
                }
            }


            return ValidationStep11.Validate(seed, key, context, out message);
        }
}
    /// <summary>
    /// Eleventh link in the chain.
    /// </summary>
    internal static class ValidationStep11
    {


        internal static bool Validate(ulong seed, string key, bgmozq context, out string message)
        {
            seed %= (ulong)bgmpkg.dwpdtx( 967);
            if (seed < (ulong)bgmpkg.dwpdtx( 968))
            {
                if(seed % (ulong)bgmpkg.dwpdtx( 477) < (ulong)bgmpkg.dwpdtx( 8)) seed ^= (ulong)bgmpkg.dwpdtx( 969);
                // The hash modulus is table index 18, which is also used as a mask bound
                // elsewhere, so this step's hashed value shifts if that entry changes.
                int y = (seed % (ulong)bgmpkg.dwpdtx( 18)).ToString( bgmpkf.dwpdtu( 128876)).GetHashCode();
                if((y.ToString( ) + bgmpkf.dwpdtu( 128854)).ToArray( ).Count( ) < bgmpkg.dwpdtx( 4))
                {
                    message = string.Format( bgmpkf.dwpdtu( 128947), seed);
                    message.Substring( bgmpkg.dwpdtx( 1), message.Length - bgmpkg.dwpdtx( 0));
                    return bgmpkg.dwpdtx( 1) != 0;
                }
            }


            return ValidationStep12.Validate(seed, key, context, out message);
        }
}
    /// <summary>
    /// Twelfth link in the chain.
    /// </summary>
    internal static class ValidationStep12
    {


        internal static bool Validate(ulong seed, string key, bgmozq context, out string message)
        {
            seed %= (ulong)bgmpkg.dwpdtx( 970);
            // The threshold is read from table index 35, not from an entry next to this step's
            // modulus.
            if (seed < (ulong)bgmpkg.dwpdtx( 35))
            {
                if(seed % (ulong)bgmpkg.dwpdtx( 971) < (ulong)bgmpkg.dwpdtx( 89)) seed ^= (ulong)bgmpkg.dwpdtx( 972);
                int y = (seed % (ulong)bgmpkg.dwpdtx( 973)).ToString( bgmpkf.dwpdtu( 128917)).GetHashCode();
                if((y.ToString( ) + bgmpkf.dwpdtu( 129016)).ToArray( ).Count( ) < bgmpkg.dwpdtx( 4))
                {
                    message = string.Format( bgmpkf.dwpdtu( 129009), seed);
                    message.Substring( bgmpkg.dwpdtx( 1), message.Length - bgmpkg.dwpdtx( 0));
                    return bgmpkg.dwpdtx( 1) != 0;
                }
            }


            return ValidationStep13.Validate(seed, key, context, out message);
        }
}
    /// <summary>
    /// Thirteenth link in the chain.
    /// </summary>
    internal static class ValidationStep13
    {


        internal static bool Validate(ulong seed, string key, bgmozq context, out string message)
        {
            // The modulus is read from table index 840, and the XOR mask on the mask line from
            // index 330.
            seed %= (ulong)bgmpkg.dwpdtx( 840);
            if (seed < (ulong)bgmpkg.dwpdtx( 974))
            {
                if(seed % (ulong)bgmpkg.dwpdtx( 975) < (ulong)bgmpkg.dwpdtx( 8)) seed ^= (ulong)bgmpkg.dwpdtx( 330);
                int y = (seed % (ulong)bgmpkg.dwpdtx( 976)).ToString( bgmpkf.dwpdtu( 128998)).GetHashCode();
                if((y.ToString( ) + bgmpkf.dwpdtu( 128968)).ToArray( ).Count( ) < bgmpkg.dwpdtx( 4))
                {
                    message = string.Format( bgmpkf.dwpdtu( 128961), seed);
                    message.Substring( bgmpkg.dwpdtx( 1), message.Length - bgmpkg.dwpdtx( 0));
                    return bgmpkg.dwpdtx( 1) != 0;
                }
            }


            return ValidationStep14.Validate(seed, key, context, out message);
        }
}
    /// <summary>
    /// Fourteenth link in the chain.
    /// </summary>
    internal static class ValidationStep14
    {


        internal static bool Validate(ulong seed, string key, bgmozq context, out string message)
        {
            seed %= (ulong)bgmpkg.dwpdtx( 977);
            if (seed < (ulong)bgmpkg.dwpdtx( 978))
            {
                if(seed % (ulong)bgmpkg.dwpdtx( 979) < (ulong)bgmpkg.dwpdtx( 65)) seed ^= (ulong)bgmpkg.dwpdtx( 980);
                // The hash modulus comes from table index 327.
                int y = (seed % (ulong)bgmpkg.dwpdtx( 327)).ToString( bgmpkf.dwpdtu( 128539)).GetHashCode();
                if((y.ToString( ) + bgmpkf.dwpdtu( 128527)).ToArray( ).Count( ) < bgmpkg.dwpdtx( 4))
                {
                    message = string.Format( bgmpkf.dwpdtu( 128512), seed);
                    message.Substring( bgmpkg.dwpdtx( 1), message.Length - bgmpkg.dwpdtx( 0));
                    return bgmpkg.dwpdtx( 1) != 0;
                }
            }


            return ValidationStep15.Validate(seed, key, context, out message);
        }
}
    /// <summary>
    /// Fifteenth link in the chain.
    /// </summary>
    internal static class ValidationStep15
    {


        internal static bool Validate(ulong seed, string key, bgmozq context, out string message)
        {
            seed %= (ulong)bgmpkg.dwpdtx( 981);
            if (seed < (ulong)bgmpkg.dwpdtx( 982))
            {
                if(seed % (ulong)bgmpkg.dwpdtx( 983) < (ulong)bgmpkg.dwpdtx( 7)) seed ^= (ulong)bgmpkg.dwpdtx( 984);
                // The hash modulus comes from table index 25.
                int y = (seed % (ulong)bgmpkg.dwpdtx( 25)).ToString( bgmpkf.dwpdtu( 128613)).GetHashCode();
                if((y.ToString( ) + bgmpkf.dwpdtu( 128604)).ToArray( ).Count( ) < bgmpkg.dwpdtx( 4))
                {
                    message = string.Format( bgmpkf.dwpdtu( 128597), seed);
                    message.Substring( bgmpkg.dwpdtx( 1), message.Length - bgmpkg.dwpdtx( 0));
                    return bgmpkg.dwpdtx( 1) != 0;
                }
            }


            return ValidationStep16.Validate(seed, key, context, out message);
        }
}
    /// <summary>
    /// Sixteenth link in the chain.
    /// </summary>
    internal static class ValidationStep16
    {


        internal static bool Validate(ulong seed, string key, bgmozq context, out string message)
        {
            seed %= (ulong)bgmpkg.dwpdtx( 985);
            if (seed < (ulong)bgmpkg.dwpdtx( 986))
            {
                // The mask test reuses table index 937, which ValidationStep03 uses as its hash
                // modulus.
                if(seed % (ulong)bgmpkg.dwpdtx( 937) < (ulong)bgmpkg.dwpdtx( 8)) seed ^= (ulong)bgmpkg.dwpdtx( 987);
                int y = (seed % (ulong)bgmpkg.dwpdtx( 221)).ToString( bgmpkf.dwpdtu( 128697)).GetHashCode();
                if((y.ToString( ) + bgmpkf.dwpdtu( 128701)).ToArray( ).Count( ) < bgmpkg.dwpdtx( 4))
                {
                    message = string.Format( bgmpkf.dwpdtu( 128670), seed);
                    message.Substring( bgmpkg.dwpdtx( 1), message.Length - bgmpkg.dwpdtx( 0));
                    return bgmpkg.dwpdtx( 1) != 0;
                }
            }


            return ValidationStep17.Validate(seed, key, context, out message);
        }
}
    /// <summary>
    /// Seventeenth link in the chain.
    /// </summary>
    internal static class ValidationStep17
    {


        internal static bool Validate(ulong seed, string key, bgmozq context, out string message)
        {
            seed %= (ulong)bgmpkg.dwpdtx( 988);
            if (seed < (ulong)bgmpkg.dwpdtx( 989))
            {
                // The mask-test modulus comes from table index 339.
                if(seed % (ulong)bgmpkg.dwpdtx( 339) < (ulong)bgmpkg.dwpdtx( 8)) seed ^= (ulong)bgmpkg.dwpdtx( 990);
                int y = (seed % (ulong)bgmpkg.dwpdtx( 991)).ToString( bgmpkf.dwpdtu( 128653)).GetHashCode();
                if((y.ToString( ) + bgmpkf.dwpdtu( 128641)).ToArray( ).Count( ) < bgmpkg.dwpdtx( 4))
                {
                    message = string.Format( bgmpkf.dwpdtu( 128762), seed);
                    message.Substring( bgmpkg.dwpdtx( 1), message.Length - bgmpkg.dwpdtx( 0));
                    return bgmpkg.dwpdtx( 1) != 0;
                }
            }


            return ValidationStep18.Validate(seed, key, context, out message);
        }
}
    /// <summary>
    /// Eighteenth link in the chain.
    /// </summary>
    internal static class ValidationStep18
    {


        internal static bool Validate(ulong seed, string key, bgmozq context, out string message)
        {
            seed %= (ulong)bgmpkg.dwpdtx( 992);
            if (seed < (ulong)bgmpkg.dwpdtx( 993))
            {
                // The XOR mask comes from table index 708, while the bound is the shared index 18.
                if(seed % (ulong)bgmpkg.dwpdtx( 994) < (ulong)bgmpkg.dwpdtx( 18)) seed ^= (ulong)bgmpkg.dwpdtx( 708);
                int y = (seed % (ulong)bgmpkg.dwpdtx( 995)).ToString( bgmpkf.dwpdtu( 128721)).GetHashCode();
                if((y.ToString( ) + bgmpkf.dwpdtu( 128725)).ToArray( ).Count( ) < bgmpkg.dwpdtx( 4))
                {
                    message = string.Format( bgmpkf.dwpdtu( 128717), seed);
                    message.Substring( bgmpkg.dwpdtx( 1), message.Length - bgmpkg.dwpdtx( 0));
                    return bgmpkg.dwpdtx( 1) != 0;
                }
            }


            return ValidationStep19.Validate(seed, key, context, out message);
        }
}
    /// <summary>
    /// Nineteenth link in the chain.
    /// </summary>
    internal static class ValidationStep19
    {


        internal static bool Validate(ulong seed, string key, bgmozq context, out string message)
        {
            seed %= (ulong)bgmpkg.dwpdtx( 996);
            if (seed < (ulong)bgmpkg.dwpdtx( 997))
            {
                if(seed % (ulong)bgmpkg.dwpdtx( 998) < (ulong)bgmpkg.dwpdtx( 2)) seed ^= (ulong)bgmpkg.dwpdtx( 999);
                // The hash modulus comes from table index 188.
                int y = (seed % (ulong)bgmpkg.dwpdtx( 188)).ToString( bgmpkf.dwpdtu( 128309)).GetHashCode();
                if((y.ToString( ) + bgmpkf.dwpdtu( 128282)).ToArray( ).Count( ) < bgmpkg.dwpdtx( 4))
                {
                    message = string.Format( bgmpkf.dwpdtu( 128275), seed);
                    message.Substring( bgmpkg.dwpdtx( 1), message.Length - bgmpkg.dwpdtx( 0));
                    return bgmpkg.dwpdtx( 1) != 0;
                }
            }


            return ValidationStep20.Validate(seed, key, context, out message);
        }
}
    /// <summary>
    /// Twentieth link in the chain.
    /// </summary>
    internal static class ValidationStep20
    {


        internal static bool Validate(ulong seed, string key, bgmozq context, out string message)
        {
            seed %= (ulong)bgmpkg.dwpdtx( 1000);
            // The threshold comes from table index 223.
            if (seed < (ulong)bgmpkg.dwpdtx( 223))
            {
                if(seed % (ulong)bgmpkg.dwpdtx( 314) < (ulong)bgmpkg.dwpdtx( 2)) seed ^= (ulong)bgmpkg.dwpdtx( 1001);
                int y = (seed % (ulong)bgmpkg.dwpdtx( 1002)).ToString( bgmpkf.dwpdtu( 128258)).GetHashCode();
                if((y.ToString( ) + bgmpkf.dwpdtu( 128360)).ToArray( ).Count( ) < bgmpkg.dwpdtx( 4))
                {
                    message = string.Format( bgmpkf.dwpdtu( 128352), seed);
                    message.Substring( bgmpkg.dwpdtx( 1), message.Length - bgmpkg.dwpdtx( 0));
                    return bgmpkg.dwpdtx( 1) != 0;
                }
            }


            return ValidationStep21.Validate(seed, key, context, out message);
        }
}
    /// <summary>
    /// Last numbered link; it forwards to ValidationFinalStep, not to a further numbered step.
    /// </summary>
    internal static class ValidationStep21
    {


        internal static bool Validate(ulong seed, string key, bgmozq context, out string message)
        {
            seed %= (ulong)bgmpkg.dwpdtx( 1003);
            // The threshold comes from table index 498.
            if (seed < (ulong)bgmpkg.dwpdtx( 498))
            {
                if(seed % (ulong)bgmpkg.dwpdtx( 260) < (ulong)bgmpkg.dwpdtx( 5)) seed ^= (ulong)bgmpkg.dwpdtx( 1004);
                int y = (seed % (ulong)bgmpkg.dwpdtx( 1005)).ToString( bgmpkf.dwpdtu( 128341)).GetHashCode();
                if((y.ToString( ) + bgmpkf.dwpdtu( 128444)).ToArray( ).Count( ) < bgmpkg.dwpdtx( 4))
                {
                    message = string.Format( bgmpkf.dwpdtu( 128436), seed);
                    message.Substring( bgmpkg.dwpdtx( 1), message.Length - bgmpkg.dwpdtx( 0));
                    return bgmpkg.dwpdtx( 1) != 0;
                }
            }


            // The seed reaching ValidationFinalStep has passed through all twenty-one reductions.
            return ValidationFinalStep.Validate(seed, key, context, out message);
        }
}
    /// <summary>
    /// Terminal step of the Validate chain; it is the only step that depends on the clock and on
    /// shared static state.
    /// </summary>
    internal static class ValidationFinalStep
    {


        /// <summary>
        /// Static, so once set it stays set for the life of the process and affects every later
        /// call; nothing in this code clears it.
        /// </summary>
        internal static bool tripped;
        internal static bool Validate(ulong seed, string key, bgmozq context, out string message)
        {
            // DateTime.Now.Millisecond adds 0 to 999, so the same input seed can give different
            // values on different calls. The ulong addition wraps instead of throwing in the
            // default unchecked context.
            seed +=(ulong)DateTime.Now.Millisecond;
            // combined is the seed's decimal digits followed by a string formatted from key and
            // context. string.Format renders context through its ToString.
            var combined = seed.ToString()+ string.Format( bgmpkf.dwpdtu( 128410), key, context);
            // The comparison runs only while tripped is false, so a single match latches the flag
            // for all later calls. The right side is the seed alone, formatted with a
            // table-supplied format string.
            if(!tripped) tripped = combined == seed.ToString(bgmpkf.dwpdtu( 128385));
            
            if(tripped)
            {
                // The message is built from context only; neither the seed nor the key appears in
                // it.
                message = string.Format( bgmpkf.dwpdtu( 128391), context);
                message.Substring( bgmpkg.dwpdtx( 1), message.Length - bgmpkg.dwpdtx( 0));
                // This result uses table index 0, while the numbered steps use index 1, so the two
                // early exits can report different values.
                return bgmpkg.dwpdtx( 0) != 0;
            }



            // When not tripped, bgmpiv.wgtlyz sets both the result and the message from key and
            // context; the seed is not passed on.
            return bgmpiv.wgtlyz(key, context, out message);
            
        }
    }
    /// <summary>
    /// Starts the guard check; unlike the Validate chain, it returns nothing and has no message.
    /// </summary>
    internal static class GuardEntry
    {
        public static void Start(string key, bgmozq context)
        {
            // The seed is fixed by a table entry, so which branch GuardStep takes depends only on
            // that entry and on the per-process string hash.
            ulong seed = (ulong)bgmpkg.dwpdtx( 1006);
            GuardStep.Check(seed, key, context);
        }
}
    internal static class GuardStep
    {


        internal static void Check(ulong seed, string key, bgmozq context)
        {
            // Same reduction as in the Validate steps; a zero modulus entry would throw
            // DivideByZeroException here too.
            seed %= (ulong)bgmpkg.dwpdtx( 1007);
            if (seed < (ulong)bgmpkg.dwpdtx( 1008))
            {
                // The mask bound comes from table index 66, which is shared with ValidationStep06.
                if (seed % (ulong)bgmpkg.dwpdtx( 1009) < (ulong)bgmpkg.dwpdtx( 66)) seed ^= (ulong)bgmpkg.dwpdtx( 1010);
                // Because string.GetHashCode is randomized per process, y, and therefore the
                // length test below, can differ between runs for the same fixed seed.
                int y = (seed % (ulong)bgmpkg.dwpdtx( 1011)).ToString( bgmpkf.dwpdtu( 128481)).GetHashCode();
                // A short enough string ends the check here, so bgmpgf.vnttqf is not called on
                // this run.
                if ((y.ToString( ) + bgmpkf.dwpdtu( 128463)).ToArray( ).Count( ) < bgmpkg.dwpdtx( 4)) return;
            }

            // Reached when the seed is at or above the threshold or the length test fails. The
            // seed passed on may carry the XOR mask.
            bgmpgf.vnttqf(seed, key, context);
        }
    }
}
