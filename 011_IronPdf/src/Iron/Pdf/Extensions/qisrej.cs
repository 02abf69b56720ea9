/*
 * Runs a chain of license-key checks against a product descriptor (qisqvf) and records each
 * outcome per key/product pair. smfslp is the main path. It returns early when hsdget is set, then
 * checks that a key is present and consults validationCache. After that it runs the product-state,
 * rule, environment, constraint, state and validity checks in a fixed order, recording the pair in
 * the cache whenever a check takes its branch. smfslo and smfslt first resolve a key through
 * smfslv, which tries hsdgeu, then cachedLicenseKeys, then two assembly lookups through smfslq.
 * smfsly and smfslz run a separate sequence of qisqvm checks and pass out the message of the first
 * one that fails.
 */
using System.Collections.Concurrent;
using System.Reflection;
using System.ComponentModel;
using System.Threading;
using System;
using IronPdf;
using IronSoftware;
using IronSoftware.Exceptions;
namespace Iron.Pdf.Extensions
{
    internal static class qisrej
    {
        /// <summary>
        /// Maps a product's ymtlgf to the key smfslv found for it. When every lookup fails, smfslv
        /// stores an empty string here, so later calls for the same ymtlgf get that empty string
        /// back without repeating the assembly lookups.
        /// </summary>
        private static readonly ConcurrentDictionary<string, string> cachedLicenseKeys;
        /// <summary>
        /// Outcome of smfslp for each (key, product) pair, checked before the costly checks run.
        /// The AddOrUpdate lambdas in smfslp write the same value as the add, so a re-run replaces
        /// an older entry for the pair.
        /// </summary>
        private static readonly ConcurrentDictionary<ValueTuple<string, qisqvf>, bool> validationCache;
        /// <summary>
        /// Read under syncRoot by smfslo to skip revalidation. It is assigned by the static
        /// constructor, by the hsdgeu setter and on the last path of smfslp.
        /// </summary>
        private static bool validationFlag;
        /// <summary>
        /// Lock object used only by smfslo around its read of validationFlag.
        /// </summary>
        private static readonly object syncRoot;
        /// <summary>
        /// Backing store for hsdgeu. smfslv reads it before any cache or lookup, and writes keys it
        /// finds back through hsdgeu.
        /// </summary>
        private static string currentLicenseKey;
        /// <summary>
        /// Backing store for hsdget. When it is true, smfslp, smfslo, smfslt and smfsls take their
        /// early branches.
        /// </summary>
        private static bool licensingOverride;

        /// <summary>
        /// cachedLicenseKeys is created before the loop. validationCache, syncRoot, the two flags
        /// and currentLicenseKey are set inside a switch loop whose step order comes from
        /// qisriw.iarhyb values, and the return in the inner switch is the loop's only exit.
        /// </summary>
        static qisrej()
        {
            cachedLicenseKeys = new ConcurrentDictionary<string, string>();
            int a = qisriw.iarhyb(44);
            int b = 31;
            while (true)
            {
                b ^= qisriw.iarhyb(63);
                switch (b)
                {
                    case 47:
                        a = qisriw.iarhyb(44);
                        b = 31;
                        continue;
                    case 48:
                        b = 29;
                        continue;
                    case 49:
                        switch (a)
                        {
                            case 51:
                                validationFlag = qisriw.iarhyb(1) != 0;
                                a = 23;
                                break;
                            case 52:
                                validationCache = new ConcurrentDictionary<ValueTuple<string, qisqvf>, bool>();
                                a = 28;
                                break;
                            case 53:
                                licensingOverride = qisriw.iarhyb(1) != 0;
                                a = 22;
                                break;
                            case 54:
                                a = 25;
                                break;
                            case 55:
                                currentLicenseKey = null;
                                a = 26;
                                break;
                            case 56:
                                syncRoot = new object();
                                a = qisriw.iarhyb(3);
                                break;
                            case 57:
                                return;
                            default:
                                b = qisriw.iarhyb(5);
                                continue;
                        }
                        a ^= qisriw.iarhyb(20);
                        break;
                    case 50:
                        a ^= qisriw.iarhyb(20);
                        break;
                }
                b = qisriw.iarhyb(45);
            }
        }

        /// <summary>
        /// Calls smfsmc, smfsmd, smfsme and smfsmf in that order and stops at the first that fails.
        /// The first two set bhlshx themselves, and the last two get a fixed text from
        /// qisriv.iarhxy. bhlshx is set to null only when all four pass.
        /// </summary>
        internal static bool smfsly(
          string bhlshv,
          qisqvf bhlshw,
          out string bhlshx)
        {
            if (!smfsmc(bhlshv, bhlshw, out bhlshx))
                return qisriw.iarhyb(1) != 0;
            if (!smfsmd(bhlshv, bhlshw, out bhlshx))
                return qisriw.iarhyb(1) != 0;
            if (!smfsme(bhlshv, bhlshw))
            {
                bhlshx = qisriv.iarhxy(140532);
                return qisriw.iarhyb(1) != 0;
            }
            if (!smfsmf(bhlshv, bhlshw))
            {
                bhlshx = qisriv.iarhxy(140506);
                return qisriw.iarhyb(1) != 0;
            }
            bhlshx = null;
            return qisriw.iarhyb(0) != 0;
        }

