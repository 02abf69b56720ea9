/*
 * Holds include, exclude and custom name filters for producer entries, each with its own switch
 * and name list.
 */
using System.Collections.Generic;

namespace IronPdf.Extensions
{
    internal sealed class ProducerFilterSettings
    {
        public bool IncludeEnabled { get; set; }
        public bool IncludeDefaults { get; set; }
        public bool IncludeMatchCase { get; set; }
        public List<string> IncludeNames { get; set; }
        public bool ExcludeEnabled { get; set; }
        public bool ExcludeDefaults { get; set; }
        public bool ExcludeMatchCase { get; set; }
        public List<string> ExcludeNames { get; set; }
        public bool CustomEnabled { get; set; }
        public List<string> CustomNames { get; set; }

        /// <summary>
        /// Include and exclude start enabled, and custom starts disabled. Only include uses
        /// defaults, and match-case is off for both. Every list starts empty rather than null, so
        /// callers can add names without a null check.
        /// </summary>
        public ProducerFilterSettings()
        {
            IncludeEnabled = true;
            IncludeDefaults = true;
            IncludeMatchCase = false;
            IncludeNames = new List<string>();
            ExcludeEnabled = true;
            ExcludeDefaults = false;
            ExcludeMatchCase = false;
            ExcludeNames = new List<string>();
            CustomEnabled = false;
            CustomNames = new List<string>();
        }
    }
}
