/*
 * Gathers machine and process details and resolves license keys. xmutzp is a shared instance,
 * created once in the static constructor, whose string properties call xmuuee.damutu with a path
 * and a name list and return the first value or string.Empty. Its other properties enumerate the
 * rows from xmuuee.damutv and take a column, a sum or the first row. xmutzr obtains a license by
 * trying a key from the context first and then a key read from the type's assembly, and reuses one
 * validator built from the first key it sees. xmutzs carries a source and an exception as event
 * data.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;

namespace IronPdf.Extensions
{
    internal sealed class xmutzp : xmutzc
    {
        /// <summary>
        /// Typed as the base class xmutzc and assigned once in the static constructor. The public
        /// constructor still lets other instances be created.
        /// </summary>
        public static readonly xmutzc sbwajx;

        static xmutzp()
        {
            sbwajx = new xmutzp();
        }

        public string uhhicp
        {
            get
            {
                // Passes two names with the path, where the other single-value properties pass
                // one, yet still returns only the first value found.
                string path = xmuune.uwuxry(xmuzqi.dmgoao(673));
                string[] names = new string[xmuzqi.dmgoao(3)];
                names[xmuzqi.dmgoao(0)] = xmuune.uwuxry(xmuzqi.dmgoao(674));
                names[xmuzqi.dmgoao(1)] = xmuune.uwuxry(xmuzqi.dmgoao(675));
                string[] values = xmuuee.damutu(path, names);

                // When the lookup yields nothing, callers get string.Empty rather than null or an
                // index exception.
                if (values.Length == 0)
                {
                    return string.Empty;
                }

                return values[xmuzqi.dmgoao(0)];
            }
        }

        public string uhhicq
        {
            get
            {
                string path = xmuune.uwuxry(xmuzqi.dmgoao(676));
                string[] names = new string[xmuzqi.dmgoao(1)];
                names[xmuzqi.dmgoao(0)] = xmuune.uwuxry(xmuzqi.dmgoao(677));
                string[] values = xmuuee.damutu(path, names);

                if (values.Length == 0)
                {
                    return string.Empty;
                }

                return values[xmuzqi.dmgoao(0)];
            }
        }

        public string uhhicr
        {
            get
            {
                string path = xmuune.uwuxry(xmuzqi.dmgoao(678));
                string[] names = new string[xmuzqi.dmgoao(1)];
                names[xmuzqi.dmgoao(0)] = xmuune.uwuxry(xmuzqi.dmgoao(679));
                string[] values = xmuuee.damutu(path, names);

                if (values.Length == 0)
                {
                    return string.Empty;
                }

                return values[xmuzqi.dmgoao(0)];
            }
        }

        public string uhhics
        {
            get
            {
                string path = xmuune.uwuxry(xmuzqi.dmgoao(680));
                string[] names = new string[xmuzqi.dmgoao(1)];
                names[xmuzqi.dmgoao(0)] = xmuune.uwuxry(xmuzqi.dmgoao(681));
                string[] values = xmuuee.damutu(path, names);

                if (values.Length == 0)
                {
                    return string.Empty;
                }

                return values[xmuzqi.dmgoao(0)];
            }
        }

        public long uhhict
        {
            get
            {
                try
                {
                    // Adds the same column from every row. Convert.ToInt64 turns a null object
                    // into 0, so rows with values 4, null and 8 give 12.
                    IEnumerable<Dictionary<string, object>> rows = xmuuee.damutv(xmuune.uwuxry(xmuzqi.dmgoao(682)));
                    long total = xmuzqi.dmgoao(0);

                    foreach (Dictionary<string, object> row in rows)
                    {
                        total = total + Convert.ToInt64(row[xmuune.uwuxry(xmuzqi.dmgoao(683))]);
                    }

                    return total;
                }
                catch (Exception)
                {
                }

                // Reached when the try block throws, for example on a missing column, an
                // unconvertible value or an overflow. Any partial total is discarded.
                return xmuzqi.dmgoao(0);
            }
        }

        public long uhhicu
        {
            get
            {
                // Returns the current process's working set in bytes, and uses
                // Environment.WorkingSet only if no Process object is returned.
                Process process = Process.GetCurrentProcess();

                if (process == null)
                {
                    return Environment.WorkingSet;
                }

                return process.WorkingSet64;
            }
        }

        public int uhhicv
        {
            get
            {
                try
                {
                    // Returns the column from the first row and ignores any later rows. No rows,
                    // or any exception, gives dmgoao(0).
                    foreach (Dictionary<string, object> row in xmuuee.damutv(xmuune.uwuxry(xmuzqi.dmgoao(684))))
                    {
                        return Convert.ToInt32(row[xmuune.uwuxry(xmuzqi.dmgoao(685))]);
                    }
                }
                catch (Exception)
                {
                }

                return xmuzqi.dmgoao(0);
            }
        }

        public int uhhicw
        {
            get
            {
                try
                {
                    // Follows the same first-row-or-default pattern as uhhicv, with a different
                    // query and column.
                    foreach (Dictionary<string, object> row in xmuuee.damutv(xmuune.uwuxry(xmuzqi.dmgoao(686))))
                    {
                        return Convert.ToInt32(row[xmuune.uwuxry(xmuzqi.dmgoao(687))]);
                    }
                }
                catch (Exception)
                {
                }

                return xmuzqi.dmgoao(0);
            }
        }

        public string uhhicx
        {
            get
            {
                string path = xmuune.uwuxry(xmuzqi.dmgoao(688));
                string[] names = new string[xmuzqi.dmgoao(1)];
                names[xmuzqi.dmgoao(0)] = xmuune.uwuxry(xmuzqi.dmgoao(689));
                string[] values = xmuuee.damutu(path, names);

                if (values.Length == 0)
                {
                    return string.Empty;
                }

                return values[xmuzqi.dmgoao(0)];
            }
        }

        public string uhhicy
        {
            get
            {
                string path = xmuune.uwuxry(xmuzqi.dmgoao(690));
                string[] names = new string[xmuzqi.dmgoao(1)];
                names[xmuzqi.dmgoao(0)] = xmuune.uwuxry(xmuzqi.dmgoao(691));
                string[] values = xmuuee.damutu(path, names);

                if (values.Length == 0)
                {
                    return string.Empty;
                }

                return values[xmuzqi.dmgoao(0)];
            }
        }

        public string uhhicz
        {
            get
            {
                string path = xmuune.uwuxry(xmuzqi.dmgoao(692));
                string[] names = new string[xmuzqi.dmgoao(1)];
                names[xmuzqi.dmgoao(0)] = xmuune.uwuxry(xmuzqi.dmgoao(693));
                string[] values = xmuuee.damutu(path, names);

                if (values.Length == 0)
                {
                    return string.Empty;
                }

                return values[xmuzqi.dmgoao(0)];
            }
        }

        public string uhhida
        {
            get
            {
                string path = xmuune.uwuxry(xmuzqi.dmgoao(694));
                string[] names = new string[xmuzqi.dmgoao(1)];
                names[xmuzqi.dmgoao(0)] = xmuune.uwuxry(xmuzqi.dmgoao(695));
                string[] values = xmuuee.damutu(path, names);

                if (values.Length == 0)
                {
                    return string.Empty;
                }

                return values[xmuzqi.dmgoao(0)];
            }
        }

        public string[] uhhidb
        {
            get
            {
                string path = xmuune.uwuxry(xmuzqi.dmgoao(696));
                string[] names = new string[xmuzqi.dmgoao(1)];
                names[xmuzqi.dmgoao(0)] = xmuune.uwuxry(xmuzqi.dmgoao(697));
                // Returns the whole damutu result without taking a first element, so it can be an
                // empty array.
                return xmuuee.damutu(path, names);
            }
        }

        public string[] uhhidc
        {
            get
            {
                string path = xmuune.uwuxry(xmuzqi.dmgoao(698));
                string[] names = new string[xmuzqi.dmgoao(1)];
                names[xmuzqi.dmgoao(0)] = xmuune.uwuxry(xmuzqi.dmgoao(699));
                // Like uhhidb, this hands back the raw array from damutu for its own path and
                // name.
                return xmuuee.damutu(path, names);
            }
        }

        public string[] uhhidd
        {
            get
            {
                string path = xmuune.uwuxry(xmuzqi.dmgoao(700));
                string[] names = new string[xmuzqi.dmgoao(1)];
                names[xmuzqi.dmgoao(0)] = xmuune.uwuxry(xmuzqi.dmgoao(701));
                // Values found at the path take priority. The drive rows are scanned only when
                // this returns an empty array.
                string[] configured = xmuuee.damutu(path, names);

                if (configured.Length != 0)
                {
                    return configured;
                }

                // Reduces the temp directory to its path root with trailing separators removed.
                // For example, C:\Users\me\AppData\Local\Temp\ becomes C:\ and then C:, while
                // /tmp/ becomes / and then an empty string.
                string root = Path.GetTempPath();

                if (root != null)
                {
                    string pathRoot = Path.GetPathRoot(root);
                    char[] separators = new char[xmuzqi.dmgoao(3)];
                    separators[xmuzqi.dmgoao(0)] = Path.DirectorySeparatorChar;
                    separators[xmuzqi.dmgoao(1)] = Path.AltDirectorySeparatorChar;
                    root = pathRoot.TrimEnd(separators);
                }

                List<string> drives = new List<string>();

                // No try block here, unlike uhhict. A row missing any of the three looked-up keys
                // makes the Dictionary indexer throw out of the getter.
                foreach (Dictionary<string, object> row in xmuuee.damutv(xmuune.uwuxry(xmuzqi.dmgoao(702))))
                {
                    string drive = row[xmuune.uwuxry(xmuzqi.dmgoao(703))] as string;

                    // Rows without a drive value are skipped, so they can neither match nor be
                    // collected.
                    if (string.IsNullOrEmpty(drive))
                    {
                        continue;
                    }

                    string firstName = row[xmuune.uwuxry(xmuzqi.dmgoao(704))] as string;
                    string secondName = row[xmuune.uwuxry(xmuzqi.dmgoao(705))] as string;

                    // If either name column equals the temp root under the comparison given by
                    // dmgoao(27), only that drive is returned. Drives collected before it are
                    // dropped.
                    if (string.Equals(firstName, root, (StringComparison)xmuzqi.dmgoao(27))
                        || string.Equals(secondName, root, (StringComparison)xmuzqi.dmgoao(27)))
                    {
                        string[] match = new string[xmuzqi.dmgoao(1)];
                        match[xmuzqi.dmgoao(0)] = drive;
                        return match;
                    }

                    drives.Add(drive);
                }

                // Reached only when no row matched the temp root. It then returns every non-empty
                // drive in row order, possibly none.
                return drives.ToArray();
            }
        }

        public string uhhide
        {
            get
            {
                string path = xmuune.uwuxry(xmuzqi.dmgoao(706));
                string[] names = new string[xmuzqi.dmgoao(1)];
                names[xmuzqi.dmgoao(0)] = xmuune.uwuxry(xmuzqi.dmgoao(707));
                string[] values = xmuuee.damutu(path, names);

                if (values.Length == 0)
                {
                    return string.Empty;
                }

                return values[xmuzqi.dmgoao(0)];
            }
        }

        public string uhhidf
        {
            get
            {
                string path = xmuune.uwuxry(xmuzqi.dmgoao(708));
                string[] names = new string[xmuzqi.dmgoao(1)];
                names[xmuzqi.dmgoao(0)] = xmuune.uwuxry(xmuzqi.dmgoao(709));
                string[] values = xmuuee.damutu(path, names);

                if (values.Length == 0)
                {
                    return string.Empty;
                }

                return values[xmuzqi.dmgoao(0)];
            }
        }

        public IDictionary<string, object> uhhidg
        {
            get
            {
                // Returns the first row's dictionary and ignores the rest. When there are no rows
                // it returns a new empty dictionary. Exceptions from damutv are not caught here.
                foreach (Dictionary<string, object> row in xmuuee.damutv(xmuune.uwuxry(xmuzqi.dmgoao(710))))
                {
                    return row;
                }

                return new Dictionary<string, object>();
            }
        }

        public xmutzp()
        {
        }
    }

    /// <summary>
    /// Supplies only a fixed yroufy string, built from uwuxry and dmgoao, on top of xmutwv.
    /// </summary>
    internal sealed class xmutzq : xmutwv
    {
        public override string yroufy
        {
            get
            {
                return xmuune.uwuxry(xmuzqi.dmgoao(711));
            }
        }

        public xmutzq()
        {
        }
    }

    internal sealed class xmutzr : xmutwz
    {
        /// <summary>
        /// Created lazily by GetValidator from the first key passed to it and kept for this
        /// provider's lifetime.
        /// </summary>
        private xmuudh validator;

        public xmutzr()
        {
        }

        /// <summary>
        /// Tries the context's key for the type first. If that key is null or yields no license, it
        /// tries the key read from the type's assembly. Only a key that produced a license is
        /// stored back through wjmelm. The method returns null when neither source works.
        /// </summary>
        public override xmuudq GetLicense(xmutyp context, Type type, object instance)
        {
            xmuudq license = null;

            try
            {
                string key = context.wjmell(type);

                if (key != null)
                {
                    license = CreateLicense(key, context, type, instance);
                }

                if (license == null)
                {
                    key = GetAssemblyKey(type, instance);

                    if (key != null)
                    {
                        license = CreateLicense(key, context, type, instance);
                    }
                }

                if (license != null)
                {
                    context.wjmelm(type, key);
                }
            }
            catch (Exception ex)
            {
                // xmutwx passes through unchanged, including the one GetAssemblyKey throws with
                // its own message. Any other exception is wrapped with the type, instance and
                // original message.
                if (ex is xmutwx)
                {
                    throw;
                }

                throw new xmutwx(type, instance, ex.Message, ex);
            }

            return license;
        }

        private xmuudq CreateLicense(string key, xmutyp context, Type type, object instance)
        {
            // The cached validator decides the license. A later call with a different key still
            // uses the validator built from the first key.
            return GetValidator(key).rryqjc(key, context, type, instance);
        }

        private string ReadAssemblyKey(Type type, object instance)
        {
            // A new xmuudx reads the key from the assembly that defines type on each call.
            xmuudx reader = new xmuudx();
            return reader.hxbvpd(type.Assembly);
        }

        private string GetAssemblyKey(Type type, object instance)
        {
            try
            {
                return ReadAssemblyKey(type, instance);
            }
            catch (Exception ex)
            {
                // Any failure while reading the assembly key becomes an xmutwx with a fixed
                // message and the original as inner exception. GetLicense rethrows it as is.
                throw new xmutwx(xmuune.uwuxry(xmuzqi.dmgoao(712)), ex);
            }
        }

        private xmuudh GetValidator(string key)
        {
            // Builds the validator only once. Later calls skip djfaii and ignore their key
            // argument.
            if (validator == null)
            {
                validator = xmuudh.djfaii(key);
            }

            return validator;
        }
    }

    /// <summary>
    /// Event data pairing an xmuuax source with an Exception. Both are fixed at construction and
    /// exposed read-only through fjjkky and fjjkkz.
    /// </summary>
    internal sealed class xmutzs : EventArgs
    {
        private readonly xmuuax source;
        private readonly Exception error;

        public xmuuax fjjkky
        {
            get
            {
                return source;
            }
        }

        public Exception fjjkkz
        {
            get
            {
                return error;
            }
        }

        public xmutzs(xmuuax source, Exception error)
        {
            this.source = source;
            this.error = error;
        }
    }
}