        /// <summary>
        /// Builds one qisrff from the key and product and runs four qisqvm checks on it in order:
        /// hvcpfz, hvcpgb, hvcpgd and hvcpgf. The first two supply their own message. For the last
        /// two, the message is built by qisrez.phbwlg from the product and a fixed detail text.
        /// </summary>
        internal static bool smfslz(
          string bhlshv,
          qisqvf bhlshw,
          out string bhlshx)
        {
            // Holds the detail text handed to qisrez.phbwlg. It is assigned in each failing branch
            // before it is used.
            string empty = null;
            qisrff creator = new qisrff(bhlshv, bhlshw);
            qisqvm verification = new qisqvm(creator);
            if (!verification.hvcpfz(bhlshw, out bhlshx))
                return qisriw.iarhyb(1) != 0;
            if (!verification.hvcpgb(bhlshw, out bhlshx))
                return qisriw.iarhyb(1) != 0;
            // When hvcpgd fails, the switch loop assigns the detail text, builds bhlshx from it
            // and the product, and leaves only through the return in its inner switch.
            if (!verification.hvcpgd())
            {
                int e = qisriw.iarhyb(2);
                int f = 1;
                while (true)
                {
                    f ^= qisriw.iarhyb(109);
                    switch (f)
                    {
                        case 38:
                            e = qisriw.iarhyb(2);
                            f = 1;
                            continue;
                        case 39:
                            f = qisriw.iarhyb(17);
                            continue;
                        case 40:
                            switch (e)
                            {
                                case 42:
                                    e = 4;
                                    break;
                                case 43:
                                    empty = qisriv.iarhxy(140562);
                                    e = 2;
                                    break;
                                case 44:
                                    bhlshx = qisrez.phbwlg(bhlshw, empty);
                                    e = qisriw.iarhyb(4);
                                    break;
                                case 45:
                                    return qisriw.iarhyb(1) != 0;
                                default:
                                    f = 14;
                                    continue;
                            }
                            e ^= qisriw.iarhyb(77);
                            break;
                        case 41:
                            e ^= qisriw.iarhyb(77);
                            break;
                    }
                    f = qisriw.iarhyb(1);
                }
            }
            // The hvcpgf failure builds its message the same way as the hvcpgd branch, with a
            // different detail text.
            if (!verification.hvcpgf())
            {
                empty = qisriv.iarhxy(140648);
                bhlshx = qisrez.phbwlg(bhlshw, empty);
                return qisriw.iarhyb(1) != 0;
            }
            bhlshx = null;
            return qisriw.iarhyb(0) != 0;
        }

        /// <summary>
        /// Validates a bare key string. It derives a qisrfe descriptor from one segment of the key
        /// and passes the whole key with that descriptor to smfslz, discarding the message. Null or
        /// empty input and non-empty input map to different iarhyb values, and when the result is
        /// true the method returns before any split.
        /// </summary>
        internal static bool smfsma(string bhlshv)
        {
            bool isEmpty = bhlshv != null && bhlshv != ""
                ? (byte)qisriw.iarhyb(1) != 0
                : (byte)qisriw.iarhyb(0) != 0;
            if (isEmpty)
                return qisriw.iarhyb(1) != 0;
            // The separator array size, the separator character and the chosen segment index all
            // come from qisriw.iarhyb. Only that one segment reaches qisrfe, while smfslz still
            // receives the full key.
            char[] separators = new char[qisriw.iarhyb(0)];
            separators[qisriw.iarhyb(1)] = (char)qisriw.iarhyb(77);
            string str = bhlshv.Split(separators)[qisriw.iarhyb(1)];
            qisqvf creator = new qisrfe(str);
            return smfslz(bhlshv, creator, out string _);
        }

        /// <summary>
        /// Wraps smfslz in a qisrfk. On failure, xjimtv carries the message. On success, xjimtx
        /// carries the result of trioam on a fresh qisrff built from the same key and product.
        /// xjimtw is set differently in the two branches.
        /// </summary>
        internal static qisrfk smfsmb(
          string bhlshv,
          qisqvf bhlshw,
          out string bhlshx)
        {
            return !smfslz(bhlshv, bhlshw, out bhlshx) ? new qisrfk()
            {
                xjimtw = qisriw.iarhyb(1) != 0,
                xjimtv = bhlshx
            } : new qisrfk()
            {
                xjimtw = qisriw.iarhyb(0) != 0,
                xjimtx = new qisrff(bhlshv, bhlshw).trioam()
            };
        }

