/*
 * Keeps process-wide usage figures, a first-use time and a use count, in a seyqki store keyed by a
 * formatted id derived from the executing assembly's full name. The static constructor updates the
 * record once per load of this type, and the public properties read it back along with a cached
 * process name.
 */
using System;
using System.Diagnostics;
using System.Reflection;

namespace IronPdf.Extensions
{
    internal sealed class seyqjc
    {
        private static readonly seyqki<UsageRecord> _usageStore;

        static seyqjc()
        {
            var assemblyId = seyqhp.euvsie(Assembly.GetExecutingAssembly().FullName);

            _usageStore = new seyqki<UsageRecord>(assemblyId.ToString(seyqsz.gukloc(seyvvz.vgnykm("", 58167), 666)));

            // UsageRecord is a struct, so the local is a copy and must be assigned back to frdenm
            // to persist; the first-use time is set only while still zero, and the count rises on
            // each run.
            if (_usageStore.hlidhh())
            {
                var record = _usageStore.frdenm;

                if (record.FirstUseTicks == 0)
                {
                    record.FirstUseTicks = DateTime.UtcNow.Ticks;
                }
                record.UseCount = record.UseCount + 1;
                _usageStore.frdenm = record;
            }
        }

        private static string _processName;

        #region Private Static Methods


        /// <summary>
        /// Falls back from process name to the executing assembly's simple name, then to the
        /// AppDomain friendly name; errors getting the process are swallowed so the fallbacks still
        /// run.
        /// </summary>
        private static string GetProcessName()
        {
            var name = (string)null;

            try
            {
                var process = Process.GetCurrentProcess();

                if (process != null)
                {
                    name = process.ProcessName;
                }
            }
            catch (Exception)
            { }

            if (name == null)
            {
                var assembly = Assembly.GetExecutingAssembly();

                if (assembly != null)
                {
                    var assemblyName = new AssemblyName(assembly.FullName);
                    name = assemblyName.Name;
                }
            }

            if (name == null)
            {
                name = AppDomain.CurrentDomain.FriendlyName;
            }

            return name;
        }

        #endregion


        public static string aormjx
        {
            get
            {
                // Resolved on first read and cached; if resolution throws, a fixed helper string
                // is cached instead.
                if (_processName == null)
                {
                    try
                    {
                        _processName = GetProcessName();
                    }
                    catch (Exception)
                    {
                        _processName = seyqsz.gukloc(seyvvz.vgnykm("", 58885), 1530);
                    }
                }
                return _processName;
            }
        }

        public static int aormjy
            => _usageStore.frdenm.UseCount;

        /// <summary>
        /// A never-stamped record gives DateTime.MinValue, and Kind is Unspecified although UTC
        /// ticks were stored.
        /// </summary>
        public static DateTime aormjz
            => new DateTime(_usageStore.frdenm.FirstUseTicks);



        private struct UsageRecord
        {
            private long _firstUseTicks;
            public long FirstUseTicks { get => _firstUseTicks; set => _firstUseTicks = value; }

            private int _useCount;
            public int UseCount { get => _useCount; set => _useCount = value; }
        }
    }
}
