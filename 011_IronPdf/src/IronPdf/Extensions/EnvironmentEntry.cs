/*
 * Holds one entry's descriptive data as settable properties with no logic of its own; each
 * property keeps its type's default (null, false or zero) until a caller assigns it.
 */
using System;

namespace IronPdf.Extensions
{
    internal class EnvironmentEntry
    {
        public newzoh Kind { get; set; }
        public string Name { get; set; }
        public string DisplayName { get; set; }
        public string Path { get; set; }
        public bool Enabled { get; set; }
        public newzox State { get; set; }
        public bool IsDefault { get; set; }
        /// <summary>
        /// System.Version, brought in by the using above, so it stays null until a caller assigns
        /// it.
        /// </summary>
        public Version Version { get; set; }
        public string Title { get; set; }
        public string Vendor { get; set; }
        public string Architecture { get; set; }
        public string Location { get; set; }
        public string Source { get; set; }
        public string Notes { get; set; }
    }
}
