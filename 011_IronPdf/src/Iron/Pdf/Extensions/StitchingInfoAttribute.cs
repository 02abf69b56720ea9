/*
 * Attaches one string, fixed at construction and read-only afterwards, to a class declaration.
 */
using System;

namespace Iron.Pdf.Extensions
{
    [AttributeUsage(AttributeTargets.Class)]
    class StitchingInfoAttribute : Attribute
    {
        private readonly string info;

        public string Info
        {
            get => info;
        }

        /// <summary>
        /// Stores the argument as given, with no null or empty check.
        /// </summary>
        public StitchingInfoAttribute(string info) => this.info = info;
    }
}