        /// <summary>
        /// Single-check wrapper around hvcpfy. bhlshx keeps the check's message on failure and is
        /// set to null on success.
        /// </summary>
        internal static bool smfsmc(string bhlshv, qisqvf bhlshw, out string bhlshx)
        {
            qisqvm verification = new qisqvm(new qisrff(bhlshv, bhlshw));
            if (!verification.hvcpfy(bhlshw, out bhlshx))
                return qisriw.iarhyb(1) != 0;
            bhlshx = null;
            return qisriw.iarhyb(0) != 0;
        }

        /// <summary>
        /// Same shape as smfsmc, but it runs hvcpga.
        /// </summary>
        internal static bool smfsmd(string bhlshv, qisqvf bhlshw, out string bhlshx)
        {
            qisqvm verification = new qisqvm(new qisrff(bhlshv, bhlshw));
            if (!verification.hvcpga(bhlshw, out bhlshx))
                return qisriw.iarhyb(1) != 0;
            bhlshx = null;
            return qisriw.iarhyb(0) != 0;
        }

        /// <summary>
        /// Passes the product's ymtlge along with the product itself to hvcpgc. No message is
        /// produced, so smfsly supplies one.
        /// </summary>
        internal static bool smfsme(string bhlshv, qisqvf bhlshw) => new qisqvm(new qisrff(bhlshv, bhlshw)).hvcpgc(bhlshw.ymtlge, bhlshw);

        /// <summary>
        /// Same as smfsme, but it runs hvcpge.
        /// </summary>
        internal static bool smfsmf(string bhlshv, qisqvf bhlshw) => new qisqvm(new qisrff(bhlshv, bhlshw)).hvcpge(bhlshw.ymtlge, bhlshw);

        /// <summary>
        /// smfsmg and smfsmh both forward the same two arguments unchanged to qisrel.eswoip.
        /// </summary>
        internal static void smfsmg(string bhlshv, qisqvf bhlshw) => qisrel.eswoip(bhlshv, bhlshw);

        internal static void smfsmh(string bhlshv, qisqvf bhlshw) => qisrel.eswoip(bhlshv, bhlshw);

        /// <summary>
        /// Reads and writes licensingOverride directly, with no other side effect.
        /// EditorBrowsable(Never) hides it from IDE completion, but code can still use it.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static bool hsdget
        {
            get => licensingOverride;
            set => licensingOverride = value;
        }

        /// <summary>
        /// The setter always calls qisrey.khxuaq first. Everything after that runs only when value
        /// differs from the stored key, so assigning the current key again changes no state.
        /// </summary>
        public static string hsdgeu
        {
            get => currentLicenseKey;
            set
            {
                qisrey.khxuaq();
                int num;
                if (currentLicenseKey != value)
                    num = 0;
                else
                    num = 1;

                // The switch loop can reset validationFlag, store the new key and clear
                // validationCache, so outcomes cached for the previous key are dropped. After the
                // first step, its states come from TextHeaderFooter.kriakj(41), and the return
                // after Clear is its only exit.
                if (num == 0)
                {
                    int a = qisriw.iarhyb(0);
                    int b = -12;
                    while (true)
                    {
                        b ^= qisriw.iarhyb(37);
                        switch (b)
                        {
                            case -28:
                                b = -9;
                                continue;
                            case -27:
                                switch (a)
                                {
                                    case 30:
                                        validationFlag = qisriw.iarhyb(1) != 0;
                                        a = 0;
                                        break;
                                    case 31:
                                        currentLicenseKey = value;
                                        a = 62;
                                        break;
                                    case 32:
                                        a = 63;
                                        break;
                                    case 33:
                                        validationCache.Clear();
                                        return;
                                    default:
                                        b = -11;
                                        continue;
                                }
                                a ^= qisriw.iarhyb(101);
                                break;
                            case -26:
                                a = qisriw.iarhyb(0);
                                b = -12;
                                continue;
                            case -25:
                                a ^= qisriw.iarhyb(101);
                                break;
                        }
                        b = TextHeaderFooter.kriakj(41);
                    }
                }
            }
        }

