/*
 * Nineteen static stages pass a ulong, a key string and a pbwove context along a chain and produce
 * a bool. CheckStage01 through CheckStage18 each reduce the value by a modulus and may return
 * early when their test succeeds; otherwise they pass the reduced value to the next stage, so a
 * call to CheckStage01.Check runs the stages in a fixed order until one of them exits.
 * CheckStage19 ends the chain: it adds the current millisecond to the value and compares two
 * strings. It keeps a match in the static isMatched flag shared by all callers, and otherwise
 * hands the unchanged key and context to pbwpei.glpgbc. Every constant and format string comes
 * from the pbwwgu.bsxpkb and pbwwgt.bsxpjy lookups by index.
 */
using System;
using System.Linq;

namespace Iron.Pdf.Extensions
{
    /// <summary>
    /// Head of the chain; it keeps no state, so its result depends only on its arguments and on the
    /// stages it forwards to.
    /// </summary>
    internal static class CheckStage01
    {
        /// <summary>
        /// Returns bsxpkb(1) != 0 when the value falls below the bound and the formatted text is
        /// short enough; in every other case the result is whatever CheckStage02 returns for the
        /// reduced value.
        /// </summary>
        internal static bool Check(ulong value, string key, pbwove context)
        {
            // Reducing first means every later comparison, and the value handed to CheckStage02,
            // works on the remainder rather than the caller's number; the cast through long turns
            // the int lookup into the unsigned divisor.
            value %= (ulong)(long)pbwwgu.bsxpkb(1202);

            // Comparing as decimal puts both sides in one type wide enough for any ulong and any
            // int, so neither side is changed by a cast; values at or above the bound skip
            // straight to the next stage.
            if ((decimal)value < new decimal(pbwwgu.bsxpkb(156)))
            {
                // The XOR changes value itself, so the flipped value is what gets formatted below
                // and what CheckStage02 receives if this stage does not return.
                if (value % (ulong)(long)pbwwgu.bsxpkb(241) < (ulong)(long)pbwwgu.bsxpkb(139)) value ^= (ulong)pbwwgu.bsxpkb(1203);
                // The remainder becomes text through a format string from the lookup table; only
                // the length of that text matters below.
                string text = (value % (ulong)(long)pbwwgu.bsxpkb(1204)).ToString(pbwwgt.bsxpjy(118730));
                // Counts the characters of the formatted remainder plus a fixed suffix; a count
                // below the bsxpkb(5) limit ends the whole chain here, without reading key or
                // context.
                if ((text + pbwwgt.bsxpjy(118739)).ToArray().Count() < pbwwgu.bsxpkb(5))
                    return pbwwgu.bsxpkb(1) != 0;
            }

            // key and context pass through unchanged; only value changes between stages.
            return CheckStage02.Check(value, key, context);
        }
    }
    /// <summary>
    /// Same steps as CheckStage01 with its own modulus, bound, XOR mask and formats, applied to the
    /// value left by the previous stage. A remainder never exceeds the number it came from, but the
    /// XOR step can raise the value again, so no stage can rely on a range set by an earlier one.
    /// </summary>
    internal static class CheckStage02
    {
        internal static bool Check(ulong value, string key, pbwove context)
        {
            value %= (ulong)(long)pbwwgu.bsxpkb(1205);

            if ((decimal)value < new decimal(pbwwgu.bsxpkb(76)))
            {
                if (value % (ulong)(long)pbwwgu.bsxpkb(379) < (ulong)(long)pbwwgu.bsxpkb(152)) value ^= (ulong)pbwwgu.bsxpkb(1206);
                string text = (value % (ulong)(long)pbwwgu.bsxpkb(1207)).ToString(pbwwgt.bsxpjy(118752));
                if ((text + pbwwgt.bsxpjy(118775)).ToArray().Count() < pbwwgu.bsxpkb(5))
                    return pbwwgu.bsxpkb(1) != 0;
            }

            return CheckStage03.Check(value, key, context);
        }
    }
    /// <summary>
    /// Its early return uses the same bsxpkb(1) != 0 expression as every stage from 01 to 18, so
    /// which stage exits does not change the returned bool.
    /// </summary>
    internal static class CheckStage03
    {
        internal static bool Check(ulong value, string key, pbwove context)
        {
            value %= (ulong)(long)pbwwgu.bsxpkb(1208);

            if ((decimal)value < new decimal(pbwwgu.bsxpkb(148)))
            {
                if (value % (ulong)(long)pbwwgu.bsxpkb(125) < (ulong)(long)pbwwgu.bsxpkb(89)) value ^= (ulong)pbwwgu.bsxpkb(1209);
                string text = (value % (ulong)(long)pbwwgu.bsxpkb(1210)).ToString(pbwwgt.bsxpjy(117786));
                if ((text + pbwwgt.bsxpjy(117784)).ToArray().Count() < pbwwgu.bsxpkb(5))
                    return pbwwgu.bsxpkb(1) != 0;
            }

            return CheckStage04.Check(value, key, context);
        }
    }
    /// <summary>
    /// Nothing passes between stages but the arguments; no stage from 01 to 18 reads or writes a
    /// field.
    /// </summary>
    internal static class CheckStage04
    {
        internal static bool Check(ulong value, string key, pbwove context)
        {
            value %= (ulong)(long)pbwwgu.bsxpkb(1211);

            if ((decimal)value < new decimal(pbwwgu.bsxpkb(43)))
            {
                if (value % (ulong)(long)pbwwgu.bsxpkb(25) < (ulong)(long)pbwwgu.bsxpkb(164)) value ^= (ulong)pbwwgu.bsxpkb(1212);
                string text = (value % (ulong)(long)pbwwgu.bsxpkb(1213)).ToString(pbwwgt.bsxpjy(117806));
                if ((text + pbwwgt.bsxpjy(117837)).ToArray().Count() < pbwwgu.bsxpkb(5))
                    return pbwwgu.bsxpkb(1) != 0;
            }

            return CheckStage05.Check(value, key, context);
        }
    }
    /// <summary>
    /// The format strings differ from stage to stage, so a remainder that yields short text here
    /// may yield a longer one in another stage.
    /// </summary>
    internal static class CheckStage05
    {
        internal static bool Check(ulong value, string key, pbwove context)
        {
            value %= (ulong)(long)pbwwgu.bsxpkb(1214);

            if ((decimal)value < new decimal(pbwwgu.bsxpkb(72)))
            {
                if (value % (ulong)(long)pbwwgu.bsxpkb(20) < (ulong)(long)pbwwgu.bsxpkb(169)) value ^= (ulong)pbwwgu.bsxpkb(1215);
                string text = (value % (ulong)(long)pbwwgu.bsxpkb(1216)).ToString(pbwwgt.bsxpjy(117974));
                if ((text + pbwwgt.bsxpjy(117972)).ToArray().Count() < pbwwgu.bsxpkb(5))
                    return pbwwgu.bsxpkb(1) != 0;
            }

            return CheckStage06.Check(value, key, context);
        }
    }
    /// <summary>
    /// Each stage calls the next stage directly at its end, so reordering or removing a stage means
    /// editing the forward call in the stage before it.
    /// </summary>
    internal static class CheckStage06
    {
        internal static bool Check(ulong value, string key, pbwove context)
        {
            value %= (ulong)(long)pbwwgu.bsxpkb(1217);

            if ((decimal)value < new decimal(pbwwgu.bsxpkb(75)))
            {
                if (value % (ulong)(long)pbwwgu.bsxpkb(92) < (ulong)(long)pbwwgu.bsxpkb(131)) value ^= (ulong)pbwwgu.bsxpkb(1218);
                string text = (value % (ulong)(long)pbwwgu.bsxpkb(1219)).ToString(pbwwgt.bsxpjy(118016));
                if ((text + pbwwgt.bsxpjy(118071)).ToArray().Count() < pbwwgu.bsxpkb(5))
                    return pbwwgu.bsxpkb(1) != 0;
            }

            return CheckStage07.Check(value, key, context);
        }
    }
    /// <summary>
    /// The threshold on the XOR test is a separate lookup from the modulus beside it, so the share
    /// of remainders that get flipped differs in each stage.
    /// </summary>
    internal static class CheckStage07
    {
        internal static bool Check(ulong value, string key, pbwove context)
        {
            value %= (ulong)(long)pbwwgu.bsxpkb(1220);

            if ((decimal)value < new decimal(pbwwgu.bsxpkb(16)))
            {
                if (value % (ulong)(long)pbwwgu.bsxpkb(33) < (ulong)(long)pbwwgu.bsxpkb(25)) value ^= (ulong)pbwwgu.bsxpkb(1221);
                string text = (value % (ulong)(long)pbwwgu.bsxpkb(1222)).ToString(pbwwgt.bsxpjy(118106));
                if ((text + pbwwgt.bsxpjy(118125)).ToArray().Count() < pbwwgu.bsxpkb(5))
                    return pbwwgu.bsxpkb(1) != 0;
            }

            return CheckStage08.Check(value, key, context);
        }
    }
    /// <summary>
    /// Any exception from a lookup or from formatting escapes the chain, because no stage catches
    /// anything.
    /// </summary>
    internal static class CheckStage08
    {
        internal static bool Check(ulong value, string key, pbwove context)
        {
            value %= (ulong)(long)pbwwgu.bsxpkb(1223);

            if ((decimal)value < new decimal(pbwwgu.bsxpkb(114)))
            {
                if (value % (ulong)(long)pbwwgu.bsxpkb(358) < (ulong)(long)pbwwgu.bsxpkb(239)) value ^= (ulong)pbwwgu.bsxpkb(1224);
                string text = (value % (ulong)(long)pbwwgu.bsxpkb(1225)).ToString(pbwwgt.bsxpjy(118131));
                if ((text + pbwwgt.bsxpjy(118167)).ToArray().Count() < pbwwgu.bsxpkb(5))
                    return pbwwgu.bsxpkb(1) != 0;
            }

            return CheckStage09.Check(value, key, context);
        }
    }
    internal static class CheckStage09
    {
        internal static bool Check(ulong value, string key, pbwove context)
        {
            value %= (ulong)(long)pbwwgu.bsxpkb(1226);

            if ((decimal)value < new decimal(pbwwgu.bsxpkb(156)))
            {
                if (value % (ulong)(long)pbwwgu.bsxpkb(329) < (ulong)(long)pbwwgu.bsxpkb(241)) value ^= (ulong)pbwwgu.bsxpkb(1227);
                string text = (value % (ulong)(long)pbwwgu.bsxpkb(1228)).ToString(pbwwgt.bsxpjy(118253));
                if ((text + pbwwgt.bsxpjy(118244)).ToArray().Count() < pbwwgu.bsxpkb(5))
                    return pbwwgu.bsxpkb(1) != 0;
            }

            return CheckStage10.Check(value, key, context);
        }
    }
    /// <summary>
    /// The chain only descends: no stage calls an earlier one, so each call reaches CheckStage19 at
    /// most once.
    /// </summary>
    internal static class CheckStage10
    {
        internal static bool Check(ulong value, string key, pbwove context)
        {
            value %= (ulong)(long)pbwwgu.bsxpkb(1229);

            if ((decimal)value < new decimal(pbwwgu.bsxpkb(80)))
            {
                if (value % (ulong)(long)pbwwgu.bsxpkb(64) < (ulong)(long)pbwwgu.bsxpkb(102)) value ^= (ulong)pbwwgu.bsxpkb(1230);
                string text = (value % (ulong)(long)pbwwgu.bsxpkb(1231)).ToString(pbwwgt.bsxpjy(117258));
                if ((text + pbwwgt.bsxpjy(117404)).ToArray().Count() < pbwwgu.bsxpkb(5))
                    return pbwwgu.bsxpkb(1) != 0;
            }

            return CheckStage11.Check(value, key, context);
        }
    }
    internal static class CheckStage11
    {
        internal static bool Check(ulong value, string key, pbwove context)
        {
            value %= (ulong)(long)pbwwgu.bsxpkb(1232);

            if ((decimal)value < new decimal(pbwwgu.bsxpkb(66)))
            {
                if (value % (ulong)(long)pbwwgu.bsxpkb(356) < (ulong)(long)pbwwgu.bsxpkb(207)) value ^= (ulong)pbwwgu.bsxpkb(1233);
                string text = (value % (ulong)(long)pbwwgu.bsxpkb(1234)).ToString(pbwwgt.bsxpjy(117411));
                if ((text + pbwwgt.bsxpjy(117415)).ToArray().Count() < pbwwgu.bsxpkb(5))
                    return pbwwgu.bsxpkb(1) != 0;
            }

            return CheckStage12.Check(value, key, context);
        }
    }
    /// <summary>
    /// As in every stage, the decimal bound and the modulus on the following line are separate
    /// lookups and need not agree.
    /// </summary>
    internal static class CheckStage12
    {
        internal static bool Check(ulong value, string key, pbwove context)
        {
            value %= (ulong)(long)pbwwgu.bsxpkb(1235);

            if ((decimal)value < new decimal(pbwwgu.bsxpkb(156)))
            {
                if (value % (ulong)(long)pbwwgu.bsxpkb(113) < (ulong)(long)pbwwgu.bsxpkb(168)) value ^= (ulong)pbwwgu.bsxpkb(1236);
                string text = (value % (ulong)(long)pbwwgu.bsxpkb(1237)).ToString(pbwwgt.bsxpjy(117450));
                if ((text + pbwwgt.bsxpjy(117458)).ToArray().Count() < pbwwgu.bsxpkb(5))
                    return pbwwgu.bsxpkb(1) != 0;
            }

            return CheckStage13.Check(value, key, context);
        }
    }
    internal static class CheckStage13
    {
        internal static bool Check(ulong value, string key, pbwove context)
        {
            value %= (ulong)(long)pbwwgu.bsxpkb(1238);

            if ((decimal)value < new decimal(pbwwgu.bsxpkb(32)))
            {
                if (value % (ulong)(long)pbwwgu.bsxpkb(128) < (ulong)(long)pbwwgu.bsxpkb(66)) value ^= (ulong)pbwwgu.bsxpkb(1239);
                string text = (value % (ulong)(long)pbwwgu.bsxpkb(1240)).ToString(pbwwgt.bsxpjy(117472));
                if ((text + pbwwgt.bsxpjy(117515)).ToArray().Count() < pbwwgu.bsxpkb(5))
                    return pbwwgu.bsxpkb(1) != 0;
            }

            return CheckStage14.Check(value, key, context);
        }
    }
    /// <summary>
    /// A value that never enters the bounded branch reaches the next stage reduced but not XORed.
    /// </summary>
    internal static class CheckStage14
    {
        internal static bool Check(ulong value, string key, pbwove context)
        {
            value %= (ulong)(long)pbwwgu.bsxpkb(1241);

            if ((decimal)value < new decimal(pbwwgu.bsxpkb(13)))
            {
                if (value % (ulong)(long)pbwwgu.bsxpkb(245) < (ulong)(long)pbwwgu.bsxpkb(226)) value ^= (ulong)pbwwgu.bsxpkb(1242);
                string text = (value % (ulong)(long)pbwwgu.bsxpkb(1243)).ToString(pbwwgt.bsxpjy(116683));
                if ((text + pbwwgt.bsxpjy(116673)).ToArray().Count() < pbwwgu.bsxpkb(5))
                    return pbwwgu.bsxpkb(1) != 0;
            }

            return CheckStage15.Check(value, key, context);
        }
    }
    internal static class CheckStage15
    {
        internal static bool Check(ulong value, string key, pbwove context)
        {
            value %= (ulong)(long)pbwwgu.bsxpkb(1244);

            if ((decimal)value < new decimal(pbwwgu.bsxpkb(106)))
            {
                if (value % (ulong)(long)pbwwgu.bsxpkb(179) < (ulong)(long)pbwwgu.bsxpkb(185)) value ^= (ulong)pbwwgu.bsxpkb(1245);
                string text = (value % (ulong)(long)pbwwgu.bsxpkb(1246)).ToString(pbwwgt.bsxpjy(116692));
                if ((text + pbwwgt.bsxpjy(116712)).ToArray().Count() < pbwwgu.bsxpkb(5))
                    return pbwwgu.bsxpkb(1) != 0;
            }

            return CheckStage16.Check(value, key, context);
        }
    }
    internal static class CheckStage16
    {
        internal static bool Check(ulong value, string key, pbwove context)
        {
            value %= (ulong)(long)pbwwgu.bsxpkb(1247);

            if ((decimal)value < new decimal(pbwwgu.bsxpkb(139)))
            {
                if (value % (ulong)(long)pbwwgu.bsxpkb(271) < (ulong)(long)pbwwgu.bsxpkb(196)) value ^= (ulong)pbwwgu.bsxpkb(1248);
                string text = (value % (ulong)(long)pbwwgu.bsxpkb(1249)).ToString(pbwwgt.bsxpjy(116724));
                if ((text + pbwwgt.bsxpjy(115725)).ToArray().Count() < pbwwgu.bsxpkb(5))
                    return pbwwgu.bsxpkb(1) != 0;
            }

            return CheckStage17.Check(value, key, context);
        }
    }
    internal static class CheckStage17
    {
        internal static bool Check(ulong value, string key, pbwove context)
        {
            value %= (ulong)(long)pbwwgu.bsxpkb(1250);

            if ((decimal)value < new decimal(pbwwgu.bsxpkb(126)))
            {
                if (value % (ulong)(long)pbwwgu.bsxpkb(314) < (ulong)(long)pbwwgu.bsxpkb(189)) value ^= (ulong)pbwwgu.bsxpkb(1251);
                string text = (value % (ulong)(long)pbwwgu.bsxpkb(1252)).ToString(pbwwgt.bsxpjy(115731));
                if ((text + pbwwgt.bsxpjy(115735)).ToArray().Count() < pbwwgu.bsxpkb(5))
                    return pbwwgu.bsxpkb(1) != 0;
            }

            return CheckStage18.Check(value, key, context);
        }
    }
    /// <summary>
    /// Last reducing stage; its forward call hands the value to CheckStage19, which adds to the
    /// value instead of reducing it.
    /// </summary>
    internal static class CheckStage18
    {
        internal static bool Check(ulong value, string key, pbwove context)
        {
            value %= (ulong)(long)pbwwgu.bsxpkb(1253);

            if ((decimal)value < new decimal(pbwwgu.bsxpkb(148)))
            {
                if (value % (ulong)(long)pbwwgu.bsxpkb(267) < (ulong)(long)pbwwgu.bsxpkb(100)) value ^= (ulong)pbwwgu.bsxpkb(1254);
                string text = (value % (ulong)(long)pbwwgu.bsxpkb(1255)).ToString(pbwwgt.bsxpjy(115763));
                if ((text + pbwwgt.bsxpjy(115784)).ToArray().Count() < pbwwgu.bsxpkb(5))
                    return pbwwgu.bsxpkb(1) != 0;
            }

            return CheckStage19.Check(value, key, context);
        }
    }
    internal static class CheckStage19
    {
        /// <summary>
        /// Static and never reset in this code, so once any call sets it, every later call in the
        /// process takes the matched branch whatever the value or key.
        /// </summary>
        internal static bool isMatched;
        internal static bool Check(ulong value, string key, pbwove context)
        {
            // Millisecond runs from 0 to 999, so the outcome depends on the time of the call: a
            // value of 500 at millisecond 250 becomes 750, and identical inputs can give different
            // results. Unchecked ulong addition wraps past the maximum instead of throwing.
            value += (ulong)DateTime.Now.Millisecond;
            // Appends key and the hash code of the adjusted value, placed by a lookup format
            // string, to the value's default decimal form.
            string text = value.ToString() + string.Format(pbwwgt.bsxpjy(115807), key, value.GetHashCode());

            // The comparison runs only while the flag is false, so a later mismatch never clears a
            // match already recorded.
            if (!isMatched)
                isMatched = text == value.ToString(pbwwgt.bsxpjy(115811));

            // The matched branch returns bsxpkb(0) != 0, a different lookup from the bsxpkb(1)
            // used by the early exits of stages 01 to 18, and never calls pbwpei.glpgbc.
            if (isMatched)
            {
                string formatted = string.Format(pbwwgt.bsxpjy(115838), value.GetHashCode());
                formatted.Substring(pbwwgu.bsxpkb(1), formatted.Length - pbwwgu.bsxpkb(0));
                return pbwwgu.bsxpkb(0) != 0;
            }

            // Reached only while isMatched is false; this is the one place in the chain that
            // passes key and context on, and its result becomes the result of the whole chain.
            return pbwpei.glpgbc(key, context);
        }
    }
}
