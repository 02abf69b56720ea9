using System.Linq;

namespace Iron.Pdf.Extensions
{
    /// <summary>
    /// Each step reduces the seed modulo its own divisor and then either ends the chain with a
    /// fixed result or hands the reduced seed, unchanged key and context to the next step, so the
    /// steps must stay in this order.
    /// </summary>
    internal static class GuardStep01
    {
        /// <summary>
        /// The key and context are never read here; they only pass through to the next step.
        /// </summary>
        internal static bool Check(ulong seed, string key, xgmhsn context)
        {
            // Reducing first bounds the seed for every later comparison in this step. The divisor
            // must be nonzero, or the modulo throws DivideByZeroException.
            seed %= (ulong)(long)xgmids.lbclbx(1202);
            // Converting to decimal keeps the comparison exact across the whole ulong range, with
            // no sign issues.
            if ((decimal)seed < new decimal(xgmids.lbclbx(50)))
            {
                // The XOR runs only for some residues, so the seed that moves on depends on both
                // this step's divisor and this residue test.
                if (seed % (ulong)(long)xgmids.lbclbx(87) < (ulong)(long)xgmids.lbclbx(174))
                    seed ^= (ulong)xgmids.lbclbx(1203);
                // The formatted residue's length decides whether the chain stops here, so changing
                // the format string or this divisor changes which seeds return early.
                string text = (seed % (ulong)(long)xgmids.lbclbx(1204)).ToString(xgmidr.lbclbu(150384));
                // When the early exit is taken, GuardStep02 and every later step are skipped,
                // including the final validator.
                if (string.Concat(text, xgmidr.lbclbu(150347)).ToCharArray().Count() < xgmids.lbclbx(5))
                    return xgmids.lbclbx(1) != 0;
            }
            // This is reached when the seed falls outside the bounded range or the length test
            // fails. The seed passed on may already have been XOR-ed above.
            return GuardStep02.Check(seed, key, context);
        }
    }
    internal static class GuardStep02
    {
        internal static bool Check(ulong seed, string key, xgmhsn context)
        {
            // Each step's seed is the previous step's output, so changing any earlier divisor or
            // XOR value shifts the input every later step sees.
            seed %= (ulong)(long)xgmids.lbclbx(1205);
            if ((decimal)seed < new decimal(xgmids.lbclbx(96)))
            {
                if (seed % (ulong)(long)xgmids.lbclbx(154) < (ulong)(long)xgmids.lbclbx(269))
                    seed ^= (ulong)xgmids.lbclbx(1206);
                string text = (seed % (ulong)(long)xgmids.lbclbx(1207)).ToString(xgmidr.lbclbu(150358));
                if (string.Concat(text, xgmidr.lbclbu(150185)).ToCharArray().Count() < xgmids.lbclbx(5))
                    return xgmids.lbclbx(1) != 0;
            }
            return GuardStep03.Check(seed, key, context);
        }
    }
    internal static class GuardStep03
    {
        internal static bool Check(ulong seed, string key, xgmhsn context)
        {
            // Taking the modulo on an already reduced seed leaves it unchanged when this divisor
            // is larger than the previous one.
            seed %= (ulong)(long)xgmids.lbclbx(1208);
            if ((decimal)seed < new decimal(xgmids.lbclbx(106)))
            {
                if (seed % (ulong)(long)xgmids.lbclbx(207) < (ulong)(long)xgmids.lbclbx(192))
                    seed ^= (ulong)xgmids.lbclbx(1209);
                string text = (seed % (ulong)(long)xgmids.lbclbx(1210)).ToString(xgmidr.lbclbu(150196));
                if (string.Concat(text, xgmidr.lbclbu(150159)).ToCharArray().Count() < xgmids.lbclbx(5))
                    return xgmids.lbclbx(1) != 0;
            }
            return GuardStep04.Check(seed, key, context);
        }
    }
    internal static class GuardStep04
    {
        internal static bool Check(ulong seed, string key, xgmhsn context)
        {
            seed %= (ulong)(long)xgmids.lbclbx(1211);
            if ((decimal)seed < new decimal(xgmids.lbclbx(14)))
            {
                if (seed % (ulong)(long)xgmids.lbclbx(350) < (ulong)(long)xgmids.lbclbx(121))
                    seed ^= (ulong)xgmids.lbclbx(1212);
                string text = (seed % (ulong)(long)xgmids.lbclbx(1213)).ToString(xgmidr.lbclbu(150170));
                if (string.Concat(text, xgmidr.lbclbu(150253)).ToCharArray().Count() < xgmids.lbclbx(5))
                    return xgmids.lbclbx(1) != 0;
            }
            return GuardStep05.Check(seed, key, context);
        }
    }
    internal static class GuardStep05
    {
        internal static bool Check(ulong seed, string key, xgmhsn context)
        {
            seed %= (ulong)(long)xgmids.lbclbx(1214);
            if ((decimal)seed < new decimal(xgmids.lbclbx(93)))
            {
                if (seed % (ulong)(long)xgmids.lbclbx(47) < (ulong)(long)xgmids.lbclbx(170))
                    seed ^= (ulong)xgmids.lbclbx(1215);
                string text = (seed % (ulong)(long)xgmids.lbclbx(1216)).ToString(xgmidr.lbclbu(150264));
                if (string.Concat(text, xgmidr.lbclbu(150220)).ToCharArray().Count() < xgmids.lbclbx(5))
                    return xgmids.lbclbx(1) != 0;
            }
            return GuardStep06.Check(seed, key, context);
        }
    }
    internal static class GuardStep06
    {
        internal static bool Check(ulong seed, string key, xgmhsn context)
        {
            seed %= (ulong)(long)xgmids.lbclbx(1217);
            if ((decimal)seed < new decimal(xgmids.lbclbx(126)))
            {
                if (seed % (ulong)(long)xgmids.lbclbx(184) < (ulong)(long)xgmids.lbclbx(49))
                    seed ^= (ulong)xgmids.lbclbx(1218);
                string text = (seed % (ulong)(long)xgmids.lbclbx(1219)).ToString(xgmidr.lbclbu(150238));
                if (string.Concat(text, xgmidr.lbclbu(150225)).ToCharArray().Count() < xgmids.lbclbx(5))
                    return xgmids.lbclbx(1) != 0;
            }
            return GuardStep07.Check(seed, key, context);
        }
    }
    internal static class GuardStep07
    {
        internal static bool Check(ulong seed, string key, xgmhsn context)
        {
            seed %= (ulong)(long)xgmids.lbclbx(1220);
            if ((decimal)seed < new decimal(xgmids.lbclbx(147)))
            {
                if (seed % (ulong)(long)xgmids.lbclbx(190) < (ulong)(long)xgmids.lbclbx(166))
                    seed ^= (ulong)xgmids.lbclbx(1221);
                string text = (seed % (ulong)(long)xgmids.lbclbx(1222)).ToString(xgmidr.lbclbu(150069));
                if (string.Concat(text, xgmidr.lbclbu(150030)).ToCharArray().Count() < xgmids.lbclbx(5))
                    return xgmids.lbclbx(1) != 0;
            }
            return GuardStep08.Check(seed, key, context);
        }
    }
    internal static class GuardStep08
    {
        internal static bool Check(ulong seed, string key, xgmhsn context)
        {
            seed %= (ulong)(long)xgmids.lbclbx(1223);
            if ((decimal)seed < new decimal(xgmids.lbclbx(11)))
            {
                if (seed % (ulong)(long)xgmids.lbclbx(120) < (ulong)(long)xgmids.lbclbx(287))
                    seed ^= (ulong)xgmids.lbclbx(1224);
                string text = (seed % (ulong)(long)xgmids.lbclbx(1225)).ToString(xgmidr.lbclbu(150041));
                if (string.Concat(text, xgmidr.lbclbu(150037)).ToCharArray().Count() < xgmids.lbclbx(5))
                    return xgmids.lbclbx(1) != 0;
            }
            return GuardStep09.Check(seed, key, context);
        }
    }
    internal static class GuardStep09
    {
        internal static bool Check(ulong seed, string key, xgmhsn context)
        {
            seed %= (ulong)(long)xgmids.lbclbx(1226);
            if ((decimal)seed < new decimal(xgmids.lbclbx(87)))
            {
                if (seed % (ulong)(long)xgmids.lbclbx(107) < (ulong)(long)xgmids.lbclbx(99))
                    seed ^= (ulong)xgmids.lbclbx(1227);
                string text = (seed % (ulong)(long)xgmids.lbclbx(1228)).ToString(xgmidr.lbclbu(150137));
                if (string.Concat(text, xgmidr.lbclbu(150130)).ToCharArray().Count() < xgmids.lbclbx(5))
                    return xgmids.lbclbx(1) != 0;
            }
            return GuardStep10.Check(seed, key, context);
        }
    }
    internal static class GuardStep10
    {
        internal static bool Check(ulong seed, string key, xgmhsn context)
        {
            seed %= (ulong)(long)xgmids.lbclbx(1229);
            if ((decimal)seed < new decimal(xgmids.lbclbx(72)))
            {
                if (seed % (ulong)(long)xgmids.lbclbx(170) < (ulong)(long)xgmids.lbclbx(157))
                    seed ^= (ulong)xgmids.lbclbx(1230);
                string text = (seed % (ulong)(long)xgmids.lbclbx(1231)).ToString(xgmidr.lbclbu(150109));
                if (string.Concat(text, xgmidr.lbclbu(150105)).ToCharArray().Count() < xgmids.lbclbx(5))
                    return xgmids.lbclbx(1) != 0;
            }
            return GuardStep11.Check(seed, key, context);
        }
    }
    internal static class GuardStep11
    {
        internal static bool Check(ulong seed, string key, xgmhsn context)
        {
            seed %= (ulong)(long)xgmids.lbclbx(1232);
            if ((decimal)seed < new decimal(xgmids.lbclbx(24)))
            {
                if (seed % (ulong)(long)xgmids.lbclbx(141) < (ulong)(long)xgmids.lbclbx(188))
                    seed ^= (ulong)xgmids.lbclbx(1233);
                string text = (seed % (ulong)(long)xgmids.lbclbx(1234)).ToString(xgmidr.lbclbu(150972));
                if (string.Concat(text, xgmidr.lbclbu(150965)).ToCharArray().Count() < xgmids.lbclbx(5))
                    return xgmids.lbclbx(1) != 0;
            }
            return GuardStep12.Check(seed, key, context);
        }
    }
    internal static class GuardStep12
    {
        internal static bool Check(ulong seed, string key, xgmhsn context)
        {
            seed %= (ulong)(long)xgmids.lbclbx(1235);
            if ((decimal)seed < new decimal(xgmids.lbclbx(33)))
            {
                if (seed % (ulong)(long)xgmids.lbclbx(368) < (ulong)(long)xgmids.lbclbx(95))
                    seed ^= (ulong)xgmids.lbclbx(1236);
                string text = (seed % (ulong)(long)xgmids.lbclbx(1237)).ToString(xgmidr.lbclbu(150919));
                if (string.Concat(text, xgmidr.lbclbu(150915)).ToCharArray().Count() < xgmids.lbclbx(5))
                    return xgmids.lbclbx(1) != 0;
            }
            return GuardStep13.Check(seed, key, context);
        }
    }
    internal static class GuardStep13
    {
        internal static bool Check(ulong seed, string key, xgmhsn context)
        {
            seed %= (ulong)(long)xgmids.lbclbx(1238);
            if ((decimal)seed < new decimal(xgmids.lbclbx(136)))
            {
                if (seed % (ulong)(long)xgmids.lbclbx(78) < (ulong)(long)xgmids.lbclbx(172))
                    seed ^= (ulong)xgmids.lbclbx(1239);
                string text = (seed % (ulong)(long)xgmids.lbclbx(1240)).ToString(xgmidr.lbclbu(151015));
                if (string.Concat(text, xgmidr.lbclbu(151039)).ToCharArray().Count() < xgmids.lbclbx(5))
                    return xgmids.lbclbx(1) != 0;
            }
            return GuardStep14.Check(seed, key, context);
        }
    }
    internal static class GuardStep14
    {
        internal static bool Check(ulong seed, string key, xgmhsn context)
        {
            seed %= (ulong)(long)xgmids.lbclbx(1241);
            if ((decimal)seed < new decimal(xgmids.lbclbx(80)))
            {
                if (seed % (ulong)(long)xgmids.lbclbx(33) < (ulong)(long)xgmids.lbclbx(55))
                    seed ^= (ulong)xgmids.lbclbx(1242);
                string text = (seed % (ulong)(long)xgmids.lbclbx(1243)).ToString(xgmidr.lbclbu(150986));
                if (string.Concat(text, xgmidr.lbclbu(150982)).ToCharArray().Count() < xgmids.lbclbx(5))
                    return xgmids.lbclbx(1) != 0;
            }
            return GuardStep15.Check(seed, key, context);
        }
    }
    internal static class GuardStep15
    {
        internal static bool Check(ulong seed, string key, xgmhsn context)
        {
            // The threshold for this step is compared after reduction, so a small threshold lets
            // only a narrow band of residues reach the early exit.
            seed %= (ulong)(long)xgmids.lbclbx(1244);
            if ((decimal)seed < new decimal(xgmids.lbclbx(3)))
            {
                if (seed % (ulong)(long)xgmids.lbclbx(117) < (ulong)(long)xgmids.lbclbx(163))
                    seed ^= (ulong)xgmids.lbclbx(1245);
                string text = (seed % (ulong)(long)xgmids.lbclbx(1246)).ToString(xgmidr.lbclbu(150826));
                if (string.Concat(text, xgmidr.lbclbu(150819)).ToCharArray().Count() < xgmids.lbclbx(5))
                    return xgmids.lbclbx(1) != 0;
            }
            return GuardStep16.Check(seed, key, context);
        }
    }
    internal static class GuardStep16
    {
        internal static bool Check(ulong seed, string key, xgmhsn context)
        {
            seed %= (ulong)(long)xgmids.lbclbx(1247);
            if ((decimal)seed < new decimal(xgmids.lbclbx(127)))
            {
                if (seed % (ulong)(long)xgmids.lbclbx(167) < (ulong)(long)xgmids.lbclbx(115))
                    seed ^= (ulong)xgmids.lbclbx(1248);
                string text = (seed % (ulong)(long)xgmids.lbclbx(1249)).ToString(xgmidr.lbclbu(150798));
                if (string.Concat(text, xgmidr.lbclbu(150794)).ToCharArray().Count() < xgmids.lbclbx(5))
                    return xgmids.lbclbx(1) != 0;
            }
            return GuardStep17.Check(seed, key, context);
        }
    }
    internal static class GuardStep17
    {
        internal static bool Check(ulong seed, string key, xgmhsn context)
        {
            seed %= (ulong)(long)xgmids.lbclbx(1250);
            if ((decimal)seed < new decimal(xgmids.lbclbx(105)))
            {
                if (seed % (ulong)(long)xgmids.lbclbx(249) < (ulong)(long)xgmids.lbclbx(264))
                    seed ^= (ulong)xgmids.lbclbx(1251);
                string text = (seed % (ulong)(long)xgmids.lbclbx(1252)).ToString(xgmidr.lbclbu(150894));
                if (string.Concat(text, xgmidr.lbclbu(150881)).ToCharArray().Count() < xgmids.lbclbx(5))
                    return xgmids.lbclbx(1) != 0;
            }
            return GuardStep18.Check(seed, key, context);
        }
    }
    internal static class GuardStep18
    {
        internal static bool Check(ulong seed, string key, xgmhsn context)
        {
            seed %= (ulong)(long)xgmids.lbclbx(1253);
            if ((decimal)seed < new decimal(xgmids.lbclbx(146)))
            {
                if (seed % (ulong)(long)xgmids.lbclbx(83) < (ulong)(long)xgmids.lbclbx(248))
                    seed ^= (ulong)xgmids.lbclbx(1254);
                string text = (seed % (ulong)(long)xgmids.lbclbx(1255)).ToString(xgmidr.lbclbu(150860));
                if (string.Concat(text, xgmidr.lbclbu(150855)).ToCharArray().Count() < xgmids.lbclbx(5))
                    return xgmids.lbclbx(1) != 0;
            }
            return GuardStep19.Check(seed, key, context);
        }
    }
    internal static class GuardStep19
    {
        internal static bool Check(ulong seed, string key, xgmhsn context)
        {
            seed %= (ulong)(long)xgmids.lbclbx(1256);
            if ((decimal)seed < new decimal(xgmids.lbclbx(102)))
            {
                if (seed % (ulong)(long)xgmids.lbclbx(147) < (ulong)(long)xgmids.lbclbx(172))
                    seed ^= (ulong)xgmids.lbclbx(1257);
                string text = (seed % (ulong)(long)xgmids.lbclbx(1258)).ToString(xgmidr.lbclbu(150865));
                if (string.Concat(text, xgmidr.lbclbu(150699)).ToCharArray().Count() < xgmids.lbclbx(5))
                    return xgmids.lbclbx(1) != 0;
            }
            return GuardStep20.Check(seed, key, context);
        }
    }
    internal static class GuardStep20
    {
        internal static bool Check(ulong seed, string key, xgmhsn context)
        {
            seed %= (ulong)(long)xgmids.lbclbx(1259);
            if ((decimal)seed < new decimal(xgmids.lbclbx(67)))
            {
                if (seed % (ulong)(long)xgmids.lbclbx(125) < (ulong)(long)xgmids.lbclbx(140))
                    seed ^= (ulong)xgmids.lbclbx(1260);
                string text = (seed % (ulong)(long)xgmids.lbclbx(1261)).ToString(xgmidr.lbclbu(150710));
                if (string.Concat(text, xgmidr.lbclbu(150665)).ToCharArray().Count() < xgmids.lbclbx(5))
                    return xgmids.lbclbx(1) != 0;
            }
            return GuardStep21.Check(seed, key, context);
        }
    }
    internal static class GuardStep21
    {
        internal static bool Check(ulong seed, string key, xgmhsn context)
        {
            seed %= (ulong)(long)xgmids.lbclbx(1262);
            if ((decimal)seed < new decimal(xgmids.lbclbx(131)))
            {
                if (seed % (ulong)(long)xgmids.lbclbx(372) < (ulong)(long)xgmids.lbclbx(253))
                    seed ^= (ulong)xgmids.lbclbx(1263);
                string text = (seed % (ulong)(long)xgmids.lbclbx(1264)).ToString(xgmidr.lbclbu(150683));
                if (string.Concat(text, xgmidr.lbclbu(150764)).ToCharArray().Count() < xgmids.lbclbx(5))
                    return xgmids.lbclbx(1) != 0;
            }
            return GuardStep22.Check(seed, key, context);
        }
    }
    internal static class GuardStep22
    {
        internal static bool Check(ulong seed, string key, xgmhsn context)
        {
            seed %= (ulong)(long)xgmids.lbclbx(1265);
            if ((decimal)seed < new decimal(xgmids.lbclbx(87)))
            {
                if (seed % (ulong)(long)xgmids.lbclbx(143) < (ulong)(long)xgmids.lbclbx(249))
                    seed ^= (ulong)xgmids.lbclbx(1266);
                string text = (seed % (ulong)(long)xgmids.lbclbx(1267)).ToString(xgmidr.lbclbu(150782));
                if (string.Concat(text, xgmidr.lbclbu(150736)).ToCharArray().Count() < xgmids.lbclbx(5))
                    return xgmids.lbclbx(1) != 0;
            }
            return GuardStep23.Check(seed, key, context);
        }
    }
    internal static class GuardStep23
    {
        internal static bool Check(ulong seed, string key, xgmhsn context)
        {
            seed %= (ulong)(long)xgmids.lbclbx(1268);
            if ((decimal)seed < new decimal(xgmids.lbclbx(134)))
            {
                if (seed % (ulong)(long)xgmids.lbclbx(227) < (ulong)(long)xgmids.lbclbx(241))
                    seed ^= (ulong)xgmids.lbclbx(1269);
                string text = (seed % (ulong)(long)xgmids.lbclbx(1270)).ToString(xgmidr.lbclbu(150562));
                if (string.Concat(text, xgmidr.lbclbu(150648)).ToCharArray().Count() < xgmids.lbclbx(5))
                    return xgmids.lbclbx(1) != 0;
            }
            // This is the last generated step. Only seeds that never took an early exit reach the
            // final step.
            return GuardStepFinal.Check(seed, key, context);
        }
    }
    /// <summary>
    /// The flag is static, so once it is set it stays set for the life of the process and affects
    /// every later call, on any thread.
    /// </summary>
    internal static class GuardStepFinal
    {
        internal static bool matched=false;
        internal static bool Check(ulong seed, string key, xgmhsn context)
        {
               // Adding the current millisecond (0 to 999) makes the outcome depend on the clock,
               // so two calls with the same seed can differ. The addition is unchecked in the
               // default context and wraps on overflow.
               seed +=(ulong)System.DateTime.Now.Millisecond;
     // The key goes into the formatted text, so a null key formats as an empty string here rather
     // than throwing.
     string cosa=string.Concat(seed.ToString(), string.Format(xgmidr.lbclbu(150603), key, seed.GetHashCode()));

     // The comparison is only made while the flag is false. After one match it is skipped on every
     // later call.
     if(!matched) matched=(cosa==seed.ToString(xgmidr.lbclbu(151467)));

     // While the flag is set, this step returns a fixed result without consulting the key or the
     // context.
     if(matched){
            string cont=string.Format(xgmidr.lbclbu(151461), seed.GetHashCode());
            // The substring is never used, and the call can throw ArgumentOutOfRangeException if
            // its start plus length exceeds the formatted string's length.
            string hash=cont.Substring(xgmids.lbclbx(1), cont.Length - xgmids.lbclbx(0));

            return xgmids.lbclbx(0) != 0;
     }

            // Normally the key and context are handed to the library's validator, and its result
            // becomes the result of the whole chain.
            return xgmibr.hpgbbs(key, context);
        }
    }
}