        /// <summary>
        /// Checks hsdget first, then reads validationFlag under syncRoot and may return without
        /// revalidating. Otherwise it resolves a key through smfslv and runs smfslp, discarding the
        /// message. The lock covers only the flag read, so smfslp runs outside it.
        /// </summary>
        public static bool smfslo(qisqvf bhlshv, bool bhlshw = false)
        {
            int num;
            if (hsdget)
                num = 0;
            else
                num = 1;

            if (num == 0)
                return qisriw.iarhyb(1) != 0;
            object obj = syncRoot;
            bool lockTaken = qisriw.iarhyb(1) != 0;
            try
            {
                Monitor.Enter(obj, ref lockTaken);
                int num1;
                if (validationFlag)
                    num1 = 0;
                else
                    num1 = 1;

                if (num1 == 0)
                    return qisriw.iarhyb(0) != 0;
            }
            finally
            {
                // Monitor.Exit runs only if Enter set lockTaken, so an exception thrown before the
                // lock is held does not release a lock this thread never took.
                int num2;
                if (lockTaken)
                    num2 = 0;
                else
                    num2 = 1;

                if (num2 == 0)
                    Monitor.Exit(obj);
            }
            return smfslp(bhlshv, smfslv(bhlshv), out string _, bhlshw);
        }

        /// <summary>
        /// The main check chain. Each step either returns or falls through to the next, so order
        /// matters: presence, then cache, then product state, key rules, development environment,
        /// constraints, key state and validity. bhlshx carries the message of the step that decided
        /// the result.
        /// </summary>
        public static bool smfslp(
          qisqvf bhlshv,
          string bhlshw,
          out string bhlshx,
          bool bhlshy = false)
        {
            int num1;
            if (hsdget)
                num1 = 0;
            else
                num1 = 1;

            // This branch returns with a fixed qisriv text and leaves validationCache untouched.
            if (num1 == 0)
            {
                bhlshx = qisriv.iarhxy(141874);
                return qisriw.iarhyb(1) != 0;
            }
            int num2;
            // Key presence is tested before the cache lookup, so this outcome is never cached for
            // any key.
            if (CheckKeyPresence(bhlshw, bhlshv, out bhlshx))
                num2 = 0;
            else
                num2 = 1;

            if (num2 == 0)
                return qisriw.iarhyb(1) != 0;
            bool flag;
            int num3;
            // A cached entry short-circuits only when its stored value is true. A false entry
            // falls through, and the whole chain runs again for that pair.
            if (validationCache.TryGetValue(new ValueTuple<string, qisqvf>(bhlshw, bhlshv), out flag))
                num3 = 0;
            else
                num3 = 1;

            if (num3 == 0)
            {
                int num4;
                if (flag)
                    num4 = 0;
                else
                    num4 = 1;

                if (num4 == 0)
                    return qisriw.iarhyb(0) != 0;
            }
            int num5;
            if (CheckProductState(bhlshv, out bhlshx))
                num5 = 0;
            else
                num5 = 1;

            // Each check below, when it takes its branch, records the pair with the value
            // iarhyb(1) and returns. AddOrUpdate both adds a new entry and overwrites an existing
            // one with that value.
            if (num5 == 0)
            {
                ConcurrentDictionary<ValueTuple<string, qisqvf>, bool> concurrentDictionary = validationCache;
                ValueTuple<string, qisqvf> key = new ValueTuple<string, qisqvf>(bhlshw, bhlshv);
                int num6 = qisriw.iarhyb(1);
                concurrentDictionary.AddOrUpdate(key, num6 != 0, (a, b) => qisriw.iarhyb(1) != 0);
                return qisriw.iarhyb(1) != 0;
            }
            int num7;
            if (CheckKeyRules(bhlshw, bhlshv, out bhlshx))
                num7 = 0;
            else
                num7 = 1;

            if (num7 == 0)
            {
                ConcurrentDictionary<ValueTuple<string, qisqvf>, bool> concurrentDictionary = validationCache;
                ValueTuple<string, qisqvf> key = new ValueTuple<string, qisqvf>(bhlshw, bhlshv);
                int num8 = qisriw.iarhyb(1);
                concurrentDictionary.AddOrUpdate(key, num8 != 0, (a, b) => qisriw.iarhyb(1) != 0);
                return qisriw.iarhyb(1) != 0;
            }
            int num9;
            if (CheckDevelopmentEnvironment(bhlshw, out bhlshx))
                num9 = 0;
            else
                num9 = 1;

            if (num9 == 0)
            {
                ConcurrentDictionary<ValueTuple<string, qisqvf>, bool> concurrentDictionary = validationCache;
                ValueTuple<string, qisqvf> key = new ValueTuple<string, qisqvf>(bhlshw, bhlshv);
                int num10 = qisriw.iarhyb(1);
                concurrentDictionary.AddOrUpdate(key, num10 != 0, (a, b) => qisriw.iarhyb(1) != 0);
                return qisriw.iarhyb(1) != 0;
            }
            int num11;
            if (CheckKeyConstraints(bhlshw, bhlshv, out bhlshx))
                num11 = 0;
            else
                num11 = 1;

            if (num11 == 0)
            {
                // When bhlshy is set and the constraint message starts with the given prefix, the
                // failure is only logged with the product's ymtlgf and the chain continues to
                // CheckKeyState. Without bhlshy, or with another message, the pair is cached and
                // the method returns.
                if (bhlshy && bhlshx != null && bhlshx.StartsWith(qisriv.iarhxy(141947)))
                {
                    Logger.Log(string.Concat(qisriv.iarhxy(141893), bhlshv.ymtlgf, qisriv.iarhxy(141986)), (ConsoleColor)qisriw.iarhyb(8));
                }
                else
                {
                    ConcurrentDictionary<ValueTuple<string, qisqvf>, bool> concurrentDictionary = validationCache;
                    ValueTuple<string, qisqvf> key = new ValueTuple<string, qisqvf>(bhlshw, bhlshv);
                    int num14 = qisriw.iarhyb(1);
                    concurrentDictionary.AddOrUpdate(key, num14 != 0, (a, b) => qisriw.iarhyb(1) != 0);
                    return qisriw.iarhyb(1) != 0;
                }
            }
            int num12;
            if (CheckKeyState(bhlshw, bhlshv, out bhlshx))
                num12 = 0;
            else
                num12 = 1;

            if (num12 == 0)
            {
                ConcurrentDictionary<ValueTuple<string, qisqvf>, bool> concurrentDictionary = validationCache;
                ValueTuple<string, qisqvf> key = new ValueTuple<string, qisqvf>(bhlshw, bhlshv);
                int num15 = qisriw.iarhyb(1);
                concurrentDictionary.AddOrUpdate(key, num15 != 0, (a, b) => qisriw.iarhyb(1) != 0);
                return qisriw.iarhyb(1) != 0;
            }
            int num13;
            if (CheckKeyValidity(bhlshw, bhlshv, out bhlshx))
                num13 = 0;
            else
                num13 = 1;

            if (num13 == 0)
            {
                ConcurrentDictionary<ValueTuple<string, qisqvf>, bool> concurrentDictionary = validationCache;
                ValueTuple<string, qisqvf> key = new ValueTuple<string, qisqvf>(bhlshw, bhlshv);
                int num16 = qisriw.iarhyb(1);
                concurrentDictionary.AddOrUpdate(key, num16 != 0, (a, b) => qisriw.iarhyb(1) != 0);
                return qisriw.iarhyb(1) != 0;
            }
            // Reached only when no check took its branch. It sets validationFlag, which lets later
            // smfslo calls return early, and records the pair with the value iarhyb(0).
            validationFlag = qisriw.iarhyb(0) != 0;
            ConcurrentDictionary<ValueTuple<string, qisqvf>, bool> concurrentDictionary1 = validationCache;
            ValueTuple<string, qisqvf> key1 = new ValueTuple<string, qisqvf>(bhlshw, bhlshv);
            int num = qisriw.iarhyb(0);
            concurrentDictionary1.AddOrUpdate(key1, num != 0, (a, b) => qisriw.iarhyb(0) != 0);
            return qisriw.iarhyb(0) != 0;
        }

