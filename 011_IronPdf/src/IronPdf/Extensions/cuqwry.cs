/*
 * Provides a single shared cuqwrl instance whose properties each run a fresh lookup through cuqwwn
 * on every read and reduce the result; nothing is cached. String properties call cuqwwn.mekhrd
 * with a key and an array of further keys, which yields a string array. The numeric and dictionary
 * properties call cuqwwn.mekhre instead, which yields rows indexed by string key. One property
 * skips cuqwwn and reads the current process's working set. The class keeps no per-instance state.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;


namespace IronPdf.Extensions
{
    internal sealed class cuqwry : cuqwrl
    {
        /// <summary>
        /// The sole instance, built by the static constructor before the class is first used and
        /// exposed under the base type cuqwrl.
        /// </summary>
        public static readonly cuqwrl mgbxur;

        static cuqwry()
        {
            mgbxur = new cuqwry();
        }

        public string tnlwse
        {
            get
            {
                // The extra-key array here carries a null entry after its two keys, and
                // cuqwwn.mekhrd receives it as written.
                var list = cuqwwn.mekhrd(cuqxfn.chvyre(curcin.empldf("", 57712), curcik.emplcv(497)),
                    new[]
                    {
                        cuqxfn.chvyre(curcin.empldf("", 58136), curcik.emplcv(498)),
                        cuqxfn.chvyre(curcin.empldf("", 61174), curcik.emplcv(499)),
                        null
                    });
                // The length check turns an empty result into string.Empty rather than an index
                // exception; otherwise only one element, chosen by curcik.emplcv(0), is returned.
                return (list.Length != 0) ? list[curcik.emplcv(0)] : string.Empty;
            }
        }

        public string tnlwsf
        {
            get
            {
                var list = cuqwwn.mekhrd(cuqxfn.chvyre(curcin.empldf("", 63036), curcik.emplcv(500)),
                    new[]
                    {
                        cuqxfn.chvyre(curcin.empldf("", 59713), curcik.emplcv(501))
                    });
                return (list.Length != 0) ? list[curcik.emplcv(0)] : string.Empty;
            }
        }

        public string tnlwsg
        {
            get
            {
                var list = cuqwwn.mekhrd(cuqxfn.chvyre(curcin.empldf("", 59728), curcik.emplcv(502)),
                    new[]
                    {
                        cuqxfn.chvyre(curcin.empldf("", 59401), curcik.emplcv(503))
                    });
                return (list.Length != 0) ? list[curcik.emplcv(0)] : string.Empty;
            }
        }

        public string tnlwsh
        {
            get
            {
                var list = cuqwwn.mekhrd(cuqxfn.chvyre(curcin.empldf("", 57624), curcik.emplcv(504)),
                    new[]
                    {
                        cuqxfn.chvyre(curcin.empldf("", 61980), curcik.emplcv(505))
                    });
                return (list.Length != 0) ? list[curcik.emplcv(0)] : string.Empty;
            }
        }

        public long tnlwsi
        {
            get
            {
                // Any exception from the lookup or from a conversion is swallowed by the empty
                // catch below.
                try
                {
                    long total = curcik.emplcv(0);
                    foreach (var item in cuqwwn.mekhre(cuqxfn.chvyre(curcin.empldf("", 60562), curcik.emplcv(506))))
                    {
                        // Each row adds its field as converted by Convert.ToInt64, and a null
                        // value counts as 0; for example, two rows holding 2048 and 4096 give
                        // 6144.
                        total += Convert.ToInt64(item[cuqxfn.chvyre(curcin.empldf("", 62851), curcik.emplcv(507))]);
                    }

                    return total;
                }
                catch (Exception)
                {
                }

                // Reached only after an exception, so a partly built total is discarded and the
                // default value is returned instead.
                return curcik.emplcv(0);
            }
        }

        public long tnlwsj
        {
            get
            {
                // WorkingSet64 is the process's working set in bytes; Environment.WorkingSet is
                // used if the process object is null.
                var process = Process.GetCurrentProcess();
                return (process != null)
                    ? process.WorkingSet64
                    : Environment.WorkingSet;
            }
        }

        public int tnlwsk
        {
            get
            {
                try
                {
                    using (var enumerator =
                        cuqwwn.mekhre(cuqxfn.chvyre(curcin.empldf("", 59313), curcik.emplcv(508))).GetEnumerator())
                    {
                        // The body returns on the first row, so only that row is read; the using
                        // block still disposes the enumerator.
                        while (enumerator.MoveNext())
                        {
                            return Convert.ToInt32(enumerator.Current[
                                cuqxfn.chvyre(curcin.empldf("", 57848), curcik.emplcv(509))]);
                        }
                    }
                }
                catch (Exception)
                {
                }

                // Reached when the sequence has no rows or when any step, including the
                // conversion, throws.
                return curcik.emplcv(0);
            }
        }

        public int tnlwsl
        {
            get
            {
                try
                {
                    using (var enumerator =
                        cuqwwn.mekhre(cuqxfn.chvyre(curcin.empldf("", 58736), curcik.emplcv(510))).GetEnumerator())
                    {
                        while (enumerator.MoveNext())
                        {
                            // Same first-row pattern as tnlwsk, with a different lookup and key.
                            return Convert.ToInt32(enumerator.Current[
                                cuqxfn.chvyre(curcin.empldf("", 59338), curcik.emplcv(511))]);
                        }
                    }
                }
                catch (Exception)
                {
                }

                return curcik.emplcv(0);
            }
        }

        public string tnlwsm
        {
            get
            {
                // Same reduction as tnlwse; tnlwsn, tnlwso, tnlwsp, tnlwst and tnlwsu repeat it
                // with other keys.
                var list = cuqwwn.mekhrd(cuqxfn.chvyre(curcin.empldf("", 58142), curcik.emplcv(512)),
                    new[]
                    {
                        cuqxfn.chvyre(curcin.empldf("", 60905), curcik.emplcv(513))
                    });
                return (list.Length != 0) ? list[curcik.emplcv(0)] : string.Empty;
            }
        }

        public string tnlwsn
        {
            get
            {
                var list = cuqwwn.mekhrd(cuqxfn.chvyre(curcin.empldf("", 58218), curcik.emplcv(514)),
                    new[]
                    {
                        cuqxfn.chvyre(curcin.empldf("", 59257), curcik.emplcv(515))
                    });
                return (list.Length != 0) ? list[curcik.emplcv(0)] : string.Empty;
            }
        }

        public string tnlwso
        {
            get
            {
                var list = cuqwwn.mekhrd(cuqxfn.chvyre(curcin.empldf("", 60554), curcik.emplcv(516)),
                    new[]
                    {
                        cuqxfn.chvyre(curcin.empldf("", 63174), curcik.emplcv(517))
                    });
                return (list.Length != 0) ? list[curcik.emplcv(0)] : string.Empty;
            }
        }

        public string tnlwsp
        {
            get
            {
                var list = cuqwwn.mekhrd(cuqxfn.chvyre(curcin.empldf("", 58867), curcik.emplcv(518)),
                    new[]
                    {
                        cuqxfn.chvyre(curcin.empldf("", 59284), curcik.emplcv(519))
                    });
                return (list.Length != 0) ? list[curcik.emplcv(0)] : string.Empty;
            }
        }

        public string[] tnlwsq
        {
            get
            {
                // Unlike the single-string properties, this returns the mekhrd array as produced,
                // with no empty-array substitution.
                return cuqwwn.mekhrd(cuqxfn.chvyre(curcin.empldf("", 59265), curcik.emplcv(520)),
                    new[]
                    {
                        cuqxfn.chvyre(curcin.empldf("", 62173), curcik.emplcv(521))
                    });
            }
        }

        public string[] tnlwsr
        {
            get
            {
                // Same pass-through as tnlwsq, with a different lookup.
                return cuqwwn.mekhrd(cuqxfn.chvyre(curcin.empldf("", 57519), curcik.emplcv(522)),
                    new[]
                    {
                        cuqxfn.chvyre(curcin.empldf("", 59212), curcik.emplcv(523))
                    });
            }
        }

        public string[] tnlwss
        {
            get
            {
                return cuqwwn.mekhrd(cuqxfn.chvyre(curcin.empldf("", 63056), curcik.emplcv(524)),
                    new[]
                    {
                        cuqxfn.chvyre(curcin.empldf("", 58763), curcik.emplcv(525))
                    });
            }
        }

        public string tnlwst
        {
            get
            {
                var list = cuqwwn.mekhrd(cuqxfn.chvyre(curcin.empldf("", 62350), curcik.emplcv(526)),
                    new[]
                    {
                        cuqxfn.chvyre(curcin.empldf("", 58211), curcik.emplcv(527))
                    });
                return (list.Length != 0) ? list[curcik.emplcv(0)] : string.Empty;
            }
        }

        public string tnlwsu
        {
            get
            {
                var list = cuqwwn.mekhrd(cuqxfn.chvyre(curcin.empldf("", 63625), curcik.emplcv(528)),
                    new[]
                    {
                        cuqxfn.chvyre(curcin.empldf("", 63093), curcik.emplcv(529))
                    });
                return (list.Length != 0) ? list[curcik.emplcv(0)] : string.Empty;
            }
        }

        public IDictionary<string, object> tnlwsv
        {
            get
            {
                // There is no try/catch here, so an exception from the lookup reaches the caller,
                // unlike in tnlwsi, tnlwsk and tnlwsl.
                using (var enumerator =
                    cuqwwn.mekhre(cuqxfn.chvyre(curcin.empldf("", 60696), curcik.emplcv(530))).GetEnumerator())
                {
                    while (enumerator.MoveNext())
                    {
                        // Returns the first row object exactly as the sequence yielded it.
                        return enumerator.Current;
                    }
                }

                // With no rows, each call gets a new empty dictionary, so this path never returns
                // null.
                return new Dictionary<string, object>();
            }
        }
    }
}