        /// <summary>
        /// Asks qisqvh.iacpab for a value under three spellings of the name, in order: as given,
        /// lower-cased with the invariant culture, and with one character replaced by another. The
        /// first non-blank result wins, and the third result is returned even if blank. Any
        /// exception is logged and yields null.
        /// </summary>
        public static string smfslq(string bhlshv, Assembly bhlshw)
        {
            string str = null;
            qisqvh qisqvh;
            try
            {
                qisqvh = new qisqvh();
                str = qisqvh.iacpab(bhlshv, bhlshw);
                if (!string.IsNullOrWhiteSpace(str))
                    return str;
                str = qisqvh.iacpab(bhlshv.ToLowerInvariant(), bhlshw);
                if (!string.IsNullOrWhiteSpace(str))
                    return str;
                str = qisqvh.iacpab(bhlshv.Replace((char)qisriw.iarhyb(77), (char)qisriw.iarhyb(152)), bhlshw);
                return str;
            }
            catch (Exception ex)
            {
                Logger.Log(qisriv.iarhxy(142263), ex, (ConsoleColor)qisriw.iarhyb(25));
                return null;
            }
        }

        /// <summary>
        /// Forwards to smfsls unchanged.
        /// </summary>
        [Obsolete("The method is renamed to DevelopmentEnvironmentDetected, please use that. This method will be removed in future releases")]
        public static bool smfslr() => smfsls();

        /// <summary>
        /// When hsdget is false, the result comes from qisrfh.icavtn. When it is true, the result
        /// is a fixed iarhyb(1) value.
        /// </summary>
        public static bool smfsls()
        {
            if ((!hsdget ? 0 : 1) == 0)
                return qisrfh.icavtn();
            return qisriw.iarhyb(1) != 0;
        }

        /// <summary>
        /// Throws LicensingException with the product when hsdget is set. Otherwise it uses bhlshw
        /// if it is not blank, or a key resolved by smfslv. On the failing outcome of smfslp it
        /// throws LicensingException with the message, with a null message replaced by an empty
        /// string.
        /// </summary>
        public static void smfslt(qisqvf bhlshv, string bhlshw = null)
        {
            int num1;
            if (hsdget)
                num1 = 0;
            else
                num1 = 1;

            if (num1 == 0)
                throw new LicensingException(bhlshv);
            string str = (!string.IsNullOrWhiteSpace(bhlshw) ? 0 : 1) != 0 ? smfslv(bhlshv) : bhlshw;
            string bhlshx;
            if ((!smfslp(bhlshv, str, out bhlshx, qisriw.iarhyb(1) != 0) ? 0 : 1) == 0)
            {
                string message = bhlshx;
                if ((message == null ? 0 : 1) == 0)
                    message = "";
                throw new LicensingException(message);
            }
        }

        /// <summary>
        /// Returns qisrff.trioal's result for the key. Blank input and any exception, whatever its
        /// type, both give null.
        /// </summary>
        public static DateTime? smfslu(string bhlshv)
        {
            if (string.IsNullOrWhiteSpace(bhlshv))
                return new DateTime?();
            try
            {
                return qisrff.trioal(bhlshv);
            }
            catch
            {
                return new DateTime?();
            }
        }

        /// <summary>
        /// Resolves a key for the product in a fixed order. First comes the trimmed hsdgeu, then
        /// the per-product cache, then an assembly lookup under ymtlgf plus a suffix, then a lookup
        /// under a fixed name. Keys found by the last two steps are cached and written back to
        /// hsdgeu.
        /// </summary>
        public static string smfslv(qisqvf bhlshv)
        {
            string licenseKey;
            string str1 = hsdgeu;
            if ((str1 == null ? 0 : 1) == 0)
                str1 = "";
            licenseKey = str1.Trim();
            // A non-empty hsdgeu wins. It is logged and returned without being added to
            // cachedLicenseKeys.
            if (licenseKey != null && licenseKey != "")
            {
                Logger.Log(qisriv.iarhxy(142221), (ConsoleColor)qisriw.iarhyb(8));
                return licenseKey;
            }
            string bhlshw;
            int num3;
            // A hit may be the empty string stored after an earlier failed lookup. For example,
            // the first call for a product finds nothing, stores "" and returns null, and the
            // second call returns "" from here.
            if (cachedLicenseKeys.TryGetValue(bhlshv.ymtlgf, out bhlshw))
                num3 = 0;
            else
                num3 = 1;

            if (num3 == 0)
                return bhlshw;
            // The name searched for is the product's ymtlgf followed by a fixed suffix, looked up
            // in the assembly held in the product's ymtlgd.
            string licenseKeyComponent = bhlshv.ymtlgf + qisriv.iarhxy(142290);
            licenseKey = smfslq(licenseKeyComponent, bhlshv.ymtlgd);
            if (licenseKey != null && licenseKey != "")
            {
                // Caches the found key under ymtlgf. The loop then logs, assigns the key to hsdgeu
                // and returns it; that assignment clears validationCache through the setter when
                // the key changes.
                cachedLicenseKeys.AddOrUpdate(bhlshv.ymtlgf, licenseKey, (a, b) => licenseKey);
                int num6 = qisrgj.ntvrpo(31);
                while (true)
                {
                    num6 ^= qisriw.iarhyb(77);
                    switch (num6)
                    {
                        case -43:
                            num6 = TextHeaderFooter.kriakj(23);
                            break;
                        case -42:
                            Logger.Log(qisriv.iarhxy(140339), (ConsoleColor)qisriw.iarhyb(8));
                            num6 = -10;
                            break;
                        case -41:
                            hsdgeu = licenseKey;
                            num6 = -8;
                            break;
                        case -40:
                            return licenseKey;
                        default:
                            num6 = qisrgj.ntvrpo(31);
                            break;
                    }
                }
            }
            // Fallback lookup under a fixed name in the same assembly. Success is handled the same
            // way as the first lookup.
            licenseKeyComponent = qisriv.iarhxy(140371);
            licenseKey = smfslq(licenseKeyComponent, bhlshv.ymtlgd);
            if (licenseKey != null && licenseKey != "")
            {
                cachedLicenseKeys.AddOrUpdate(bhlshv.ymtlgf, licenseKey, (a, b) => licenseKey);
                int num7 = qisriw.iarhyb(42);
                while (true)
                {
                    num7 ^= qisriw.iarhyb(20);
                    switch (num7)
                    {
                        case 48:
                            num7 = qisriw.iarhyb(101);
                            break;
                        case 49:
                            hsdgeu = licenseKey;
                            num7 = 29;
                            break;
                        case 50:
                            Logger.Log(qisriv.iarhxy(140466), (ConsoleColor)qisriw.iarhyb(8));
                            num7 = 28;
                            break;
                        case 51:
                            return licenseKey;
                        default:
                            num7 = qisriw.iarhyb(42);
                            break;
                    }
                }
            }
            // TryAdd keeps any entry already present, and the empty string is what later cache
            // hits return.
            cachedLicenseKeys.TryAdd(bhlshv.ymtlgf, "");
            return null;
        }

        /// <summary>
        /// Loads a qisrev record keyed by the product's ymtlgf (null becomes "") and qisrey.khxuan.
        /// With no record, it creates one with brxsgr set bhlshw days from now, saves it through
        /// fpvkxg and returns. A record without brxsgr gets one, is saved, and the method returns.
        /// Otherwise the result depends on how many days remain until brxsgr.
        /// </summary>
        public static bool smfslw(qisqvf bhlshv, int bhlshw)
        {
            string str = bhlshv.ymtlgf;
            if ((str == null ? 0 : 1) == 0)
                str = "";
            qisrev qisrev1 = qisrgk<qisrev>.fpvkxe(str, qisrey.khxuan());
            if ((qisrev1 == null ? 0 : 1) == 0)
            {
                qisrev1 = new qisrev();
                int num2 = qisriw.iarhyb(31);
                while (true)
                {
                    num2 ^= qisriw.iarhyb(107);
                    switch (num2)
                    {
                        case 41:
                            qisrev1.brxsgr = new DateTime?(DateTime.UtcNow.AddDays(bhlshw));
                            num2 = 10;
                            break;
                        case 42:
                            qisrev1.brxsgq = qisrey.khxuan();
                            num2 = 13;
                            break;
                        case 43:
                            qisrev1.acxqgw = bhlshv.ymtlgf;
                            num2 = 15;
                            break;
                        case 44:
                            qisrev1.fpvkxg();
                            num2 = 8;
                            break;
                        case 45:
                            num2 = 11;
                            break;
                        case 46:
                            return qisriw.iarhyb(1) != 0;
                        default:
                            num2 = qisriw.iarhyb(31);
                            break;
                    }
                }
            }
            DateTime? nullable1 = qisrev1.brxsgr;
            if ((!nullable1.HasValue ? 0 : 1) == 0)
            {
                qisrev1.brxsgr = new DateTime?(DateTime.UtcNow.AddDays(bhlshw));
                qisrev1.fpvkxg();
                return qisriw.iarhyb(1) != 0;
            }
            DateTime? nullable2 = qisrev1.brxsgr;
            DateTime dateTime = default;
            TimeSpan timeSpan = default;
            int num = ChromeClientAccessor.xfjtxi(48);
            while (true)
            {
                num ^= qisriw.iarhyb(114);
                switch (num)
                {
                    case -41:
                        // Both sides are truncated to dates, so the time of day is ignored. A
                        // brxsgr three days ahead gives a TotalDays of exactly 3 at any hour
                        // today.
                        timeSpan = dateTime.Date - DateTime.UtcNow.Date;
                        num = -22;
                        break;
                    case -40:
                        num = -24;
                        break;
                    case -39:
                        dateTime = nullable2.Value;
                        num = -25;
                        break;
                    case -38:
                        // TotalDays is compared with qisriw.iarhye(0), and that comparison is then
                        // matched against iarhyb(1) to form the result.
                        return (!(timeSpan.TotalDays <= qisriw.iarhye(0)) ? 1 : 0) == qisriw.iarhyb(1);
                    default:
                        num = ChromeClientAccessor.xfjtxi(48);
                        break;
                }
            }
        }

        /// <summary>
        /// Returns qisrff.trioai's result for the key. Blank input and any exception give null.
        /// </summary>
        public static string smfslx(string bhlshv)
        {
            if (string.IsNullOrWhiteSpace(bhlshv))
                return null;
            try
            {
                return qisrff.trioai(bhlshv);
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// Only this check sets its message when the key is non-empty, using qisrez.phbwlf for the
        /// product. A null or empty key leaves the message null.
        /// </summary>
        private static bool CheckKeyPresence(
          string licenseKey,
          qisqvf product,
          out string message)
        {
            bool hasKey = licenseKey != null && licenseKey != ""
                ? (byte)qisriw.iarhyb(1) != 0
                : (byte)qisriw.iarhyb(0) != 0;
            if (hasKey)
            {
                message = qisrez.phbwlf(product);
                return qisriw.iarhyb(0) != 0;
            }
            message = null;
            return qisriw.iarhyb(1) != 0;
        }

        /// <summary>
        /// Converts the result of qisrem.myrxlf to bool by comparing it with iarhyb(1), and passes
        /// its message through unchanged.
        /// </summary>
        private static bool CheckProductState(qisqvf product, out string message) => (qisrem.myrxlf(product, out message) ? 1 : 0) == qisriw.iarhyb(1);

        /// <summary>
        /// A failure from myrxlg, or a LicensingException it throws, always leaves a non-empty
        /// message. A blank message is replaced by BuildErrorMessage, and in the catch the
        /// exception text goes in as details. Other exception types propagate to the caller.
        /// </summary>
        private static bool CheckKeyState(string licenseKey, qisqvf product, out string message)
        {
            message = null;
            try
            {
                if ((!qisrem.myrxlg(licenseKey, product, out message) ? 0 : 1) == 0)
                {
                    int num;
                    if (string.IsNullOrEmpty(message))
                        num = 0;
                    else
                        num = 1;

                    if (num == 0)
                        message = BuildErrorMessage(product, "");
                    return qisriw.iarhyb(0) != 0;
                }
            }
            catch (LicensingException ex)
            {
                int num;
                if (string.IsNullOrEmpty(message))
                    num = 0;
                else
                    num = 1;

                if (num == 0)
                    message = BuildErrorMessage(product, ex.Message);
                return qisriw.iarhyb(0) != 0;
            }
            return qisriw.iarhyb(1) != 0;
        }

        /// <summary>
        /// qisrfh.icavto is called on every path. A message is produced only when qisrff.trioaj
        /// accepts the key and icavto returns false, and then qisrez.phbwlk receives that false
        /// value.
        /// </summary>
        private static bool CheckDevelopmentEnvironment(string licenseKey, out string message)
        {
            bool developmentEnvironmentDetected = qisrfh.icavto();
            int num;
            if (qisrff.trioaj(licenseKey))
                num = 0;
            else
                num = 1;

            if (num == 0)
            {
                if ((!developmentEnvironmentDetected ? 0 : 1) == 0)
                {
                    message = qisrez.phbwlk(new bool?(developmentEnvironmentDetected));
                    return qisriw.iarhyb(0) != 0;
                }
            }
            message = null;
            return qisriw.iarhyb(1) != 0;
        }

        /// <summary>
        /// Maps qisren.lacfcw's result to bool and passes its message through unchanged.
        /// </summary>
        private static bool CheckKeyRules(
          string licenseKey,
          qisqvf product,
          out string message)
        {
            int num;
            if (qisren.lacfcw(licenseKey, product, out message))
                num = 0;
            else
                num = 1;

            if (num == 0)
                return qisriw.iarhyb(0) != 0;
            return qisriw.iarhyb(1) != 0;
        }

        /// <summary>
        /// Fails if jsfqcd fails or qisrdk.ynggkj returns false. Because of the ||, ynggkj is not
        /// called when jsfqcd already failed. Message handling follows CheckKeyState, including the
        /// fallback for a LicensingException.
        /// </summary>
        private static bool CheckKeyValidity(string licenseKey, qisqvf product, out string message)
        {
            message = null;
            try
            {
                int num;
                if (qisqvn.jsfqcd(licenseKey, product, out message))
                    num = 0;
                else
                    num = 1;

                if (num != 0 || (!qisrdk.ynggkj(licenseKey, product) ? 0 : 1) == 0)
                {
                    int num1;
                    if (string.IsNullOrEmpty(message))
                        num1 = 0;
                    else
                        num1 = 1;

                    if (num1 == 0)
                        message = BuildErrorMessage(product, "");
                    return qisriw.iarhyb(0) != 0;
                }
            }
            catch (LicensingException ex)
            {
                int num;
                if (string.IsNullOrEmpty(message))
                    num = 0;
                else
                    num = 1;

                if (num == 0)
                    message = BuildErrorMessage(product, ex.Message);
                return qisriw.iarhyb(0) != 0;
            }
            return qisriw.iarhyb(1) != 0;
        }

        /// <summary>
        /// qisqxg.ccojji reports failure by throwing LicensingException, whose text becomes the
        /// message. Any other exception propagates to the caller.
        /// </summary>
        private static bool CheckKeyConstraints(string licenseKey, qisqvf product, out string message)
        {
            try
            {
                qisqxg.ccojji(licenseKey, product);
            }
            catch (LicensingException ex)
            {
                message = ex.Message;
                return qisriw.iarhyb(0) != 0;
            }
            message = null;
            return qisriw.iarhyb(1) != 0;
        }

        /// <summary>
        /// Blank details give an empty text. Otherwise the details are wrapped between two fixed
        /// qisriv strings, and qisrez.phbwlg builds the final message from the product and that
        /// text.
        /// </summary>
        private static string BuildErrorMessage(qisqvf product, string details = "")
        {
            string text = (!string.IsNullOrWhiteSpace(details) ? 0 : 1) != 0 ? "" : (qisriv.iarhxy(140695) + details + qisriv.iarhxy(140701));
            return qisrez.phbwlg(product, text);
        }
    }
}
